/*
 * Configures one aircraft type whose service years run from 1965 to 1967. It does this by
 * assigning inherited fields of liqp5wia in a single constructor, covering identity strings,
 * scalar flight and mass values, missile positions and angles, radar, chaff and sensor positions.
 * Local arrays become lookup tables through Set calls placed between s26cx4f4 and z97v5tp2.
 * ca0k58i7 and q47x15ar are assigned above those calls because MultiplyValues reads them.
 */
using ValleRa;
using ValleRa.Math;

public class F4B65Phantom : liqp5wia {
	public F4B65Phantom() {
		w644g5m0 = "F-4B_65";
		wnm1rm5c = "F-4B Phantom II";
		t88om52o = k3xs0is5.vw7djewh.USN; //USN Navy
		// These years begin where F4BPhantom's 1961–1965 ends, and F4B67Phantom starts at 1967.
		pec09tgt = 1965; //service start year
		uw0oe8z6 = 1967; //service end year
		b14l5e81 = 3;
		q17k383f = "F-4"; //pilot name type
		q41brd93 = true;
		yl51ks39 = true;
		// Holds "F-4B", the string F4BPhantom assigns to w644g5m0; F4B67Phantom in turn stores
		// this class's "F-4B_65" here.
		q3fc77a1 = "F-4B";
		kpp216ns = "Project 'Shoehorn'";
		s9n1509u = true; //has radar
		vcechw35 = true; //combat flap
		he5pui85 = 0.9; //climb speed
		dlv52w2o = 0.5; //maneuver only AI
		sy6vzg0w = 2; //turning taxi
		l5oxt2u5 = 4; //turning endurance
		u08123kp = 240; //turning ALR
		wa1b1v7q = 2;
		ro31v71p = true; //turning manual throttle
		cewt4ou1 = 3953.6000000000004; //rate of climb
		d20sgjj3 = 0.86; //takeoff run
		iy42w682 = 23.0; //min speed
		kz1s43f5 = 4.5; //takeoff battle speed
		c54v95fv = -9.37;
		zata875b = "The F-4B in 1965 is upgraded with 'Project Shoehorn' and equipped with ECM gears.";
		u6gg61o8 = 12541.1;
		eis4v7kn = 6125.9;
		k476psbn = 117670.6;
		a7bc92r2 = 24077.7;
		z9h739y0 = 134498.3;
		v0841a62 = 49.24; //m2 wing area
		z7q8kjgf = 11.79; //m wing span
		fe1c96fk = 4.89;
		bx3qi928 = 8.5;
		vib415n6 = 404.79;
		hgm65956 = 2.095;
		bz3hv6ow = 0.98;
		x5rg5839 = 16764.0;
		// uti9697r is set on each F-4 class but not on F22ARaptor, which leaves it at its
		// inherited value.
		uti9697r = 15849.6;
		ec747z2c = 0.0162;
		q79928iu = 3.388;
		r0woeqkg = 0.0206;
		o6zflzr3 = -15.0987;
		xw1dte8r = -1.9353;
		b23w402q = -0.496;
		p8219wey = -0.1021;
		n23cp5l8 = -0.181;
		qq373n7n = 0.015;
		pnh5m62g = 0.0975;
		u6414h5l = -0.0075;
		mw08l9bb = -0.9027;
		f14vv8c9 = 0.564;
		w18mf0k5 = 0.067;
		cl3v62d3 = 23.39; //Lref
		r4im22i9 = 230.0; //negative stall
		lk2762l7 = 236.2; //positive stall
		
		// Twenty-two factors shared by the F-4 classes; values dip below 1.000 at the seventh
		// entry and jump to 2.465 at the eleventh.
		double[] mach_drag_takeoff =
			{ 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.953, 0.949, 0.942, 0.942, 2.465, 2.376, 2.280, 2.223, 2.203, 2.154, 2.110, 2.031, 1.965, 1.905, 1.851, 1.802 }; //from 0.1
		j9164xrl = true;
		ca0k58i7 = 151239.6;
		q47x15ar = 88964.4;
		// Thirty-one entries ending in 0.000, later passed to u44n9482 with 609.6 (24000 * 0.0254)
		// as the first argument instead of 0.1.
		double[] speed_thrust = { 1.000, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.000 };
		double[] speed_thrust_10km = { 1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 0.000 };
		double[] speed_thrust_80km = { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0.000 };
		double speed_thrust_alpha_retard_mod_alpha1 = 0.0;
		double speed_thrust_alpha_retard_mod_alpha2 = 0.1;
		double[] speed_thrust_alpha_retard_mod_mach =
			{ 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.996, 0.963, 0.922, 0.922, 0.689, 0.689, 0.689, 0.689, 0.689, 0.689, 0.689, 0.689, 0.689, 0.689, 0.689, 0.689 }; //from 0.1
		double speed_thrust_alpha_dAB_mod_alpha1 = 0.0;
		double speed_thrust_alpha_dAB_mod_alpha2 = 0.1;
		// Starts at 1.105, reaches 1.000 at the fifth entry and falls to 0.215 by the
		// twenty-second.
		double[] speed_thrust_alpha_dAB_mod_mach = { 1.105, 1.099, 1.079, 1.046, 1.000, 0.993, 0.990, 0.978, 0.970, 0.969, 0.953, 0.810, 0.659, 0.547, 0.459, 0.393, 0.335, 0.294, 0.262, 0.233, 0.221, 0.215 }; //from 0.1
		nca458y5 = new string[] { "AIM-9B", "AIM-7E" }; //setting 1
		o420678x = new int[] { 4, 4 }; //max ammo
		i2trl4yd = new Vector3D[] {
			new Vector3D(-2.39, 0.9299999999999999, -1.18),
			new Vector3D(2.39, 0.9299999999999999, -1.18),
			new Vector3D(-1.71, 0.9299999999999999, -1.18),
			new Vector3D(1.71, 0.9299999999999999, -1.18),
			new Vector3D(-0.50, 3.37, -0.94),
			new Vector3D(0.50, 3.37, -0.94),
			new Vector3D(-1.08, -2.35, -0.97),
			new Vector3D(1.08, -2.35, -0.97)
		}; //Missile Hardpoints
		// Eight angle sets, one per position above by count; the first four headings alternate 90,
		// -90, -90, 90, while the last four use 47/43 and 50/40.
		g5yjt8xa = new Angles3D[]{
			new Angles3D(0.0, -1, 90.0),
			new Angles3D(0.0, -1, -90.0),
			new Angles3D(0.0, -1, -90.0),
			new Angles3D(0.0, -1, 90.0),
			new Angles3D(2.0, 0.0, 47.0),
			new Angles3D(-2.0, 0.0, 43.0),
			new Angles3D(0.0, 2.0, 50.0),
			new Angles3D(0.0, 2.0, 40.0),
		}; //Missile Hardpoint Pitch, Yaw, Heading Angles
		j852qetk = "AN/APQ-72"; //radar
		oub5v74f = 35188;
		yu79l45l = 2;
		// Thirty here against forty in F4B67Phantom; F4BPhantom sets neither yu79l45l nor
		// q02p6x0n.
		q02p6x0n = 30; //chaff
		ywf3f04m = new Vector3D[]{
			new Vector3D(-5.84, -3.45, -0.34), //RWR sensor port
			new Vector3D(5.84, -3.45, -0.34) //RWR sensor stbd
		};
		r5urwj9y = new Vector3D[]{
			new Vector3D(-0.65, -5.33, -0.58), //pitot port
			new Vector3D(0.65, -5.33, -0.58) //pitot stbd
		};
		// s26cx4f4 precedes the table Set calls, and z97v5tp2 follows the two MultiplyValues calls
		// that read ca0k58i7 and q47x15ar.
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
}
