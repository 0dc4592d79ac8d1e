/*
 * Configures one aircraft type by assigning inherited fields of liqp5wia in its constructor. It
 * sets identity strings, service years and scalar flight and mass values, then weapon, gun, radar
 * and sensor layouts, and finally several lookup tables built from local arrays. Two values are
 * read later in the same constructor: cl3v62d3 feeds the power_supply table, and ca0k58i7 and
 * q47x15ar feed MultiplyValues. Their assignments must therefore stay above those uses. The tables
 * are filled between the calls to s26cx4f4 and z97v5tp2, and a second constructor runs all of this
 * before storing a skill value.
 */
using ValleRa;
using ValleRa.Math;

public class F22ARaptor : liqp5wia {
	public F22ARaptor() {
		w644g5m0 = "F-22A";
		wnm1rm5c = "F-22A Raptor";
		t88om52o = k3xs0is5.vw7djewh.USAF; //USAF
		pec09tgt = 2006;
		uw0oe8z6 = 2050;
		b14l5e81 = 2;
		q17k383f = "F-22";
		vcechw35 = true; //combat flap
		g605l1zr = 12; //max speed
		he5pui85 = 0.9; //climb speed
		z30qcb1s = 1.2; //extension speed
		qcignz69 = 9.5; //Y acceleration
		sssd6fk5 = true;
		g90g0f75 = 1.1; //rolling acceleration
		dlv52w2o = 0.5; //maneuver only AI
		sy6vzg0w = 10; //turning taxi
		l5oxt2u5 = 10; //turning endurance
		u08123kp = 270; //turning ALR
		ro31v71p = true; //turning manual throttle
		cewt4ou1 = 2800; //rate of climb
		d20sgjj3 = 0.76; //takeoff run
		iy42w682 = 23.5; //min speed
		kz1s43f5 = 4.5; //takeoff battle speed
		c54v95fv = 11.23;
		hj4820gu = "loading_f16a"; //loading image
		zata875b = "The F-22A is an advanced air-dominance fighter for the US Air Force.";
		u6gg61o8 = 19699.8;
		eis4v7kn = 8200;
		k476psbn = 254572.4;
		a7bc92r2 = 64074.4;
		z9h739y0 = 351221.1;
		v0841a62 = 78.04; //m2 wing area
		z7q8kjgf = 13.56; //m wing span
		fe1c96fk = 5.75;
		bx3qi928 = 9;
		vib415n6 = 411.28;
		hgm65956 = 2.273;
		bz3hv6ow = 1.8;
		x5rg5839 = 19812;
		ec747z2c = -0.0364;
		q79928iu = 3.8904;
		r0woeqkg = 0.0078;
		o6zflzr3 = -15.0168;
		xw1dte8r = -1.3362;
		b23w402q = -0.3222;
		p8219wey = -0.0326;
		n23cp5l8 = -0.2238;
		qq373n7n = 0.011;
		pnh5m62g = 0.0678;
		u6414h5l = 0.0006;
		mw08l9bb = -0.7784;
		f14vv8c9 = 0.842;
		w18mf0k5 = 0.08;
		// The power_supply table below reads cl3v62d3, so this assignment has to stay above it.
		cl3v62d3 = 25.75; //Lref
		r4im22i9 = 300; //negative stall
		lk2762l7 = 231.6; //positive stall
		sod85zl8 = 3; //afterburner-zero g max
		
		// Twenty-four factors given to k958kly2 with 0.1 as the first argument; the first ten stay
		// near 1.000 and the eleventh jumps to 3.835.
		double[] mach_drag_takeoff =
			{ 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.967, 0.980, 0.989, 0.989, 3.835, 3.872, 3.717, 3.641, 3.393, 3.182, 3.031, 2.915, 2.823, 2.746, 2.681, 2.620, 2.565, 2.515 }; //from 0.1
		j9164xrl = true;
		// ca0k58i7 and q47x15ar are passed to MultiplyValues near the end of the constructor, so
		// they must hold their values before those calls run.
		ca0k58i7 = 311380.8;
		q47x15ar = 209070.0;
		// Thirty-six entries falling from 1.000 to 0.000; u44n9482 receives this array with 24000
		// * 0.0254 = 609.6 as its first argument, where the other tables get 0.1.
		double[] speed_thrust = { 1.000, 0.940, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.300, 0.277, 0.250, 0.227, 0.206, 0.187, 0.170, 0.155, 0.140, 0.128, 0.116, 0.105, 0.096, 0.087, 0.079, 0.072, 0.065, 0.059, 0.000 };
		// The 10 km and 80 km arrays hold 25 entries each, start at 1.000 and end at 0.000, and
		// are later combined with ca0k58i7 and q47x15ar respectively.
		double[] speed_thrust_10km = { 1.000, 0.980, 0.980, 0.990, 1.020, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.970, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.990, 3.131, 3.293, 3.404, 3.475, 0.000 };
		double[] speed_thrust_80km = { 1.000, 0.974, 0.957, 0.965, 0.983, 1.017, 1.070, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.400, 2.443, 2.487, 2.530, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 0.000 };
		// Each alpha pair is passed to Set with alpha2 first and alpha1 second, which keeps the
		// same (0.1, 0) argument pattern the other tables use.
		double speed_thrust_alpha_retard_mod_alpha1 = 0.0;
		double speed_thrust_alpha_retard_mod_alpha2 = 0.1;
		double[] speed_thrust_alpha_retard_mod_mach =
			{ 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.979, 0.950, 0.914, 0.914, 0.698, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691 }; //from 0.1
		double speed_thrust_alpha_dAB_mod_alpha1 = 0.0;
		double speed_thrust_alpha_dAB_mod_alpha2 = 0.1;
		double[] speed_thrust_alpha_dAB_mod_mach = { 0.972, 0.974, 0.979, 0.988, 1.000, 1.001, 0.979, 0.949, 0.909, 0.908, 0.681, 0.684, 0.694, 0.703, 0.710, 0.716, 0.720, 0.724, 0.726, 0.729, 0.731, 0.732, 0.733, 0.734 }; //from 0.1
		nca458y5 = new string[] { "AIM-9X", "AIM-120C" }; //setting 1
		o420678x = new int[] { 2, 6 }; //max ammo
		i2trl4yd = new Vector3D[] {
			new Vector3D(-1.68, 1.55, -0.50),
			new Vector3D(1.68, 1.55, -0.50),
			new Vector3D(-0.53, 1.24, -0.76),
			new Vector3D(0.53, 1.24, -0.76),
			new Vector3D(-0.79, 1.02, -0.76),
			new Vector3D(0.79, 1.02, -0.76),
			new Vector3D(-0.27, 1.02, -0.76),
			new Vector3D(0.27, 1.02, -0.76)
		}; //Internal Missile Hardpoints
		r41enbtq = true;
		cyf9nds8 = 4;
		r4c4763m = new int[] { 3, 4, 1, 2, 1, 2, 1, 2 }; //missile setting options
		x3i6l661 = 0.05f;
		wej9oocm = 0.5f;
		n6ym12bp = 0.4f;
		t1476ma0 = new string[] { "20MM_M61A2" }; //gun
		nouh0rv0 = new int[] { 1 }; //max gun ammo
		thm4500b = 480; //gun rpm
		t8v54ea1 = new Vector3D[]{
			new Vector3D(1.66, 0.83, 0.49)
		}; //gun hardpoints
		galc949u = 0.05f; //gun elevation step
		r2vrp681 = 0.2f; //gun azimuth step
		
		j852qetk = "AN/APG-77"; //radar
		oub5v74f = 296320;
		qn916v55 = 3; //radar display type
		
		yu79l45l = 2;
		q02p6x0n = 80; //chaff
		qc22upk8 = 6; //update type
		mbzkzt8b = 0.0001; //MRM rate
		// A two-row table whose second row starts at cl3v62d3 - 2, here 25.75 - 2 = 23.75; the
		// first row starts at 10.
		double[,] power_supply = new double[,]{
			{ 10, 0 },
			{ cl3v62d3-2, 1 }
		};
		sj6829k7 = new TablePair(power_supply, false);
		// 0.017453292519943295 equals π/180, one degree in radians, and is applied after the table
		// is built.
		sj6829k7.MultiplyScale(0.017453292519943295);
		
		cez2326i = 2; //RWR sensitivity
		ywf3f04m = new Vector3D[]{
			new Vector3D(-6.78, -3, -0.06), //RWR sensor port
			new Vector3D(6.78, -3, -0.06) //RWR sensor stbd
		};
		r5urwj9y = new Vector3D[]{
			new Vector3D(-0.63, -6.02, 0.082), //pitot port
			new Vector3D(0.63, -6.02, 0.082) //pitot stbd
		};
		
		kj78n291 = true; //parachute
		// Ten times π/180, so this value is 10 degrees expressed in radians.
		naek1649 = 0.17453292519943295; //spin recover alpha
		
		// s26cx4f4 runs after every scalar field is set and before any table is filled; z97v5tp2
		// runs last, after all Set and MultiplyValues calls.
		s26cx4f4();
		k958kly2.Set(0.1, 0, mach_drag_takeoff, false);
		dohq5x42.Set(speed_thrust_alpha_retard_mod_alpha2, speed_thrust_alpha_retard_mod_alpha1, speed_thrust_alpha_retard_mod_mach, false);
		bl7i5f38.Set(speed_thrust_alpha_dAB_mod_alpha2, speed_thrust_alpha_dAB_mod_alpha1, speed_thrust_alpha_dAB_mod_mach, false);
		u44n9482.Set(24000 * 0.0254, 0, speed_thrust, false);
		m67fu56b.Set(0.1, 0, speed_thrust_10km, false);
		m67fu56b.MultiplyValues(ca0k58i7);
		r7y7k55s.Set(0.1, 0, speed_thrust_80km, false);
		r7y7k55s.MultiplyValues(q47x15ar);
		z97v5tp2();
	}
	/// <summary>
	/// Chains to the parameterless constructor, so every setting above is applied first and
	/// c29za9hj is assigned last, overriding any value it held.
	/// </summary>
	public F22ARaptor(int skill) : this() {
		c29za9hj = skill;
	}
}
