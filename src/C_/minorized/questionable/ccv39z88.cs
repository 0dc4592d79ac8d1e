/*
 * Defines an aircraft configuration derived from Aircraft, which the two Eurofighter classes in
 * this document extend. Its parameterless constructor sets constants on inherited fields, builds
 * local arrays and a TablePair, and calls base.s26cx4f4(). It then fills the tables k958kly2
 * through r7y7k55s, scales two of them, and finishes with base.z97v5tp2(). The int overload runs
 * that whole constructor first and only then stores its argument in c29za9hj. Subclasses run this
 * constructor in full before they overwrite selected fields, so any index they write must fit the
 * arrays built here.
 */
using System;
using ValleRa;
using ValleRa.Math;

public class ccv39z88 : Aircraft
{
	public ccv39z88()
	{
		this.w644g5m0 = "Typhoon2";
		this.wnm1rm5c = "Typhoon F.2";
		this.t88om52o = k3xs0is5.vw7djewh.RAF;
		this.pec09tgt = 2003;
		this.uw0oe8z6 = 2012;
		this.b14l5e81 = 0;
		this.q17k383f = "Typhoon";
		this.vcechw35 = true;
		this.g605l1zr = 12.0;
		this.he5pui85 = 0.9;
		this.z30qcb1s = 1.5;
		this.dlv52w2o = 0.5;
		this.sy6vzg0w = 10.0;
		this.l5oxt2u5 = 10.0;
		this.p89hq55q = 23500.0;
		this.u08123kp = 240.0;
		this.ro31v71p = true;
		this.cewt4ou1 = 3080.0;
		this.d20sgjj3 = 0.74;
		this.iy42w682 = 22.0;
		this.kz1s43f5 = 4.2;
		this.c54v95fv = 9.7;
		this.hj4820gu = "loading_f16a";
		this.zata875b = "The Typhoon F.2 is the RAF designation for the multi-national Eurofighter.";
		this.u6gg61o8 = 11000.0;
		this.eis4v7kn = 5000.0;
		this.k476psbn = 101150.0;
		this.a7bc92r2 = 23330.5;
		this.z9h739y0 = 134619.1;
		this.v0841a62 = 51.2;
		this.z7q8kjgf = 10.95;
		this.fe1c96fk = 4.68;
		this.bx3qi928 = 9.0;
		this.vib415n6 = 408.33;
		this.hgm65956 = 2.3;
		this.bz3hv6ow = 1.5;
		this.x5rg5839 = 19812.0;
		this.q79928iu = 3.0107;
		this.r0woeqkg = 0.0119;
		this.ji2hb9ge = 0.0083;
		this.o6zflzr3 = -2.1543;
		this.xw1dte8r = -0.2478;
		this.b23w402q = -0.4836;
		this.p8219wey = -0.0866;
		this.n23cp5l8 = -0.2009;
		this.qq373n7n = 0.0298;
		this.pnh5m62g = 0.055;
		this.u6414h5l = 0.0043;
		this.mw08l9bb = -0.7488;
		// xbg47mzc is derived from fe1c96fk, so fe1c96fk must be assigned first: 4.68 * 0.09 =
		// 0.4212, giving -0.4212. A later change to fe1c96fk in this constructor would not update
		// it.
		this.xbg47mzc = -this.fe1c96fk * 0.09;
		this.cl3v62d3 = 32.64;
		this.r4im22i9 = 239.86;
		this.lk2762l7 = 229.42;
		this.sod85zl8 = 3.0;
		// array has 25 entries and feeds k958kly2 at the end of the constructor, with the leading
		// arguments 0.1 and 0.0 also used for m67fu56b and r7y7k55s.
		double[] array = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.995,
			1.005,
			1.015,
			1.015,
			1.901,
			2.075,
			2.14,
			2.197,
			2.199,
			2.177,
			2.159,
			2.122,
			2.06,
			2.006,
			1.959,
			1.91,
			1.866,
			1.824,
			1.784
		};
		this.j9164xrl = true;
		this.ca0k58i7 = 179978.0;
		this.q47x15ar = 120015.0;
		double[] array2 = new double[]
		{
			1.0,
			0.94,
			0.883,
			0.829,
			0.777,
			0.727,
			0.68,
			0.636,
			0.593,
			0.553,
			0.515,
			0.479,
			0.444,
			0.412,
			0.382,
			0.353,
			0.326,
			0.3,
			0.277,
			0.25,
			0.227,
			0.206,
			0.187,
			0.17,
			0.155,
			0.14,
			0.128,
			0.116,
			0.105,
			0.096,
			0.087,
			0.079,
			0.072,
			0.065,
			0.0
		};
		double[] array3 = new double[]
		{
			1.0,
			0.98,
			0.98,
			0.99,
			1.02,
			1.071,
			1.131,
			1.212,
			1.323,
			1.444,
			1.596,
			1.768,
			1.97,
			2.192,
			2.424,
			2.505,
			2.616,
			2.727,
			2.848,
			2.99,
			3.131,
			3.293,
			3.404,
			3.475,
			3.545,
			0.0
		};
		double[] array4 = new double[]
		{
			1.0,
			0.974,
			0.957,
			0.965,
			0.983,
			1.017,
			1.07,
			1.139,
			1.226,
			1.357,
			1.496,
			1.678,
			1.896,
			2.148,
			2.4,
			2.443,
			2.487,
			2.53,
			2.583,
			2.643,
			2.704,
			2.765,
			2.696,
			2.557,
			2.391,
			0.0
		};
		this.fopq9a98 = -0.0473;
		double num = 0.0;
		double num2 = 0.1;
		double[] array5 = new double[]
		{
			0.971,
			0.973,
			0.978,
			0.987,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.968,
			0.87,
			0.811,
			0.76,
			0.717,
			0.673,
			0.635,
			0.6,
			0.57,
			0.542,
			0.516,
			0.493
		};
		this.jh44dx59 = 0.0201;
		double num3 = 0.0;
		double num4 = 0.1;
		double[] array6 = new double[]
		{
			1.282,
			1.265,
			1.212,
			1.124,
			1.0,
			0.985,
			0.978,
			0.963,
			0.963,
			0.978,
			0.97,
			0.844,
			0.733,
			0.637,
			0.556,
			0.496,
			0.444,
			0.4,
			0.378,
			0.341,
			0.326,
			0.312,
			0.298,
			0.285,
			0.285
		};
		// nca458y5 and o420678x are parallel, pairing "AIM-132" with 4 and "AIM-120B" with 6, so
		// both must keep the same length. i2trl4yd and g5yjt8xa below each hold ten entries, the
		// same as 4 + 6, in pairs whose x values are mirrored in sign. Subclasses overwrite
		// i2trl4yd[0] to [3] in place.
		this.nca458y5 = new string[]
		{
			"AIM-132",
			"AIM-120B"
		};
		this.o420678x = new int[]
		{
			4,
			6
		};
		this.i2trl4yd = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-4.494, -2.598, -0.925),
			new ValleRa.Math.Vector3D(4.494, -2.598, -0.925),
			new ValleRa.Math.Vector3D(-3.707, -1.778, -1.009),
			new ValleRa.Math.Vector3D(3.707, -1.778, -1.009),
			new ValleRa.Math.Vector3D(-1.804, 1.008, -0.953),
			new ValleRa.Math.Vector3D(1.804, 1.008, -0.953),
			new ValleRa.Math.Vector3D(-1.079, -3.611, -0.697),
			new ValleRa.Math.Vector3D(1.079, -3.611, -0.697),
			new ValleRa.Math.Vector3D(-0.983, 1.073, -0.851),
			new ValleRa.Math.Vector3D(0.983, 1.073, -0.851)
		};
		this.g5yjt8xa = new ValleRa.Math.Angles3D[]
		{
			new ValleRa.Math.Angles3D(0.0, -3.0, 0.0),
			new ValleRa.Math.Angles3D(0.0, -3.0, 0.0),
			new ValleRa.Math.Angles3D(0.0, -3.0, 0.0),
			new ValleRa.Math.Angles3D(0.0, -3.0, 0.0),
			new ValleRa.Math.Angles3D(0.0, -1.0, 0.0),
			new ValleRa.Math.Angles3D(0.0, -1.0, 0.0),
			new ValleRa.Math.Angles3D(0.0, -3.0, 55.0),
			new ValleRa.Math.Angles3D(0.0, -3.0, -55.0),
			new ValleRa.Math.Angles3D(1.5, -0.5, 55.0),
			new ValleRa.Math.Angles3D(-1.5, -0.5, -55.0)
		};
		this.t1476ma0 = new string[]
		{
			"27MM_BK27"
		};
		this.nouh0rv0 = new int[]
		{
			1
		};
		// thm4500b is 150, and t8v54ea1 holds one point, matching the single count of 1 in
		// nouh0rv0.
		this.thm4500b = 150;
		this.t8v54ea1 = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(1.03, 2.348, -0.397)
		};
		this.j852qetk = "CAPTOR";
		this.oub5v74f = 185000.0;
		this.qn916v55 = 2;
		this.yu79l45l = 2;
		this.q02p6x0n = 70.0;
		this.qc22upk8 = 6;
		this.mbzkzt8b = 0.05;
		// The second row of array7 is computed from cl3v62d3, assigned above as 32.64, so it
		// becomes {30.64, 1.0}; cl3v62d3 must be set before this line.
		double[,] array7 = new double[,]
		{
			{
				10.0,
				0.0
			},
			{
				this.cl3v62d3 - 2.0,
				1.0
			}
		};
		this.sj6829k7 = new TablePair(array7, false);
		// 0.017453292519943295 is π/180, the degrees-to-radians factor, applied to the TablePair
		// right after it is built.
		this.sj6829k7.MultiplyScale(0.017453292519943295);
		this.cez2326i = 2.0;
		this.ywf3f04m = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-5.17, -3.31, -0.392),
			new ValleRa.Math.Vector3D(5.17, -3.31, -0.392)
		};
		this.r5urwj9y = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-0.464, -6.264, -0.096),
			new ValleRa.Math.Vector3D(0.464, -6.264, -0.096)
		};
		// The tables filled below are never assigned in this constructor, so base.s26cx4f4() has
		// to precede the Set calls. base.z97v5tp2() runs only after every table is set and scaled.
		base.s26cx4f4();
		this.k958kly2.Set(0.1, 0.0, array, false);
		this.dohq5x42.Set(num2, num, array5, false);
		this.bl7i5f38.Set(num4, num3, array6, false);
		this.u44n9482.Set(609.6, 0.0, array2, false);
		this.m67fu56b.Set(0.1, 0.0, array3, false);
		// MultiplyValues takes ca0k58i7 (179978.0) and then q47x15ar (120015.0), both assigned
		// earlier. array3 and array4 end in 0.0, and any multiplier leaves a product with 0.0 at
		// 0.0.
		this.m67fu56b.MultiplyValues(this.ca0k58i7);
		this.r7y7k55s.Set(0.1, 0.0, array4, false);
		this.r7y7k55s.MultiplyValues(this.q47x15ar);
		base.z97v5tp2();
	}

	/// <summary>
	/// Chains to the parameterless constructor, so the full setup runs before c29za9hj is stored;
	/// the value is not checked.
	/// </summary>
	public ccv39z88(int r2r173lg) : this()
	{
		this.c29za9hj = r2r173lg;
	}
}
