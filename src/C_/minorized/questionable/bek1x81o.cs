/*
 * Configures one aircraft entry entirely in its constructor: it assigns constants to fields
 * inherited from liqp5wia, builds local double arrays, and hands those arrays to table objects.
 * Order matters here. Scalars such as ca0k58i7 and q47x15ar are assigned before base.s26cx4f4() is
 * called. The tables k958kly2 through r7y7k55s are filled only after that call. base.z97v5tp2()
 * runs last, once every field and table holds its final value.
 */
using System;
using ValleRa;
using ValleRa.Math;

public class bek1x81o : liqp5wia
{
	public bek1x81o()
	{
		this.w644g5m0 = "CF-5A";
		this.wnm1rm5c = "CF-5A Freedom Fighter";
		this.t88om52o = k3xs0is5.vw7djewh.CANADA;
		this.pec09tgt = 1968;
		this.uw0oe8z6 = 1981;
		this.b14l5e81 = 1;
		this.q17k383f = "F-5";
		this.g605l1zr = 12.0;
		this.he5pui85 = 1.0;
		this.dlv52w2o = 0.5;
		this.sy6vzg0w = 2.0;
		this.l5oxt2u5 = 4.0;
		this.u08123kp = 150.0;
		this.ro31v71p = true;
		this.cewt4ou1 = 1326.9;
		this.d20sgjj3 = 0.96;
		this.iy42w682 = 19.0;
		this.kz1s43f5 = 4.0;
		this.c54v95fv = 8.83;
		this.zata875b = "The CF-5A (officially designated CF-116A) is a version of the F-5A built in Canada.";
		this.u6gg61o8 = 3938.0;
		this.eis4v7kn = 1763.6;
		this.k476psbn = 29424.7;
		this.a7bc92r2 = 3686.0;
		this.z9h739y0 = 32949.2;
		this.v0841a62 = 15.79;
		this.z7q8kjgf = 7.86;
		this.fe1c96fk = 2.01;
		this.bx3qi928 = 7.33;
		this.vib415n6 = 365.47;
		this.hgm65956 = 1.4;
		this.bz3hv6ow = 0.943;
		this.x5rg5839 = 15500.0;
		this.uti9697r = 14630.4;
		this.ec747z2c = -0.0394;
		this.q79928iu = 5.9329;
		this.r0woeqkg = 0.0175;
		this.o6zflzr3 = -46.1671;
		this.xw1dte8r = -6.2348;
		this.b23w402q = -1.252;
		this.p8219wey = -0.1558;
		this.n23cp5l8 = -0.3461;
		this.qq373n7n = 0.1102;
		this.pnh5m62g = 0.3529;
		this.u6414h5l = 0.0318;
		this.mw08l9bb = -2.8609;
		this.f14vv8c9 = 0.596;
		this.w18mf0k5 = 0.2;
		this.cl3v62d3 = 20.54;
		this.r4im22i9 = 232.05;
		this.lk2762l7 = 177.12;
		// The local arrays are only held here; nothing reads them until the Set calls after
		// base.s26cx4f4(), so an edited entry takes effect there. This one goes to k958kly2 with
		// the leading arguments 0.1 and 0.0.
		double[] array = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			1.014,
			1.03,
			1.048,
			1.054,
			2.571,
			0.699,
			2.629,
			2.401,
			2.244,
			2.133
		};
		this.j9164xrl = true;
		this.ca0k58i7 = 38255.4;
		this.q47x15ar = 26022.6;
		// array2 is passed to u44n9482 with 609.6 as its first argument, the same value used for
		// ue842w53 and strat005 below; like array3 and array4 it ends in 0.0.
		double[] array2 = new double[]
		{
			1.0,
			0.913,
			0.719,
			0.561,
			0.68,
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
			0.294,
			0.259,
			0.227,
			0.2,
			0.175,
			0.154,
			0.135,
			0.118,
			0.103,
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
			1.005,
			0.739,
			0.783,
			0.829,
			0.878,
			0.927,
			0.976,
			0.0
		};
		// num and num2 reach dohq5x42.Set as (num2, num), so the call receives (0.1, 0.0), the
		// same order as the literal Set calls; swapping the variables would swap the two leading
		// arguments.
		double num = 0.0;
		double num2 = 0.1;
		double[] array5 = new double[]
		{
			1.0,
			1.0,
			1.0,
			1.0,
			1.0,
			0.984,
			0.96,
			0.93,
			0.894,
			0.894,
			0.675,
			0.675,
			0.675,
			0.675,
			0.675,
			0.675
		};
		double num3 = 0.0;
		double num4 = 0.1;
		double[] array6 = new double[]
		{
			1.249,
			1.234,
			1.187,
			1.11,
			1.0,
			0.985,
			0.978,
			0.963,
			0.963,
			0.918,
			0.792,
			0.689,
			0.598,
			0.52,
			0.454
		};
		double[] array7 = new double[]
		{
			1.074,
			1.082,
			1.091,
			1.101,
			1.112,
			1.124,
			1.138,
			1.152,
			1.168,
			1.185,
			1.203,
			1.223,
			1.244,
			1.266,
			1.29,
			1.315,
			1.342,
			1.37,
			1.4,
			1.4,
			1.4,
			1.4,
			1.4,
			1.4,
			1.197,
			0.997,
			0.975,
			0.946,
			0.0
		};
		// Unlike the tables filled at the end, ue842w53 and strat005 are created here with new
		// Table1D() and filled at once, so they do not rely on base.s26cx4f4() having run.
		this.ue842w53 = new Table1D();
		this.ue842w53.Set(609.6, 0.0, array7, false);
		double[] array8 = new double[]
		{
			0.923,
			0.927,
			0.929,
			0.928,
			0.93,
			0.932,
			0.932,
			0.936,
			0.937,
			0.938,
			0.937,
			0.94,
			0.94,
			0.941,
			0.943,
			0.942,
			0.942,
			0.943,
			0.941,
			0.937,
			0.93,
			0.923,
			0.914,
			0.905,
			0.833,
			0.0,
			0.0,
			0.0,
			0.0
		};
		this.strat005 = new Table1D();
		this.strat005.Set(609.6, 0.0, array8, false);
		// nca458y5 and o420678x are parallel one-entry arrays, pairing "AIM-9B" with the count 2.
		// i2trl4yd and g5yjt8xa each hold two entries whose x values and last angles are mirrored
		// in sign.
		this.nca458y5 = new string[]
		{
			"AIM-9B"
		};
		this.o420678x = new int[]
		{
			2
		};
		this.i2trl4yd = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-4.076, -0.961, -0.213),
			new ValleRa.Math.Vector3D(4.076, -0.961, -0.213)
		};
		this.g5yjt8xa = new ValleRa.Math.Angles3D[]
		{
			new ValleRa.Math.Angles3D(0.0, -1.0, 90.0),
			new ValleRa.Math.Angles3D(0.0, -1.0, -90.0)
		};
		this.t1476ma0 = new string[]
		{
			"20MM_M39"
		};
		this.nouh0rv0 = new int[]
		{
			2
		};
		// t8v54ea1 holds two points mirrored in x, alongside the single name in t1476ma0 and the
		// count 2 in nouh0rv0.
		this.t8v54ea1 = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-0.28, 6.16, 0.19),
			new ValleRa.Math.Vector3D(0.28, 6.16, 0.19)
		};
		this.thm4500b = 560;
		this.kqpz7ltc = 0.6;
		this.ywf3f04m = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-3.9, -0.77, -0.2),
			new ValleRa.Math.Vector3D(3.9, -0.77, -0.2)
		};
		this.r5urwj9y = new ValleRa.Math.Vector3D[]
		{
			new ValleRa.Math.Vector3D(-0.28, -6.176, 0.227),
			new ValleRa.Math.Vector3D(0.28, -6.176, 0.227)
		};
		this.kj78n291 = true;
		base.s26cx4f4();
		// This constructor never assigns k958kly2 or the other tables below, so they must already
		// refer to objects when these lines run; that is why the Set calls stay after
		// base.s26cx4f4().
		this.k958kly2.Set(0.1, 0.0, array, false);
		this.dohq5x42.Set(num2, num, array5, false);
		this.bl7i5f38.Set(num4, num3, array6, false);
		this.u44n9482.Set(609.6, 0.0, array2, false);
		this.m67fu56b.Set(0.1, 0.0, array3, false);
		// MultiplyValues is passed ca0k58i7, so that field must be assigned earlier; array3's
		// first entry 1.0 times 38255.4 would give 38255.4. r7y7k55s is treated the same way with
		// q47x15ar.
		this.m67fu56b.MultiplyValues(this.ca0k58i7);
		this.r7y7k55s.Set(0.1, 0.0, array4, false);
		this.r7y7k55s.MultiplyValues(this.q47x15ar);
		// base.z97v5tp2() is called last, after every table is filled and scaled, so anything it
		// reads sees the final values.
		base.z97v5tp2();
	}
}
