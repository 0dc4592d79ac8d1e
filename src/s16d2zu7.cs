/*
 * Sets the inherited liqp5wia fields to fixed values for another configuration, in the same order
 * as its siblings: scalar fields first, then local tables, then eight positions with matching
 * angles, then s26cx4f4, the Set calls, and z97v5tp2 last. ca0k58i7 and q47x15ar have to be
 * assigned before MultiplyValues reads them. Unlike a3cr199e and xyt9303q, it sets no t1476ma0 and
 * builds no TablePair.
 */
using ValleRa;
using ValleRa.Math;

public class s16d2zu7 : liqp5wia
{
	public s16d2zu7()
	{
		w644g5m0 = "F-4K";
		wnm1rm5c = "F-4K Phantom FG.1";
		t88om52o = k3xs0is5.vw7djewh.ROYALNAVY;
		pec09tgt = 1968;
		uw0oe8z6 = 1974;
		b14l5e81 = 1;
		q41brd93 = true;
		q17k383f = "F-4";
		s9n1509u = true;
		vcechw35 = true;
		dlv52w2o = 0.5;
		sy6vzg0w = 2;
		l5oxt2u5 = 4.0;
		u08123kp = 240.0;
		wa1b1v7q = 2;
		ro31v71p = true;
		cewt4ou1 = 3953.6000000000004;
		d20sgjj3 = 0.68;
		iy42w682 = 23;
		kz1s43f5 = 4.5;
		c54v95fv = -9.37;
		zata875b = "The F-4K is an export version of F-4 used by the Royal Navy Fleet Air Arm.";
		u6gg61o8 = 14023;
		eis4v7kn = 5519;
		k476psbn = 131575;
		a7bc92r2 = 26922.8;
		z9h739y0 = 150391.1;
		v0841a62 = 49.24;
		z7q8kjgf = 11.79;
		fe1c96fk = 4.89;
		bx3qi928 = 8.5;
		vib415n6 = 386.06;
		hgm65956 = 1.905;
		bz3hv6ow = 0.98;
		x5rg5839 = 16580.0;
		uti9697r = 15849.6;
		ec747z2c = 0.0112;
		q79928iu = 3.388;
		r0woeqkg = 0.0206;
		o6zflzr3 = -16.6462;
		xw1dte8r = -1.9353;
		b23w402q = -0.4958;
		p8219wey = -0.1021;
		n23cp5l8 = -0.1810;
		qq373n7n = 0.0150;
		pnh5m62g = 0.0975;
		u6414h5l = -0.0075;
		mw08l9bb = -0.9492;
		f14vv8c9 = 0.564;
		w18mf0k5 = 0.0670;
		cl3v62d3 = 23.39;
		r4im22i9 = 250 - 20;
		lk2762l7 = 236.2;
		// The comma after 1.851 adds no element, so a has 21 entries, matching i and l. c and d
		// have 22 each, one more, and end in 0.000, while b has 31 and ends in 0.000.
		double[] a = new double[]
		{
			1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.953, 0.949, 0.942, 0.942, 2.465, 2.376, 2.28, 2.223, 2.203, 2.154,
			2.110, 2.031, 1.965, 1.905, 1.851,
		};
		j9164xrl = true;
		ca0k58i7 = 182510.6;
		q47x15ar = 108981.4;
		double[] b = new double[]
		{
			1.000, 0.940, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353,
			0.326, 0.300, 0.277, 0.250, 0.227, 0.206, 0.187, 0.170, 0.155, 0.140, 0.128, 0.116, 0.105, 0.096, 0.000
		};
		double[] c = new double[]
		{
			1.000, 0.980, 0.980, 0.990, 1.020, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.970, 2.192, 2.424, 2.505,
			2.616, 2.727, 2.848, 2.990, 3.131, 0.000
		};
		double[] d = new double[]
		{
			1.000, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443,
			2.487, 2.53, 2.583, 2.643, 2.704, 0.000
		};
		double e = 0.0;
		double g = 0.1;
		double[] i = new double[]
		{
			1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.973, 0.931, 0.931, 0.696, 0.696, 0.696, 0.696, 0.696, 0.696,
			0.696, 0.696, 0.696, 0.696, 0.696
		};
		double j = 0.0;
		double k = 0.1;
		double[] l = new double[]
		{
			1.105, 1.099, 1.079, 1.046, 1.000, 0.993, 0.99, 0.978, 0.970, 0.969, 0.953, 0.81, 0.659, 0.547, 0.459, 0.393,
			0.335, 0.294, 0.262, 0.233, 0.221
		};
		nca458y5 = new string[]{"AIM-9D", "AIM-7E-2"};
		// The two counts pair by index with the two nca458y5 names and sum to 8, the length of
		// i2trl4yd and of g5yjt8xa; index k of the position array goes with index k of the angle
		// array.
		o420678x = new int[] { 4, 4 };
		i2trl4yd = new global::ValleRa.Math.Vector3D[8];
		i2trl4yd[0] = new global::ValleRa.Math.Vector3D(-2.3, 0.9299999999999999, -1.18);
		i2trl4yd[1] = new global::ValleRa.Math.Vector3D(2.3, 0.9299999999999999, -1.18);
		i2trl4yd[2] = new global::ValleRa.Math.Vector3D(-1.8, 0.9299999999999999, -1.18);
		i2trl4yd[3] = new global::ValleRa.Math.Vector3D(1.8, 0.9299999999999999, -1.18);
		i2trl4yd[4] = new global::ValleRa.Math.Vector3D(-0.5, 3.37, -0.94);
		i2trl4yd[5] = new global::ValleRa.Math.Vector3D(0.5, 3.37, -0.94);
		i2trl4yd[6] = new global::ValleRa.Math.Vector3D(-1.08, -2.35, -0.97);
		i2trl4yd[7] = new global::ValleRa.Math.Vector3D(1.08, -2.35, -0.97);
		g5yjt8xa = new global::ValleRa.Math.Angles3D[8];
		g5yjt8xa[0] = new global::ValleRa.Math.Angles3D(0.0, -1.0, 90.0);
		g5yjt8xa[1] = new global::ValleRa.Math.Angles3D(0.0, -1.0, -90.0);
		g5yjt8xa[2] = new global::ValleRa.Math.Angles3D(0.0, -1.0, -90.0);
		g5yjt8xa[3] = new global::ValleRa.Math.Angles3D(0.0, -1.0, 90.0);
		g5yjt8xa[4] = new global::ValleRa.Math.Angles3D(2.0, 0.0, 47.0);
		g5yjt8xa[5] = new global::ValleRa.Math.Angles3D(-2.0, 0.0, 43.0);
		g5yjt8xa[6] = new global::ValleRa.Math.Angles3D(0.0, 2.0, 50.0);
		g5yjt8xa[7] = new global::ValleRa.Math.Angles3D(0.0, 2.0, 40.0);
		j852qetk = "AN/AWG-11";
		oub5v74f = 48152.0;
		qn916v55 = 2;
		ywf3f04m = new global::ValleRa.Math.Vector3D[2];
		// The two ywf3f04m entries, like the two r5urwj9y entries, differ only in the sign of x.
		ywf3f04m[0] = new global::ValleRa.Math.Vector3D(-5.84, -3.45, -0.34);
		ywf3f04m[1] = new global::ValleRa.Math.Vector3D(5.84, -3.45, -0.34);
		r5urwj9y = new global::ValleRa.Math.Vector3D[2];
		r5urwj9y[0] = new global::ValleRa.Math.Vector3D(-0.65, -5.33, -0.58);
		r5urwj9y[1] = new global::ValleRa.Math.Vector3D(0.65, -5.33, -0.58);
		s26cx4f4();
		k958kly2.Set(0.1, 0.0, a, false);
		dohq5x42.Set(g, e, i, false);
		bl7i5f38.Set(k, j, l, false);
		// u44n9482 alone gets 609.6 as its first argument instead of 0.1, together with b, the
		// longest table.
		u44n9482.Set(609.6, 0.0, b, false);
		m67fu56b.Set(0.1, 0.0, c, false);
		// Trace, assuming MultiplyValues scales each entry: c's 1.000 becomes 182510.6 and its
		// 0.980 about 178860.4, while the final 0.000 stays zero.
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1, 0.0, d, false);
		// In the same way, d's 0.974 would become about 106147.9 with q47x15ar at 108981.4.
		r7y7k55s.MultiplyValues(q47x15ar);
		// z97v5tp2 comes after every Set and MultiplyValues call, so it works on the finished
		// tables.
		z97v5tp2();
	}
}
