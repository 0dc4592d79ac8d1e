/*
 * Defines one aircraft, d394bw77, whose constructor does all the work: it assigns fields inherited
 * from ValleRa.liqp5wia, builds position and angle arrays, calls s26cx4f4(), loads five tables
 * with Set, scales two of them with MultiplyValues and ends with z97v5tp2(). Every Set call comes
 * after s26cx4f4() and before z97v5tp2(), the same order each class in the Soviet file keeps.
 */
using ValleRa;
using ValleRa.Math;

public class d394bw77 : ValleRa.liqp5wia {
	public d394bw77 () {
		w644g5m0 = "Lightning6";
		wnm1rm5c = "Lightning F.6";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.RAF;
		pec09tgt = 1966;
		uw0oe8z6 = 1982;
		b14l5e81 = 2;
		q17k383f = "Lightning";
		dlv52w2o = 0.5;
		sy6vzg0w = 2;
		l5oxt2u5 = 2;
		u08123kp = 150;
		ro31v71p = true;
		vcechw35 = true;
		sssd6fk5 = true;
		m0940tn8 = 400;
		hj4820gu = "loading_lightning6";
		cewt4ou1 = 1746.4;
		d20sgjj3 = 0.72;
		iy42w682 = 25;
		kz1s43f5 = 4.5;
		c54v95fv = 8.370;
		zata875b = "The Lightning F.6 is the definitive version of the Lightning with improved wings.";
		u6gg61o8 = 12719.4;
		eis4v7kn = 4539.6;
		k476psbn = 130214.1;
		a7bc92r2 = 25375.8;
		z9h739y0 = 162089.3;
		v0841a62 = 44.080;
		z7q8kjgf = 10.62;
		fe1c96fk = 4.36;
		bx3qi928 = 6;
		vib415n6 = 334.58;
		hgm65956 = 2;
		bz3hv6ow = 1.227;
		x5rg5839 = 18288;
		ec747z2c = 0.03;
		q79928iu = 3.6724;
		r0woeqkg = 0.0173;
		ji2hb9ge = 0.0125;
		o6zflzr3 = -12.1505;
		xw1dte8r = -1.1985;
		b23w402q = -0.7912;
		p8219wey = 0.1125;
		n23cp5l8 = -0.2255;
		qq373n7n = 0.0733;
		pnh5m62g = 0.3867;
		u6414h5l = 0.0104;
		mw08l9bb = -1.9385;
		xbg47mzc = -0.5789;
		jh44dx59 = 0.0203;
		cl3v62d3 = 21.94;
		r4im22i9 = 189.21;
		lk2762l7 = 194.97;
		// o420678x gives 2 for the single nca458y5 entry, matching the two entries of i2trl4yd and
		// of g5yjt8xa; both pairs are mirrored, with x at -1.01 and 1.01 and the third angle at 90
		// and -90.
		nca458y5 = new string[] { "Redtop"};
		o420678x = new int[]{2};
		i2trl4yd = new ValleRa.Math.Vector3D[2];
		i2trl4yd[0] = new ValleRa.Math.Vector3D(-1.01, 2.42, -0.75);
		i2trl4yd[1] = new ValleRa.Math.Vector3D(1.01, 2.42, -0.75);
		g5yjt8xa = new ValleRa.Math.Angles3D[2];
		g5yjt8xa[0] = new ValleRa.Math.Angles3D(0, 0, 90);
		g5yjt8xa[1] = new ValleRa.Math.Angles3D(0, 0, -90);
		// nouh0rv0 gives 2 for the single t1476ma0 entry, matching the two t8v54ea1 positions
		// below.
		t1476ma0 = new string[] { "30MM_ADEN4" };
		nouh0rv0 = new int[]{2};
		thm4500b = 240;
		t8v54ea1 = new ValleRa.Math.Vector3D[2];
		t8v54ea1[0] = new ValleRa.Math.Vector3D(-0.37, 1.26, -1.2);
		t8v54ea1[1] = new ValleRa.Math.Vector3D(0.37, 1.26, -1.2);

		double[] M2_Values = {1, 1, 1, 1, 1, 1,
		                      1.005, 1.021, 1.036,
		                      1.060, 1.071, 2.684,
		                      2.847, 2.883, 2.915,
		                      2.892, 2.871, 2.851,
		                      2.822, 2.789, 2.711};
		// j9164xrl is true here together with a ca0k58i7 value and an m67fu56b load; in the Soviet
		// file the one class that sets it false assigns neither.
		j9164xrl = true;
		ca0k58i7 = 145548.2;
		q47x15ar = 112897.8;
		double[] clVsAlpha300kn = {1, 0.979, 0.972, 0.979, 1, 1.035, 1.084,
			1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328,
			2.579, 2.859, 3.170, 3.480, 3.782, 0};

		// The table has 32 entries ending in 0, and its first 19 equal those of every Soviet
		// cdMult table. It is the only table here passed 609.6 instead of 0.1.
		double[] cdVsMach300kn = {1, 0.952, 0.906, 0.860, 0.816, 0.773,
			0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446,
			0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206,
			0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.105, 0};

		double[] clVsAlphaFlaps = {1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046,
			1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701,
			1.770, 1.827, 1.868, 1.889, 0};

		fopq9a98 = -0.241;
		double[] figB = {1, 1, 1, 1, 1, 1,
			0.996, 0.976, 0.951, 0.920, 0.889, 0.885, 0.885, 0.885,
			0.885, 0.885, 0.885, 0.885, 0.885, 0.885, 0.885};
		double[] figK = {1.29, 1.272, 1.218, 1.127, 1, 0.985,
								  0.978, 0.963, 0.963, 0.978, 0.970, 0.844,
								  0.733, 0.637, 0.556, 0.496, 0.444, 0.400,
								  0.378, 0.341, 0.326};
		j852qetk = "AI.23B";
		oub5v74f = 37040;
		kqpz7ltc = 0.5;
		ywf3f04m = new Vector3D[2];
		ywf3f04m[0] = new Vector3D(-5.33, -4.26, -0.31);
		ywf3f04m[1] = new Vector3D(5.33, -4.26, -0.31);
		r5urwj9y = new Vector3D[2];
		r5urwj9y[0] = new Vector3D(0, -7.56, 0.44);
		r5urwj9y[1] = new Vector3D(0, -7.56, -0.45);
		s26cx4f4();
		k958kly2.Set(0.1, 0f, M2_Values);
		dohq5x42.Set(0.1, 0f, figB);
		bl7i5f38.Set(0.1, 0f, figK);
		u44n9482.Set(609.6, 0f, cdVsMach300kn);
		m67fu56b.Set(0.1, 0f, clVsAlpha300kn);
		// ca0k58i7 (145548.2) and q47x15ar (112897.8) are assigned earlier in the constructor, so
		// these calls get those values, each right after the Set for the same object.
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1, 0f, clVsAlphaFlaps);
		r7y7k55s.MultiplyValues(q47x15ar);
		z97v5tp2 ();
	}
}
