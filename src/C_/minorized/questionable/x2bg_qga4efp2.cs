/*
 * Configures a CF-104 entry through its constructor alone: constants on inherited liqp5wia fields,
 * local arrays, base.s26cx4f4(), the table fills and two scalings, and finally base.z97v5tp2().
 * q3fc77a1 holds "CF-104", while ry9vaxm5 points its own q3fc77a1 at this class's w644g5m0,
 * "CF-104_72". Apart from identity strings, a few scalars, four array5 entries and the missile
 * name, its data matches ry9vaxm5. Each file declares its own literals, so an edit meant for both
 * must be made in each.
 */
using System;
using ValleRa;

public class qga4efp2 : liqp5wia
{
	public qga4efp2()
	{
		this.w644g5m0 = "CF-104_72";
		this.wnm1rm5c = "CF-104 Starfighter";
		this.t88om52o = k3xs0is5.vw7djewh.CANADA;
		this.pec09tgt = 1972;
		this.uw0oe8z6 = 1975;
		this.b14l5e81 = 3;
		this.q17k383f = "F-104";
		this.q41brd93 = true;
		this.yl51ks39 = true;
		this.q3fc77a1 = "CF-104";
		this.vcechw35 = true;
		this.dlv52w2o = 0.5;
		this.sy6vzg0w = 2.0;
		this.l5oxt2u5 = 2.0;
		this.u08123kp = 180.0;
		this.cewt4ou1 = 2151.88;
		this.d20sgjj3 = 0.84;
		this.iy42w682 = 20.0;
		this.kz1s43f5 = 4.0;
		this.c54v95fv = 9.99;
		this.zata875b = "The CF-104 in 1972 is re-assigned to tactical strike role and its cannon re-installed.";
		this.u6gg61o8 = 6387.6;
		this.eis4v7kn = 2627.3;
		this.k476psbn = 68652.6;
		this.a7bc92r2 = 4157.1;
		this.z9h739y0 = 69891.8;
		this.v0841a62 = 18.22;
		this.z7q8kjgf = 6.69;
		this.fe1c96fk = 2.91;
		this.bx3qi928 = 7.33;
		this.vib415n6 = 386.06;
		this.hgm65956 = 2.2;
		this.bz3hv6ow = 1.03;
		this.x5rg5839 = 15392.4;
		this.uti9697r = 12192.0;
		this.ec747z2c = -0.0297;
		this.q79928iu = 3.8535;
		this.r0woeqkg = 0.0173;
		this.o6zflzr3 = -41.5432;
		this.xw1dte8r = -3.5081;
		this.b23w402q = -0.8141;
		this.p8219wey = -0.0008;
		this.n23cp5l8 = -0.2851;
		this.qq373n7n = 0.0237;
		this.pnh5m62g = 0.0671;
		this.u6414h5l = -0.03;
		this.mw08l9bb = -2.3133;
		this.f14vv8c9 = 0.66;
		this.w18mf0k5 = 0.158;
		this.cl3v62d3 = 23.97;
		this.r4im22i9 = 273.02;
		this.lk2762l7 = 177.12;
		// array has 24 entries and feeds k958kly2. Like the other arrays, it is only held locally
		// until the Set calls after base.s26cx4f4().
		double[] array = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.016,
			1.031,
			1.047,
			1.047,
			3.551,
			0.814,
			2.682,
			2.462,
			2.311,
			2.195,
			2.097,
			2.016,
			1.952,
			1.893,
			1.838,
			1.786,
			1.741,
			1.698
		};
		this.j9164xrl = true;
		this.ca0k58i7 = 70281.9;
		this.q47x15ar = 44482.2;
		// array2 goes to u44n9482 with 609.6 as its first argument. array2, array3 and array4 each
		// end in 0.0, while array, array5 and array6 do not.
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
			4.335,
			4.571,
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
			1.849,
			1.814,
			0.0
		};
		double num = 0.0;
		double num2 = 0.1;
		// This array5 differs from the one in ry9vaxm5 in four entries (0.995, 0.935, 0.894,
		// 0.894). num2 and num reach dohq5x42.Set in the order (0.1, 0.0).
		double[] array5 = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.995,
			0.969,
			0.935,
			0.894,
			0.894,
			0.743,
			0.682,
			0.682,
			0.682,
			0.682,
			0.682,
			0.682,
			0.682,
			0.682,
			0.682,
			0.682,
			0.682,
			0.682,
			0.682
		};
		double num3 = 0.0;
		double num4 = 0.1;
		double[] array6 = new double[]
		{
			1.268,
			1.251,
			1.201,
			1.117,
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
			0.285
		};
		// nca458y5 and o420678x are parallel, pairing "AIM-9B" with 4. i2trl4yd and g5yjt8xa each
		// hold four entries, and the first two have their x values and last angles mirrored in
		// sign.
		this.nca458y5 = new string[]
		{
			"AIM-9B"
		};
		this.o420678x = new int[]
		{
			4
		};
		this.i2trl4yd = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-3.51, -1.18, -0.51),
			new ValleRa.Math.Vector3D(3.51, -1.18, -0.51),
			new ValleRa.Math.Vector3D(-0.25, 2.15, -1.15),
			new ValleRa.Math.Vector3D(0.25, 2.15, -1.15)
		};
		this.g5yjt8xa = new ValleRa.Math.Angles3D[]
		{
			new ValleRa.Math.Angles3D(0.0, 0.0, 90.0),
			new ValleRa.Math.Angles3D(0.0, 0.0, -90.0),
			new ValleRa.Math.Angles3D(0.0, -3.0, 0.0),
			new ValleRa.Math.Angles3D(0.0, -3.0, 0.0)
		};
		this.t1476ma0 = new string[]
		{
			"20MM_M61A1"
		};
		this.nouh0rv0 = new int[]
		{
			1
		};
		this.t8v54ea1 = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-0.53, 5.35, -0.57)
		};
		// thm4500b is 725, as in ry9vaxm5; unlike that class, this one does not assign yu79l45l.
		this.thm4500b = 725;
		this.ywf3f04m = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-3.32, -0.89, -0.46),
			new ValleRa.Math.Vector3D(3.32, -0.89, -0.46)
		};
		this.r5urwj9y = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(0.0, -6.19, 0.33)
		};
		// This constructor never assigns k958kly2 through r7y7k55s, so they must already refer to
		// objects when the Set calls run after base.s26cx4f4(). MultiplyValues uses ca0k58i7 and
		// q47x15ar from above, and base.z97v5tp2() comes last, after every table holds its final
		// values.
		base.s26cx4f4();
		this.k958kly2.Set(0.1, 0.0, array, false);
		this.dohq5x42.Set(num2, num, array5, false);
		this.bl7i5f38.Set(num4, num3, array6, false);
		this.u44n9482.Set(609.6, 0.0, array2, false);
		this.m67fu56b.Set(0.1, 0.0, array3, false);
		this.m67fu56b.MultiplyValues(this.ca0k58i7);
		this.r7y7k55s.Set(0.1, 0.0, array4, false);
		this.r7y7k55s.MultiplyValues(this.q47x15ar);
		base.z97v5tp2();
	}
}
