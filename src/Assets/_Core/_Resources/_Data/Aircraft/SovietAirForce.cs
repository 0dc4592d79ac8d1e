/*
 * Defines four aircraft classes deriving from ValleRa.liqp5wia, each configured entirely in its
 * parameterless constructor: inherited fields are assigned, position arrays are built, s26cx4f4()
 * is called, tables are loaded with Set and scaled with MultiplyValues, and z97v5tp2() runs last.
 * t5c3n17p loads r7y7k55s, v4vwk39n and the other tables but no m67fu56b, while the other three
 * also assign ca0k58i7 and load m67fu56b. Three of the classes add a bool constructor that chains
 * to the parameterless one and then sets s6r6p6tp.
 */
using ValleRa;
using ValleRa.Math;

/// <summary>
/// Sets j9164xrl false and leaves kj78n291, ca0k58i7 and uti9697r unassigned, whereas the three
/// classes after it set all of them.
/// </summary>
public class t5c3n17p : ValleRa.liqp5wia {
	public t5c3n17p () {
		w644g5m0 = "MiG-17";
		wnm1rm5c = "MiG-17 'Fresco-A'";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.SOVIET;
		pec09tgt = 1952;
		uw0oe8z6 = 1959;
		b14l5e81 = 4;
		// q41brd93 is set true here and in i55z4n30 and n8mmc30d, but not in qce55805.
		q41brd93 = true;
		q17k383f = "MiG-17";
		he5pui85 = 1;
		g90g0f75 = 0.8;
		dlv52w2o = 0.2;
		sy6vzg0w = 1;
		l5oxt2u5 = 1.5;
		u08123kp = 120;
		cewt4ou1 = 663.6;
		d20sgjj3 = 1.15;
		iy42w682 = 18.5;
		kz1s43f5 = 4;
		c54v95fv = -6.270;
		zata875b = "The MiG-17 is a transonic fighter developed from the MiG-15.";
		u6gg61o8 = 3798.0;
		eis4v7kn = 1173.0;
		k476psbn = 9643.1;
		a7bc92r2 = 6228.7;
		z9h739y0 = 13479.1;
		v0841a62 = 22.600;
		z7q8kjgf = 9.6;
		fe1c96fk = 2.36;
		bx3qi928 = 8;
		vib415n6 = 294.44;
		hgm65956 = 0.955;
		bz3hv6ow = 0.955;
		x5rg5839 = 14700;
		ec747z2c = 0.0498;
		q79928iu = 4.1823;
		r0woeqkg = 0.0141;
		o6zflzr3 = -8.906;
		xw1dte8r = -7.4242;
		b23w402q = -0.7675;
		p8219wey = -0.0692;
		n23cp5l8 = -0.308;
		qq373n7n = 0.0393;
		pnh5m62g = 0.2469;
		u6414h5l = -0.0241;
		mw08l9bb = -0.895;
		f14vv8c9 = 0.6;
		w18mf0k5 = 0.153;
		cl3v62d3 = 18.93;
		r4im22i9 = 135;
		lk2762l7 = 177.12;
		// nouh0rv0 holds one count per t1476ma0 entry, 1 and 2, summing to 3, the number of
		// t8v54ea1 positions; sfv37f88 also has three values, one for each position.
		t1476ma0 = new string[] { "37MM_N37D", "23MM_NR23" };
		nouh0rv0 = new int[]{1, 2};
		j9ecd25u = false;
		t8v54ea1 = new ValleRa.Math.Vector3D[3];
		t8v54ea1[0] = new ValleRa.Math.Vector3D(0.36, 4.41, -0.6);
		t8v54ea1[1] = new ValleRa.Math.Vector3D(-0.34, 4.53, -0.52);
		t8v54ea1[2] = new ValleRa.Math.Vector3D(-0.24, 4.22, -0.63);
		sfv37f88 = new int[]{40, 80, 80};
		yu79l45l = 1;

		// This table has 13 entries against 21 in the RAF class; the first six are 1 in every
		// class.
		double[] M2_Values = {1, 1, 1, 1, 1, 1,
			0.995, 1.009, 1.022,
			1.022, 2.473, 1.011, 2.588};
		double[] cdMult = {1, 0.952, 0.906, 0.860, 0.816, 0.773,
			0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446,
			0.416, 0.388, 0.361, 0.335, 0.298, 0.266, 0.237, 0.212, 0.189,
			0.169, 0.151, 0.134, 0};
		double[] clNormal = {1, 0.966, 0.932, 0.898, 0.883, 0.883,
			0.893, 0.912, 0.941, 0.976, 1.024, 0};
		j9164xrl = false;
		q47x15ar = 26478.0;
		// These locals exist only to feed the Set calls below: dohq5x42 gets maxClVold_m and
		// tVold_m, and bl7i5f38 gets maxClNewt_m and tVNewt_m, with the max value first in each
		// call.
		double tVold_m = 0.85D;
		double maxClVold_m = 0.05D;
		double[] voldMult = {1, 0.917, 0.667, 0};
		double tVNewt_m = 0d;
		double maxClNewt_m = 0.1D;
		double[] slatMult = {1.268, 1.251, 1.201, 1.118,
			1, 0.985, 0.978, 0.963, 0.963, 0.978, 0.558, 0.485, 0.421};
		// slatClMult_m (13.89) becomes the first argument of v4vwk39n.Set and slatPositions_m
		// (111.11) the second, the reverse of their declaration order.
		double slatPositions_m = 111.11;
		double slatClMult_m = 13.89;
		double[] clFlaps = {1, 0.988, 0.95, 0.9, 0.85, 0.775, 0.7, 0.625, 0.55, 0.475, 0.4};
		ywf3f04m = new ValleRa.Math.Vector3D[2];
		ywf3f04m[0] = new ValleRa.Math.Vector3D(-4.75, -3.33, -0.22);
		ywf3f04m[1] = new ValleRa.Math.Vector3D(4.75, -3.33, -0.22);
		r5urwj9y = new ValleRa.Math.Vector3D[1];
		r5urwj9y[0] = new ValleRa.Math.Vector3D(0, -3.94, -0.17);
		s26cx4f4();
		k958kly2.Set(0.1, 0, M2_Values);
		dohq5x42.Set(maxClVold_m, tVold_m, voldMult);
		bl7i5f38.Set(maxClNewt_m, tVNewt_m, slatMult);
		u44n9482.Set(609.6, 0, cdMult);
		// r7y7k55s takes clNormal here; the later classes give r7y7k55s clPostStall and move
		// clNormal to m67fu56b.
		r7y7k55s.Set(0.1, 0, clNormal);
		r7y7k55s.MultiplyValues(q47x15ar); // Post stall
		v4vwk39n.Set(slatClMult_m, slatPositions_m, clFlaps);
		z97v5tp2 ();
	}
	/// <summary>
	/// this() runs the whole parameterless body, z97v5tp2() included, before s6r6p6tp is assigned,
	/// so that call sees the earlier value of s6r6p6tp; n8mmc30d has no such constructor.
	/// </summary>
	public t5c3n17p (bool f97562d4) : this () {
		s6r6p6tp = f97562d4;
	}
}
/// <summary>
/// Shares most values with t5c3n17p, but adds ca0k58i7 and an m67fu56b table, plus j852qetk,
/// tgw8k0vg and kj78n291.
/// </summary>
public class qce55805 : ValleRa.liqp5wia {
	public qce55805 () {
		w644g5m0 = "MiG-17F";
		wnm1rm5c = "MiG-17F 'Fresco-C'";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.SOVIET;
		pec09tgt = 1953;
		uw0oe8z6 = 1970;
		b14l5e81 = 4;
		q17k383f = "MiG-17";
		he5pui85 = 1.1;
		g90g0f75 = 0.8;
		dlv52w2o = 0.2;
		sy6vzg0w = 1;
		l5oxt2u5 = 1.5;
		u08123kp = 120;
		cewt4ou1 = 663.6;
		d20sgjj3 = 1.15;
		iy42w682 = 18.5;
		kz1s43f5 = 4;
		c54v95fv = -6.270;
		zata875b = "The MiG-17F is an improved version of the MiG-17 with afterburning engine.";
		u6gg61o8 = 3919.0;
		eis4v7kn = 1173.0;
		k476psbn = 9950.3;
		a7bc92r2 = 6427.2;
		z9h739y0 = 13908.5;
		v0841a62 = 22.600;
		z7q8kjgf = 9.6;
		fe1c96fk = 2.36;
		bx3qi928 = 8;
		vib415n6 = 294.44;
		hgm65956 = 0.98;
		bz3hv6ow = 0.955;
		x5rg5839 = 16470;
		// uti9697r takes 14700, the value t5c3n17p gives x5rg5839, while x5rg5839 here is 16470.
		uti9697r = 14700;
		ec747z2c = 0.049;
		q79928iu = 4.1823;
		r0woeqkg = 0.0141;
		o6zflzr3 = -8.906;
		xw1dte8r = -7.4242;
		b23w402q = -0.7675;
		p8219wey = -0.0692;
		n23cp5l8 = -0.308;
		qq373n7n = 0.0393;
		pnh5m62g = 0.2469;
		u6414h5l = -0.0241;
		mw08l9bb = -0.9082;
		f14vv8c9 = 0.6;
		w18mf0k5 = 0.153;
		cl3v62d3 = 18.93;
		r4im22i9 = 135;
		lk2762l7 = 177.12;
		j9164xrl = true;
		// ca0k58i7 (33146.5) is later passed to m67fu56b.MultiplyValues and q47x15ar (25497.3) to
		// r7y7k55s.MultiplyValues; both are assigned before those calls.
		ca0k58i7 = 33146.5;
		q47x15ar = 25497.3;
		t1476ma0 = new string[] { "37MM_N37D", "23MM_NR23" };
		nouh0rv0 = new int[]{1, 2};
		j9ecd25u = false;
		t8v54ea1 = new ValleRa.Math.Vector3D[3];
		t8v54ea1[0] = new ValleRa.Math.Vector3D(0.36, 4.41, -0.6);
		t8v54ea1[1] = new ValleRa.Math.Vector3D(-0.34, 4.53, -0.52);
		t8v54ea1[2] = new ValleRa.Math.Vector3D(-0.24, 4.22, -0.63);
		sfv37f88 = new int[]{40, 80, 80};
		j852qetk = "SRD-1";
		tgw8k0vg = true;
		yu79l45l = 1;

		double[] M2_Values = {1, 1, 1, 1, 1, 1,
			0.995, 1.009, 1.022,
			1.022, 2.473, 1.011, 2.588};
		// This table has 31 entries against 28 in t5c3n17p; the first 19 match every other cdMult,
		// and the later ones differ slightly.
		double[] cdMult = {1, 0.952, 0.906, 0.860, 0.816, 0.773,
			0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446,
			0.416, 0.388, 0.361, 0.335, 0.296, 0.263, 0.232, 0.207, 0.183,
			0.162, 0.144, 0.127, 0.112, 0.099, 0.087, 0};
		double[] clNormal = {1, 0.966, 0.932, 0.898, 0.883, 0.883,
			0.893, 0.912, 0.941, 0.976, 1.024, 0};
		// Equal to clNormal in the first nine entries; entries ten and eleven are 0.888 and 0.748
		// instead of 0.976 and 1.024, and both tables end in 0.
		double[] clPostStall = {1, 0.966, 0.932, 0.898, 0.883, 0.883,
			0.893, 0.912, 0.941, 0.888, 0.748, 0};
		double tVold_m = 0.85;
		double maxClVold_m = 0.05;
		double[] voldMult = {1, 0.917, 0.667, 0};
		double tVNewt_m = 0;
		double maxClNewt_m = 0.1;
		// Matches the t5c3n17p table except for the last three values.
		double[] slatMult = {1.268, 1.251, 1.201, 1.118,
			1, 0.985, 0.978, 0.963, 0.963, 0.978, 0.563, 0.490, 0.425};
		double slatPositions_m = 111.11;
		double slatClMult_m = 13.89;
		double[] clFlaps = {1, 0.988, 0.95, 0.9, 0.85, 0.775, 0.7, 0.625, 0.55, 0.475, 0.4};
		ywf3f04m = new ValleRa.Math.Vector3D[2];
		ywf3f04m[0] = new ValleRa.Math.Vector3D(-4.75, -3.33, -0.22);
		ywf3f04m[1] = new ValleRa.Math.Vector3D(4.75, -3.33, -0.22);
		r5urwj9y = new ValleRa.Math.Vector3D[1];
		r5urwj9y[0] = new ValleRa.Math.Vector3D(0, -3.94, -0.17);
		// Assigned just before s26cx4f4() is called, at the same point in each class that sets it.
		kj78n291 = true;
		s26cx4f4();
		k958kly2.Set(0.1, 0, M2_Values);
		dohq5x42.Set(maxClVold_m, tVold_m, voldMult);
		bl7i5f38.Set(maxClNewt_m, tVNewt_m, slatMult);
		u44n9482.Set(609.6, 0, cdMult);
		r7y7k55s.Set(0.1, 0, clPostStall);
		r7y7k55s.MultiplyValues(q47x15ar); // Post stall
		m67fu56b.Set(0.1, 0, clNormal);
		m67fu56b.MultiplyValues(ca0k58i7);
		v4vwk39n.Set(slatClMult_m, slatPositions_m, clFlaps);
		z97v5tp2 ();
	}
	public qce55805 (bool f97562d4) : this () {
		s6r6p6tp = f97562d4;
	}
}
/// <summary>
/// Same layout as qce55805, but with SOVIET_PVO, a single t1476ma0 entry counted 3, thm4500b set to
/// 300, and no sfv37f88 or tgw8k0vg.
/// </summary>
public class i55z4n30 : ValleRa.liqp5wia {
	public i55z4n30 () {
		w644g5m0 = "MiG-17PF";
		wnm1rm5c = "MiG-17PF 'Fresco-D'";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.SOVIET_PVO;
		pec09tgt = 1954;
		uw0oe8z6 = 1958;
		b14l5e81 = 2;
		q17k383f = "MiG-17";
		q41brd93 = true;
		vcechw35 = true;
		he5pui85 = 1.1;
		g90g0f75 = 0.8;
		dlv52w2o = 0.2;
		sy6vzg0w = 1;
		l5oxt2u5 = 1.5;
		u08123kp = 120;
		cewt4ou1 = 663.6;
		d20sgjj3 = 1.15;
		iy42w682 = 18.5;
		kz1s43f5 = 4;
		c54v95fv = -6.270;
		zata875b = "The MiG-17PF is a limited all-weather interceptor version of the MiG-17F.";
		u6gg61o8 = 4182.0;
		eis4v7kn = 1140.8;
		k476psbn = 10618.1;
		a7bc92r2 = 6858.5;
		z9h739y0 = 14841.9;
		v0841a62 = 22.600;
		z7q8kjgf = 9.6;
		fe1c96fk = 2.36;
		bx3qi928 = 8;
		vib415n6 = 291.67;
		hgm65956 = 0.97;
		bz3hv6ow = 0.95;
		x5rg5839 = 16300;
		uti9697r = 14700;
		ec747z2c = 0.0462;
		q79928iu = 4.1841;
		r0woeqkg = 0.0146;
		o6zflzr3 = -10.052;
		xw1dte8r = -7.5199;
		b23w402q = -0.7715;
		p8219wey = -0.0688;
		n23cp5l8 = -0.308;
		qq373n7n = 0.0395;
		pnh5m62g = 0.247;
		u6414h5l = -0.0244;
		mw08l9bb = -0.9366;
		f14vv8c9 = 0.6;
		w18mf0k5 = 0.161;
		cl3v62d3 = 18.93;
		r4im22i9 = 135;
		lk2762l7 = 177.12;
		j9164xrl = true;
		ca0k58i7 = 33146.5;
		q47x15ar = 25497.3;
		// One entry counted 3 covers all three t8v54ea1 positions; the first position's second
		// coordinate is 4.27 here instead of 4.41.
		t1476ma0 = new string[] { "23MM_NR23" };
		nouh0rv0 = new int[]{3};
		thm4500b = 300;
		t8v54ea1 = new ValleRa.Math.Vector3D[3];
		t8v54ea1[0] = new ValleRa.Math.Vector3D(0.36, 4.27, -0.57);
		t8v54ea1[1] = new ValleRa.Math.Vector3D(-0.34, 4.53, -0.52);
		t8v54ea1[2] = new ValleRa.Math.Vector3D(-0.24, 4.22, -0.63);
		j852qetk = "RP-5";
		oub5v74f = 5500;
		yu79l45l = 1;
		// It keeps the same six leading 1s, but the later values differ from qce55805, for example
		// 2.616 where qce55805 has 2.473.
		double[] M2_Values = {1, 1, 1, 1, 1, 1, 0.994,
			1.008, 1.021, 1.021, 2.616, 1.109, 2.736};
		double[] cdMult = {1, 0.952, 0.906, 0.860, 0.816, 0.773,
			0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446,
			0.416, 0.388, 0.361, 0.335, 0.296, 0.262, 0.232, 0.206, 0.182,
			0.161, 0.143, 0.126, 0.111, 0.098, 0};
		double[] clNormal = {1, 0.966, 0.932, 0.898, 0.883, 0.883,
			0.893, 0.912, 0.941, 0.976, 1.024, 0};
		double[] clPostStall = {1, 0.966, 0.932, 0.898, 0.883, 0.883,
			0.893, 0.912, 0.941, 0.888, 0.748, 0};
		double tVold_m = 0.85;
		double maxClVold_m = 0.05;
		double[] voldMult = {1, 0.917, 0.667, 0};
		double tVNewt_m = 0;
		double maxClNewt_m = 0.1;
		double[] slatMult = {1.268, 1.251, 1.201, 1.118,
			1, 0.985, 0.978, 0.963, 0.963, 0.978, 0.561, 0.488, 0.424};
		double slatPositions_m = 111.11;
		double slatClMult_m = 13.89;
		double[] clFlaps = {1, 0.988, 0.95, 0.9, 0.85, 0.775, 0.7, 0.625, 0.55, 0.475, 0.4};
		ywf3f04m = new ValleRa.Math.Vector3D[2];
		ywf3f04m[0] = new ValleRa.Math.Vector3D(-4.75, -3.33, -0.22);
		ywf3f04m[1] = new ValleRa.Math.Vector3D(4.75, -3.33, -0.22);
		r5urwj9y = new ValleRa.Math.Vector3D[1];
		r5urwj9y[0] = new ValleRa.Math.Vector3D(0, -3.94, -0.17);
		kj78n291 = true;
		s26cx4f4();
		k958kly2.Set(0.1, 0, M2_Values);
		dohq5x42.Set(maxClVold_m, tVold_m, voldMult);
		bl7i5f38.Set(maxClNewt_m, tVNewt_m, slatMult);
		u44n9482.Set(609.6, 0, cdMult);
		r7y7k55s.Set(0.1, 0, clPostStall);
		r7y7k55s.MultiplyValues(q47x15ar); // Post stall
		m67fu56b.Set(0.1, 0, clNormal);
		m67fu56b.MultiplyValues(ca0k58i7);
		v4vwk39n.Set(slatClMult_m, slatPositions_m, clFlaps);
		z97v5tp2 ();
	}
	/// <summary>
	/// Chained the same way as in t5c3n17p, so s6r6p6tp is set only after z97v5tp2() has already
	/// run.
	/// </summary>
	public i55z4n30 (bool f97562d4) : this () {
		s6r6p6tp = f97562d4;
	}
}
/// <summary>
/// Carries no t1476ma0 or t8v54ea1 arrays; it fills nca458y5, o420678x and i2trl4yd instead, and
/// has no bool constructor.
/// </summary>
public class n8mmc30d : ValleRa.liqp5wia {
	public n8mmc30d () {
		w644g5m0 = "MiG-17PFU";
		wnm1rm5c = "MiG-17PFU 'Fresco-E'";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.SOVIET_PVO;
		pec09tgt = 1957;
		uw0oe8z6 = 1962;
		b14l5e81 = 1;
		q17k383f = "MiG-17";
		q41brd93 = true;
		vcechw35 = true;
		he5pui85 = 1.1;
		g90g0f75 = 0.8;
		dlv52w2o = 0.2;
		sy6vzg0w = 1;
		l5oxt2u5 = 1.5;
		u08123kp = 120;
		cewt4ou1 = 663.6;
		d20sgjj3 = 1.15;
		iy42w682 = 18.5;
		kz1s43f5 = 4;
		c54v95fv = -6.270;
		zata875b = "The MiG-17PFU is the MiG-17PF armed with AA-1 air-to-air missiles.";
		u6gg61o8 = 4182.0;
		eis4v7kn = 1140.8;
		k476psbn = 10618.1;
		a7bc92r2 = 6858.5;
		z9h739y0 = 14841.9;
		v0841a62 = 22.600;
		z7q8kjgf = 9.6;
		fe1c96fk = 2.36;
		bx3qi928 = 8;
		vib415n6 = 291.67;
		hgm65956 = 0.948;
		bz3hv6ow = 0.95;
		x5rg5839 = 15650;
		uti9697r = 14700;
		ec747z2c = 0.0484;
		q79928iu = 4.1841;
		r0woeqkg = 0.0146;
		o6zflzr3 = -10.052;
		xw1dte8r = -7.5199;
		b23w402q = -0.7715;
		p8219wey = -0.0688;
		n23cp5l8 = -0.308;
		qq373n7n = 0.0395;
		pnh5m62g = 0.247;
		u6414h5l = -0.0244;
		mw08l9bb = -0.9366;
		f14vv8c9 = 0.6;
		w18mf0k5 = 0.161;
		cl3v62d3 = 18.93;
		r4im22i9 = 135;
		lk2762l7 = 177.12;
		j9164xrl = true;
		ca0k58i7 = 33146.5;
		q47x15ar = 25497.3;
		// o420678x gives 4, matching the four i2trl4yd positions, which come in mirrored pairs at
		// x of ±2.074 and ±1.521.
		nca458y5 = new string[] { "AA-1"};
		o420678x = new int[]{4};
		i2trl4yd = new ValleRa.Math.Vector3D[4];
		i2trl4yd[0] = new ValleRa.Math.Vector3D(-2.074, 1.695, -0.47);
		i2trl4yd[1] = new ValleRa.Math.Vector3D(2.074, 1.695, -0.47);
		i2trl4yd[2] = new ValleRa.Math.Vector3D(-1.521, 2.307, -0.428);
		i2trl4yd[3] = new ValleRa.Math.Vector3D(1.521, 2.307, -0.428);
		j852qetk = "RP-2U";
		oub5v74f = 6000;
		yu79l45l = 1;
		// Its last three values, 2.686, 1.139 and 2.810, are the only ones that differ from
		// i55z4n30.
		double[] M2_Values = {1, 1, 1, 1, 1, 1, 0.994,
			1.008, 1.021, 1.021, 2.686, 1.139, 2.810};
		// This table has 29 entries, with the same first 19 as the other cdMult tables.
		double[] cdMult = {1, 0.952, 0.906, 0.860, 0.816, 0.773,
			0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446,
			0.416, 0.388, 0.361, 0.335, 0.295, 0.261, 0.230, 0.203, 0.179,
			0.158, 0.139, 0.122, 0.107, 0};
		double[] clNormal = {1, 0.966, 0.932, 0.898, 0.883, 0.883,
			0.893, 0.912, 0.941, 0.976, 1.024, 0};
		double[] clPostStall = {1, 0.966, 0.932, 0.898, 0.883, 0.883,
			0.893, 0.912, 0.941, 0.888, 0.748, 0};
		double tVold_m = 0.85;
		double maxClVold_m = 0.05;
		double[] voldMult = {1, 0.917, 0.667, 0};
		double tVNewt_m = 0;
		double maxClNewt_m = 0.1;
		// Only the last three values differ from the slatMult tables of the other classes.
		double[] slatMult = {1.268, 1.251, 1.201, 1.118,
			1, 0.985, 0.978, 0.963, 0.963, 0.978, 0.557, 0.484, 0.421};
		double slatPositions_m = 111.11;
		double slatClMult_m = 13.89;
		double[] clFlaps = {1, 0.988, 0.95, 0.9, 0.85, 0.775, 0.7, 0.625, 0.55, 0.475, 0.4};
		ywf3f04m = new ValleRa.Math.Vector3D[2];
		ywf3f04m[0] = new ValleRa.Math.Vector3D(-4.75, -3.33, -0.22);
		ywf3f04m[1] = new ValleRa.Math.Vector3D(4.75, -3.33, -0.22);
		r5urwj9y = new ValleRa.Math.Vector3D[1];
		r5urwj9y[0] = new ValleRa.Math.Vector3D(0, -3.94, -0.17);
		kj78n291 = true;
		s26cx4f4();
		k958kly2.Set(0.1, 0, M2_Values);
		dohq5x42.Set(maxClVold_m, tVold_m, voldMult);
		bl7i5f38.Set(maxClNewt_m, tVNewt_m, slatMult);
		u44n9482.Set(609.6, 0, cdMult);
		r7y7k55s.Set(0.1, 0, clPostStall);
		r7y7k55s.MultiplyValues(q47x15ar); // Post stall
		m67fu56b.Set(0.1, 0, clNormal);
		m67fu56b.MultiplyValues(ca0k58i7);
		v4vwk39n.Set(slatClMult_m, slatPositions_m, clFlaps);
		// Every class here ends its constructor with z97v5tp2(), after every table has been
		// loaded.
		z97v5tp2 ();
	}
}
