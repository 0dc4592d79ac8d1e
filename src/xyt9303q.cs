/*
 * Sets the inherited liqp5wia fields for a configuration whose q3fc77a1 is "F-4F", the w644g5m0
 * that a3cr199e assigns. Many values and tables repeat that class, with differences such as
 * c54v95fv, the i table and the AIM-9L name, plus the added qc22upk8, qf3b757h, dc1rb396 and
 * w60y2h0w. The order is as elsewhere: ca0k58i7 and q47x15ar before MultiplyValues, s26cx4f4
 * before any Set call, and z97v5tp2 last.
 */
using ValleRa;
using ValleRa.Math;

public class xyt9303q : liqp5wia
{
	public xyt9303q()
	{
		w644g5m0 = "F-4F_80";
		wnm1rm5c = "F-4F Phantom II";
		t88om52o = k3xs0is5.vw7djewh.WGERMANY;
		pec09tgt = 1980;
		uw0oe8z6 = 1995;
		b14l5e81 = 3;
		q17k383f = "F-4";
		q41brd93 = true;
		yl51ks39 = true;
		q3fc77a1 = "F-4F";
		vcechw35 = true;
		dlv52w2o = 0.5;
		sy6vzg0w = 2;
		l5oxt2u5 = 4.0;
		u08123kp = 240.0;
		wa1b1v7q = 2;
		ro31v71p = true;
		cewt4ou1 = 3953.6000000000004;
		d20sgjj3 = 0.84;
		iy42w682 = 23;
		kz1s43f5 = 4.5;
		c54v95fv = 10.03;
		zata875b = "The F-4F in 1980 is upgraded with decoy dispensers.";
		u6gg61o8 = 12410;
		eis4v7kn = 5221.8;
		k476psbn = 116440.5;
		a7bc92r2 = 23826;
		z9h739y0 = 133092.3;
		v0841a62 = 49.24;
		z7q8kjgf = 11.79;
		fe1c96fk = 4.89;
		bx3qi928 = 8.5;
		vib415n6 = 377.57;
		hgm65956 = 2.055;
		bz3hv6ow = 0.98;
		x5rg5839 = 17678.4;
		uti9697r = 16459.2;
		ec747z2c = 0.015;
		q79928iu = 3.3878;
		r0woeqkg = 0.0242;
		o6zflzr3 = -15.3678;
		xw1dte8r = -1.9646;
		b23w402q = -0.5052;
		p8219wey = -0.1020;
		n23cp5l8 = -0.1810;
		qq373n7n = 0.0150;
		pnh5m62g = 0.1086;
		u6414h5l = -0.0079;
		mw08l9bb = -0.9447;
		f14vv8c9 = 0.585;
		w18mf0k5 = 0.069;
		cl3v62d3 = 25.37;
		r4im22i9 = 250 - 20;
		lk2762l7 = 236.2;
		sod85zl8 = 2;
		// a, i and l hold 22 entries; c and d hold 23 and end in 0.000, and b holds 32 and ends in
		// 0.000.
		double[] a = new double[]
		{
			1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.952, 0.947, 0.942, 0.941, 2.036, 2.289, 1.858, 1.791, 1.759, 1.728,
			1.691, 1.624, 1.569, 1.520, 1.476, 1.436
		};
		j9164xrl = true;
		ca0k58i7 = 159246.40;
		q47x15ar = 105600.80;
		double[] b = new double[]
		{
			1.000, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416,
			0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.105, 0.000
		};
		double[] c = new double[]
		{
			1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328,
			2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 0.000
		};
		// The trailing comma after the last 0.000 adds no element.
		double[] d = new double[]
		{
			1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626,
			1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0.000,
		};
		double e = 0.0;
		double g = 0.1;
		double[] i = new double[]
		{
			1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.989, 0.956, 0.915, 0.915, 0.684, 0.684, 0.684, 0.684, 0.684, 0.684,
			0.684, 0.684, 0.684, 0.684, 0.684, 0.684
		};
		double j = 0.0;
		double k = 0.1;
		double[] l = new double[]
		{
			1.105, 1.099, 1.079, 1.046, 1.000, 0.993, 0.99, 0.978, 0.970, 0.969, 0.953, 0.81, 0.659, 0.547, 0.459, 0.393,
			0.335, 0.294, 0.262, 0.233, 0.221, 0.215
		};
		nca458y5 = new string[] { "AIM-9L" };
		// The single count 4 pairs with the one name in nca458y5 and equals the length of i2trl4yd
		// and g5yjt8xa, whose entries go together by index.
		o420678x = new int[] { 4 };
		i2trl4yd = new global::ValleRa.Math.Vector3D[4];
		i2trl4yd[0] = new global::ValleRa.Math.Vector3D(-2.39, 0.9299999999999999, -1.12);
		i2trl4yd[1] = new global::ValleRa.Math.Vector3D(2.39, 0.9299999999999999, -1.12);
		i2trl4yd[2] = new global::ValleRa.Math.Vector3D(-1.71, 0.9299999999999999, -1.12);
		i2trl4yd[3] = new global::ValleRa.Math.Vector3D(1.71, 0.9299999999999999, -1.12);
		g5yjt8xa = new global::ValleRa.Math.Angles3D[4];
		g5yjt8xa[0] = new global::ValleRa.Math.Angles3D(0.0, -1.0, 90.0);
		g5yjt8xa[1] = new global::ValleRa.Math.Angles3D(0.0, -1.0, -90.0);
		g5yjt8xa[2] = new global::ValleRa.Math.Angles3D(0.0, -1.0, -90.0);
		g5yjt8xa[3] = new global::ValleRa.Math.Angles3D(0.0, -1.0, 90.0);
		t1476ma0 = new string[] { "20MM_M61A1" };
		// t1476ma0, nouh0rv0 and t8v54ea1 line up in the same way: one name, a count of 1 and one
		// position.
		nouh0rv0 = new int[] { 1 };
		thm4500b = 639;
		t8v54ea1 = new ValleRa.Math.Vector3D[1];
		t8v54ea1[0] = new ValleRa.Math.Vector3D(0.0, 8.5, -1.15);
		j852qetk = "AN/APQ-120";
		oub5v74f = 48152.0;
		qn916v55 = 2;
		yu79l45l = 2;
		qc22upk8 = 6;
		qf3b757h = new ValleRa.Math.Vector3D(2.17, -0.75, -1.11);
		dc1rb396 = new ValleRa.Math.Vector3D(1.1, -9.06, -4.11);
		w60y2h0w = true;
		double[,] n = new double[,] { { 13.5, 0.0 }, { 14.5, 1.0 } };
		sj6829k7 = new ValleRa.Math.TablePair(n, false);
		// 0.017453292519943295 is π/180, so this call rescales the TablePair built from n by the
		// degree-to-radian factor; 13.5 would become about 0.2356 if the factor applies to it.
		sj6829k7.MultiplyScale(0.017453292519943295);
		cez2326i = 2.0;
		ywf3f04m = new global::ValleRa.Math.Vector3D[2];
		ywf3f04m[0] = new global::ValleRa.Math.Vector3D(-5.84, -3.45, -0.34);
		ywf3f04m[1] = new global::ValleRa.Math.Vector3D(5.84, -3.45, -0.34);
		r5urwj9y = new global::ValleRa.Math.Vector3D[2];
		r5urwj9y[0] = new global::ValleRa.Math.Vector3D(-0.65, -5.33, -0.58);
		r5urwj9y[1] = new global::ValleRa.Math.Vector3D(0.65, -5.33, -0.58);
		s26cx4f4();
		// k958kly2, dohq5x42 and bl7i5f38 all get 0.1 and 0.0 as leading arguments, the last two
		// through g, e and k, j.
		k958kly2.Set(0.1, 0.0, a, false);
		dohq5x42.Set(g, e, i, false);
		bl7i5f38.Set(k, j, l, false);
		u44n9482.Set(609.6, 0.0, b, false);
		m67fu56b.Set(0.1, 0.0, c, false);
		// Trace, if MultiplyValues scales each entry: c's 1.000 becomes 159246.40, and in the next
		// call with q47x15ar, d's 0.948 becomes about 100109.6.
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1, 0.0, d, false);
		r7y7k55s.MultiplyValues(q47x15ar);
		z97v5tp2();
	}
}
