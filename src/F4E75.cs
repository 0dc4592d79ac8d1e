/*
 * Builds a configuration that repeats F4E72 nearly value for value and adds four fields that none
 * of the other classes here assign: qc22upk8, qf3b757h, dc1rb396 and w60y2h0w. Its q3fc77a1 holds
 * "F-4E_72", the w644g5m0 value that F4E72 sets, and it leaves kpp216ns unassigned. The order of
 * work is the same as in F4E72: fields, s26cx4f4, the six table loads with two rescaled, then
 * z97v5tp2.
 */
using ValleRa;
using ValleRa.Math;

public class F4E75 : liqp5wia
{
	public F4E75() : base()
	{
		this.w644g5m0 = "F-4E_75";
		this.wnm1rm5c = "F-4E Phantom II";
		this.t88om52o = k3xs0is5.vw7djewh.USAF;
		this.pec09tgt = 1975;
		this.uw0oe8z6 = 1979;
		this.b14l5e81 = 4;
		this.q17k383f = "F-4";
		this.q41brd93 = true;
		this.yl51ks39 = true;
		// Matches the identifier F4E72 stores in w644g5m0; changing either string breaks that
		// match.
		this.q3fc77a1 = "F-4E_72";
		this.vcechw35 = true;
		this.he5pui85 = 1.2;
		this.dlv52w2o = 0.5;
		this.sy6vzg0w = 2.0;
		this.l5oxt2u5 = 4.0;
		this.u08123kp = 240.0;
		this.wa1b1v7q = 2;
		this.ro31v71p = true;
		this.cewt4ou1 = 3953.6000000000004;
		this.d20sgjj3 = 0.84;
		this.iy42w682 = 23.0;
		this.kz1s43f5 = 4.5;
		this.hj4820gu = "loading_f4e";
		this.c54v95fv = -9.37;
		this.zata875b = "The F-4E in 1975 is upgraded with improved avionics and decoy dispensers.";
		// Apart from names, years and text, this value, k476psbn, a7bc92r2, z9h739y0, ec747z2c and
		// mw08l9bb are the scalars that differ from F4E72; eis4v7kn is unchanged.
		this.u6gg61o8 = 14046.3;
		this.eis4v7kn = 5469.5;
		this.k476psbn = 131793.6;
		this.a7bc92r2 = 26967.5;
		this.z9h739y0 = 150640.9;
		this.v0841a62 = 49.24;
		this.z7q8kjgf = 11.79;
		this.fe1c96fk = 4.89;
		this.bx3qi928 = 8.5;
		this.vib415n6 = 377.57;
		this.hgm65956 = 2.055;
		this.bz3hv6ow = 0.98;
		this.x5rg5839 = 17678.4;
		this.uti9697r = 15849.6;
		this.ec747z2c = 0.0094;
		this.q79928iu = 3.3878;
		this.r0woeqkg = 0.0242;
		this.o6zflzr3 = -16.9427;
		this.xw1dte8r = -1.9646;
		this.b23w402q = -0.5052;
		this.p8219wey = -0.102;
		this.n23cp5l8 = -0.181;
		this.qq373n7n = 0.015;
		this.pnh5m62g = 0.1086;
		this.u6414h5l = -0.0079;
		this.mw08l9bb = -0.9999;
		this.f14vv8c9 = 0.585;
		this.w18mf0k5 = 0.069;
		this.cl3v62d3 = 25.37;
		this.r4im22i9 = 230.0;
		this.lk2762l7 = 236.2;
		this.sod85zl8 = 2.0;
		// Identical to the first table in F4E72, including the rise from 2.036 at entry 10 to
		// 2.289 at entry 11.
		double[] array = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.952,
			0.947,
			0.942,
			0.941,
			2.036,
			2.289,
			1.858,
			1.791,
			1.759,
			1.728,
			1.691,
			1.624,
			1.569,
			1.52,
			1.476,
			1.436
		};
		this.j9164xrl = true;
		this.ca0k58i7 = 159246.4;
		this.q47x15ar = 105600.8;
		double[] array2 = new double[]
		{
			1.0,
			0.952,
			0.906,
			0.86,
			0.816,
			0.773,
			0.731,
			0.691,
			0.652,
			0.614,
			0.578,
			0.543,
			0.509,
			0.477,
			0.446,
			0.416,
			0.388,
			0.361,
			0.335,
			0.303,
			0.275,
			0.249,
			0.227,
			0.206,
			0.187,
			0.17,
			0.154,
			0.14,
			0.127,
			0.115,
			0.105,
			0.0
		};
		double[] array3 = new double[]
		{
			1.0,
			0.979,
			0.972,
			0.979,
			1.0,
			1.035,
			1.084,
			1.149,
			1.23,
			1.329,
			1.448,
			1.581,
			1.734,
			1.908,
			2.105,
			2.328,
			2.579,
			2.859,
			3.17,
			3.48,
			3.782,
			4.069,
			0.0
		};
		double[] array4 = new double[]
		{
			1.0,
			0.968,
			0.952,
			0.948,
			0.955,
			0.975,
			1.006,
			1.046,
			1.098,
			1.16,
			1.231,
			1.305,
			1.382,
			1.463,
			1.545,
			1.626,
			1.701,
			1.77,
			1.827,
			1.868,
			1.889,
			1.884,
			0.0
		};
		double num = 0.0;
		double num2 = 0.1;
		// Differs from F4E72 by 0.001 at entries 6 to 9: 0.999, 0.965, 0.924 and 0.924.
		double[] data = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.999,
			0.965,
			0.924,
			0.924,
			0.69,
			0.69,
			0.69,
			0.69,
			0.69,
			0.69,
			0.69,
			0.69,
			0.69,
			0.69,
			0.69,
			0.69
		};
		double num3 = 0.0;
		double num4 = 0.1;
		double[] data2 = new double[]
		{
			1.105,
			1.099,
			1.079,
			1.046,
			1.0,
			0.993,
			0.99,
			0.978,
			0.97,
			0.969,
			0.953,
			0.81,
			0.659,
			0.547,
			0.459,
			0.393,
			0.335,
			0.294,
			0.262,
			0.233,
			0.221,
			0.215
		};
		this.nca458y5 = new string[]
		{
			"AIM-9J",
			"AIM-7E-2"
		};
		this.o420678x = new int[]
		{
			4,
			4
		};
		// Same mirrored layout as F4E72: pairs 0/1, 2/3, 4/5 and 6/7 differ only in the sign of x.
		this.i2trl4yd = new Vector3D[8];
		this.i2trl4yd[0] = new Vector3D(-2.39, 0.9299999999999999, -1.12);
		this.i2trl4yd[1] = new Vector3D(2.39, 0.9299999999999999, -1.12);
		this.i2trl4yd[2] = new Vector3D(-1.71, 0.9299999999999999, -1.12);
		this.i2trl4yd[3] = new Vector3D(1.71, 0.9299999999999999, -1.12);
		this.i2trl4yd[4] = new Vector3D(-0.5, 3.37, -0.94);
		this.i2trl4yd[5] = new Vector3D(0.5, 3.37, -0.94);
		this.i2trl4yd[6] = new Vector3D(-1.08, -2.35, -0.97);
		this.i2trl4yd[7] = new Vector3D(1.08, -2.35, -0.97);
		this.g5yjt8xa = new Angles3D[8];
		this.g5yjt8xa[0] = new Angles3D(0.0, -1.0, 90.0);
		this.g5yjt8xa[1] = new Angles3D(0.0, -1.0, -90.0);
		this.g5yjt8xa[2] = new Angles3D(0.0, -1.0, -90.0);
		this.g5yjt8xa[3] = new Angles3D(0.0, -1.0, 90.0);
		this.g5yjt8xa[4] = new Angles3D(2.0, 0.0, 47.0);
		this.g5yjt8xa[5] = new Angles3D(-2.0, 0.0, 43.0);
		this.g5yjt8xa[6] = new Angles3D(0.0, 2.0, 50.0);
		this.g5yjt8xa[7] = new Angles3D(0.0, 2.0, 40.0);
		this.t1476ma0 = new string[]
		{
			"20MM_M61A1"
		};
		this.nouh0rv0 = new int[]
		{
			1
		};
		this.thm4500b = 639;
		this.t8v54ea1 = new Vector3D[1];
		this.t8v54ea1[0] = new Vector3D(0.0, 8.5, -1.15);
		this.j852qetk = "AN/APQ-120";
		this.oub5v74f = 48152.0;
		this.qn916v55 = 2;
		this.yu79l45l = 2;
		this.q02p6x0n = 50.0;
		this.l27mlo9y = true;
		this.h7w8kc5l = 285.76;
		this.qc22upk8 = 6;
		// These are single vectors rather than arrays; the y of dc1rb396, -9.06, is well below
		// every y in i2trl4yd, whose lowest is -2.35.
		this.qf3b757h = new Vector3D(2.17, -0.75, -1.11);
		this.dc1rb396 = new Vector3D(1.1, -9.06, -4.11);
		this.w60y2h0w = true;
		double[,] values = new double[,]
		{
			{
				13.5,
				0.0
			},
			{
				14.5,
				1.0
			}
		};
		this.sj6829k7 = new TablePair(values, false);
		// The factor is π/180; applied to 13.5 and 14.5 it gives about 0.2356 and 0.2531.
		this.sj6829k7.MultiplyScale(0.017453292519943295);
		this.cez2326i = 2.0;
		this.ywf3f04m = new Vector3D[2];
		this.ywf3f04m[0] = new Vector3D(-5.84, -3.45, -0.34);
		this.ywf3f04m[1] = new Vector3D(5.84, -3.45, -0.34);
		this.r5urwj9y = new Vector3D[2];
		this.r5urwj9y[0] = new Vector3D(-0.65, -5.33, -0.58);
		this.r5urwj9y[1] = new Vector3D(0.65, -5.33, -0.58);
		// Runs after the four fields added in this class are set, keeping the same place in the
		// sequence as in F4E72.
		this.s26cx4f4();
		this.k958kly2.Set(0.1, 0.0, array, false);
		this.dohq5x42.Set(num2, num, data, false);
		this.bl7i5f38.Set(num4, num3, data2, false);
		this.u44n9482.Set(609.6, 0.0, array2, false);
		this.m67fu56b.Set(0.1, 0.0, array3, false);
		this.m67fu56b.MultiplyValues(this.ca0k58i7);
		this.r7y7k55s.Set(0.1, 0.0, array4, false);
		// 1.889, the largest entry of array4, becomes about 199,479.9 when paired with the
		// 105600.8 in q47x15ar.
		this.r7y7k55s.MultiplyValues(this.q47x15ar);
		this.z97v5tp2();
	}

	/// <summary>
	/// flag is stored only after the chained body, z97v5tp2 included, has finished.
	/// </summary>
	public F4E75(bool flag) : this() { base.s6r6p6tp = flag; }
}
