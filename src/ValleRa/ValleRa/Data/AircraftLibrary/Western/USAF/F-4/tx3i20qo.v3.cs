/*
 * Defines four F-4 aircraft types, each a subclass whose constructor fills inherited liqp5wia
 * fields with fixed numbers, strings and position and angle arrays. F4CAircraft, F4DAircraft and
 * F4D75Aircraft all follow the same sequence: they assign the scalar fields, build local tables,
 * call base.s26cx4f4, load six lookup tables with Set, scale the two Mach thrust tables by
 * ca0k58i7 and q47x15ar, and finish with z97v5tp2. F4D67Aircraft instead runs the whole
 * F4DAircraft constructor first, then overwrites a subset of fields and ends with base.l48z7j1a.
 * All state lives in inherited fields, so a later assignment replaces an earlier one.
 */
using ValleRa;
using ValleRa.Math;

/// <summary>
/// Every field value below is a literal; only the bool overload adds a value chosen by the caller,
/// s6r6p6tp.
/// </summary>
public class F4CAircraft : liqp5wia {
    public F4CAircraft() : base() {
        this.w644g5m0 = "F-4C";
        this.wnm1rm5c = "F-4C Phantom II";
        this.t88om52o = k3xs0is5.vw7djewh.USAF;
        this.pec09tgt = 1963;
        this.uw0oe8z6 = 1968;
        this.b14l5e81 = 3;
        this.q17k383f = "F-4";
        this.vcechw35 = true;
        this.he5pui85 = 0.9;
        this.dlv52w2o = 0.5;
        this.sy6vzg0w = 2;
        this.l5oxt2u5 = 4;
        this.u08123kp = 240;
        this.wa1b1v7q = 2;
        this.ro31v71p = true;
        this.cewt4ou1 = 3953.6000000000004;
        this.d20sgjj3 = 0.86;
        this.iy42w682 = 23;
        this.kz1s43f5 = 4.5;
        this.c54v95fv = -9.37;
        this.zata875b = "The F-4C is a tactical strike fighter version of F-4 for the US Air Force.";
        this.u6gg61o8 = 13104.1;
        this.eis4v7kn = 5568.4;
        this.k476psbn = 122953.1;
        this.a7bc92r2 = 25158.6;
        this.z9h739y0 = 140536.2;
        this.v0841a62 = 49.24;
        this.z7q8kjgf = 11.79;
        this.fe1c96fk = 4.89;
        this.bx3qi928 = 8.5;
        this.vib415n6 = 404.79;
        this.hgm65956 = 2.095;
        this.bz3hv6ow = 0.98;
        this.x5rg5839 = 16764.0;
        this.uti9697r = 15849.6;
        this.ec747z2c = 0.0144;
        this.q79928iu = 3.388;
        this.r0woeqkg = 0.0206;
        this.o6zflzr3 = -15.8537;
        this.xw1dte8r = -1.9353;
        this.b23w402q = -0.496;
        this.p8219wey = -0.1021;
        this.n23cp5l8 = -0.181;
        this.qq373n7n = 0.015;
        this.pnh5m62g = 0.0975;
        this.u6414h5l = -0.0075;
        this.mw08l9bb = -0.9209;
        this.f14vv8c9 = 0.564;
        this.w18mf0k5 = 0.067;
        this.cl3v62d3 = 23.39;
        this.r4im22i9 = 230;
        this.lk2762l7 = 236.2;
        // Twenty-two factors for k958kly2, loaded with spacing 0.1 from 0.0; reading entry i at i
        // times 0.1, the value stays 1 through 0.5, dips below 1 from 0.6 to 0.9, jumps to 2.465
        // at 1.0 and eases down to 1.802 at 2.1.
        double[] dragMachTable = { 1, 1, 1, 1, 1, 1, 0.953, 0.949, 0.942, 0.942, 2.465, 2.376, 2.28, 2.223, 2.203,
                                   2.154, 2.11, 2.031, 1.965, 1.905, 1.851, 1.802 };
        this.j9164xrl = true;
        this.ca0k58i7 = 151239.6;
        this.q47x15ar = 88964.4;
        // Thirty-one factors loaded into u44n9482 with spacing 609.6 from 0.0; they fall from 1 to
        // 0.115, and the last entry is 0, so at 30 × 609.6 = 18288 the table gives zero. For
        // example, entry 10, at 6096, is 0.578.
        double[] altitudeThrustTable = { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446,
                                         0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.154, 0.14, 0.127, 0.115, 0 };
        // Twenty-three factors, one more than the drag, lift and moment tables, ending in 0; after
        // MultiplyValues(ca0k58i7) they become scaled values, e.g. entry 8 of 1.23 becomes 1.23 ×
        // 151239.6 ≈ 186024.7, while the trailing 0 stays 0.
        double[] afterburnerMachTable = { 1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105,
                                          2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0 };
        // Same shape as the afterburner table, 23 entries ending in 0, but scaled later by
        // q47x15ar instead; entry 8 becomes 1.098 × 88964.4 ≈ 97682.9.
        double[] militaryMachTable = { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545,
                                       1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 0 };
        // liftStart and liftStep are passed as the second and first arguments of dohq5x42.Set,
        // matching the 0.0 and 0.1 given as literals to the other Mach tables; they are used
        // nowhere else, so changing them affects only the lift table.
        double liftStart = 0;
        double liftStep = 0.1;
        // Twenty-two factors for dohq5x42: 1 through entry 6, then 0.966, 0.925 and 0.925 at
        // entries 7 to 9, then a flat 0.691 from entry 10 to the end.
        double[] liftMachTable = { 1, 1, 1, 1, 1, 1, 1, 0.966, 0.925, 0.925, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691, 0.691,
                                   0.691, 0.691, 0.691 };
        double momentStart = 0;
        double momentStep = 0.1;
        // Twenty-two factors for bl7i5f38, falling from 1.105 to exactly 1 at entry 4 and down to
        // 0.215 at entry 21; they are passed with momentStep and momentStart, equal to the
        // literals used for the drag table.
        double[] momentMachTable = { 1.105, 1.099, 1.079, 1.046, 1, 0.993, 0.99, 0.978, 0.97, 0.969, 0.953, 0.81, 0.659, 0.547, 0.459,
                                     0.393, 0.335, 0.294, 0.262, 0.233, 0.221, 0.215 };
        // Two strings paired by index with the two counts in o420678x; the counts add up to eight,
        // the same length as i2trl4yd and g5yjt8xa below.
        this.nca458y5 = new string[] { "AIM-9B", "AIM-7E" };
        this.o420678x = new int[] { 4, 4 };
        // Eight positions in four left-right pairs: each odd index repeats the even index before
        // it with the first coordinate negated, e.g. -2.39 and 2.39.
        this.i2trl4yd = new Vector3D[8];
        this.i2trl4yd[0] = new Vector3D(-2.39, 0.9299999999999999, -1.18);
        this.i2trl4yd[1] = new Vector3D(2.39, 0.9299999999999999, -1.18);
        this.i2trl4yd[2] = new Vector3D(-1.71, 0.9299999999999999, -1.18);
        this.i2trl4yd[3] = new Vector3D(1.71, 0.9299999999999999, -1.18);
        this.i2trl4yd[4] = new Vector3D(-0.5, 3.37, -0.94);
        this.i2trl4yd[5] = new Vector3D(0.5, 3.37, -0.94);
        this.i2trl4yd[6] = new Vector3D(-1.08, -2.35, -0.97);
        this.i2trl4yd[7] = new Vector3D(1.08, -2.35, -0.97);
        // Index-aligned with i2trl4yd; the first four share 0 and -1 and carry 90 or -90 as the
        // third value, while the last four each have their own small first or second value.
        this.g5yjt8xa = new Angles3D[8];
        this.g5yjt8xa[0] = new Angles3D(0, -1, 90);
        this.g5yjt8xa[1] = new Angles3D(0, -1, -90);
        this.g5yjt8xa[2] = new Angles3D(0, -1, -90);
        this.g5yjt8xa[3] = new Angles3D(0, -1, 90);
        this.g5yjt8xa[4] = new Angles3D(2, 0, 47);
        this.g5yjt8xa[5] = new Angles3D(-2, 0, 43);
        this.g5yjt8xa[6] = new Angles3D(0, 2, 50);
        this.g5yjt8xa[7] = new Angles3D(0, 2, 40);
        this.h6ff2284 = true;
        this.j852qetk = "AN/APQ-100";
        this.oub5v74f = 37040.0;
        // Two mirrored positions; r5urwj9y below follows the same pattern, differing only in the
        // sign of the first coordinate.
        this.ywf3f04m = new Vector3D[2];
        this.ywf3f04m[0] = new Vector3D(-5.84, -3.45, -0.34);
        this.ywf3f04m[1] = new Vector3D(5.84, -3.45, -0.34);
        this.r5urwj9y = new Vector3D[2];
        this.r5urwj9y[0] = new Vector3D(-0.65, -5.33, -0.58);
        this.r5urwj9y[1] = new Vector3D(0.65, -5.33, -0.58);
        // Called after every scalar and array field above is set and before any table is loaded;
        // the F4DAircraft and F4D75Aircraft constructors keep the same placement.
        base.s26cx4f4();
        // Each Set receives a spacing, a starting value, the table and false; the drag, altitude
        // and both thrust tables get literals, while lift and moment pass locals with the same 0.1
        // and 0.0.
        this.k958kly2.Set(0.1, 0.0, dragMachTable, false);
        this.dohq5x42.Set(liftStep, liftStart, liftMachTable, false);
        this.bl7i5f38.Set(momentStep, momentStart, momentMachTable, false);
        this.u44n9482.Set(609.6, 0.0, altitudeThrustTable, false);
        this.m67fu56b.Set(0.1, 0.0, afterburnerMachTable, false);
        // The scaling applies to what Set has just loaded into m67fu56b, so it comes after that
        // call and after ca0k58i7 is assigned above.
        this.m67fu56b.MultiplyValues(this.ca0k58i7);
        this.r7y7k55s.Set(0.1, 0.0, militaryMachTable, false);
        // Same step for r7y7k55s with q47x15ar, 88964.4 here; F4DAircraft and F4D75Aircraft use
        // 91633.4, so their scaled military values come out about three percent higher from
        // identical factors.
        this.r7y7k55s.MultiplyValues(this.q47x15ar);
        // The last call, made once every table has been loaded and scaled.
        this.z97v5tp2();
    }

    /// <summary>
    /// Chains to the parameterless constructor, so all fields and tables are set first and s6r6p6tp
    /// is the final assignment, overriding any value it had before.
    /// </summary>
    public F4CAircraft(bool flag) : this() {
        this.s6r6p6tp = flag;
    }
}
	
/// <summary>
/// Repeats the F4CAircraft sequence with its own literals: he5pui85 of 1, a larger q47x15ar,
/// slightly different lift factors, ec747z2c and positions, plus one-entry t1476ma0, nouh0rv0 and
/// t8v54ea1 with thm4500b.
/// </summary>
public class F4DAircraft : liqp5wia {
    public F4DAircraft() : base() {
        this.w644g5m0 = "F-4D";
        this.wnm1rm5c = "F-4D Phantom II";
        this.t88om52o = k3xs0is5.vw7djewh.USAF;
        this.pec09tgt = 1966;
        this.uw0oe8z6 = 1967;
        this.b14l5e81 = 3;
        this.q17k383f = "F-4";
        this.he5pui85 = 1;
        this.dlv52w2o = 0.5;
        this.sy6vzg0w = 2;
        this.l5oxt2u5 = 4;
        this.u08123kp = 240;
        this.wa1b1v7q = 2;
        this.ro31v71p = true;
        this.cewt4ou1 = 3953.6000000000004;
        this.d20sgjj3 = 0.86;
        this.vcechw35 = true;
        this.iy42w682 = 23;
        this.kz1s43f5 = 4.5;
        this.c54v95fv = -9.37;
        this.zata875b = "The F-4D is an improved version of the US Air Force F-4C with gun pod and Falcon missiles.";
        this.u6gg61o8 = 13313.6;
        this.eis4v7kn = 5568.4;
        this.k476psbn = 124918.8;
        this.a7bc92r2 = 25560.8;
        this.z9h739y0 = 142783;
        this.v0841a62 = 49.24;
        this.z7q8kjgf = 11.79;
        this.fe1c96fk = 4.89;
        this.bx3qi928 = 8.5;
        this.vib415n6 = 404.79;
        this.hgm65956 = 2.095;
        this.bz3hv6ow = 0.98;
        this.x5rg5839 = 16764.0;
        this.uti9697r = 15849.6;
        this.ec747z2c = 0.0136;
        this.q79928iu = 3.388;
        this.r0woeqkg = 0.0206;
        this.o6zflzr3 = -15.8537;
        this.xw1dte8r = -1.9353;
        this.b23w402q = -0.496;
        this.p8219wey = -0.1021;
        this.n23cp5l8 = -0.181;
        this.qq373n7n = 0.015;
        this.pnh5m62g = 0.0975;
        this.u6414h5l = -0.0075;
        this.mw08l9bb = -0.9276;
        this.f14vv8c9 = 0.564;
        this.w18mf0k5 = 0.067;
        this.cl3v62d3 = 23.39;
        this.r4im22i9 = 230;
        this.lk2762l7 = 236.2;
        double[] dragMachTable = { 1, 1, 1, 1, 1, 1, 0.953, 0.949, 0.942, 0.942, 2.465, 2.376, 2.28, 2.223, 2.203,
                                   2.154, 2.11, 2.031, 1.965, 1.905, 1.851, 1.802 };
        this.j9164xrl = true;
        this.ca0k58i7 = 151239.6;
        this.q47x15ar = 91633.4;
        double[] altitudeThrustTable = { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446,
                                         0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.154, 0.14, 0.127, 0.115, 0 };
        double[] afterburnerMachTable = { 1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105,
                                          2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0 };
        double[] militaryMachTable = { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545,
                                       1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 0 };
        double liftStart = 0;
        double liftStep = 0.1;
        // Matches the F4CAircraft table through entry 6, then reads 0.968, 0.926, 0.926 and a flat
        // 0.692, each 0.001 or 0.002 higher.
        double[] liftMachTable = { 1, 1, 1, 1, 1, 1, 1, 0.968, 0.926, 0.926, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692, 0.692,
                                   0.692, 0.692, 0.692 };
        double momentStart = 0;
        double momentStep = 0.1;
        double[] momentMachTable = { 1.105, 1.099, 1.079, 1.046, 1, 0.993, 0.99, 0.978, 0.97, 0.969, 0.953, 0.81, 0.659, 0.547, 0.459,
                                     0.393, 0.335, 0.294, 0.262, 0.233, 0.221, 0.215 };
        this.nca458y5 = new string[] { "AIM-4D", "AIM-7E" };
        this.o420678x = new int[] { 4, 4 };
        this.i2trl4yd = new Vector3D[8];
        this.i2trl4yd[0] = new Vector3D(-2.05, 0.7300000000000002, -1.5);
        this.i2trl4yd[1] = new Vector3D(2.05, 0.7300000000000002, -1.5);
        this.i2trl4yd[2] = new Vector3D(-1.66, 0.7300000000000002, -1.11);
        this.i2trl4yd[3] = new Vector3D(1.66, 0.7300000000000002, -1.11);
        this.i2trl4yd[4] = new Vector3D(-0.5, 3.37, -0.94);
        this.i2trl4yd[5] = new Vector3D(0.5, 3.37, -0.94);
        this.i2trl4yd[6] = new Vector3D(-1.08, -2.35, -0.97);
        this.i2trl4yd[7] = new Vector3D(1.08, -2.35, -0.97);
        this.g5yjt8xa = new Angles3D[8];
        // The first two angle entries are all zero, and entries 2 and 3 carry -82 and 82 instead
        // of the ±90 pattern used in F4CAircraft; the last four match it.
        this.g5yjt8xa[0] = new Angles3D(0, 0, 0);
        this.g5yjt8xa[1] = new Angles3D(0, 0, 0);
        this.g5yjt8xa[2] = new Angles3D(0, 0, -82);
        this.g5yjt8xa[3] = new Angles3D(0, 0, 82);
        this.g5yjt8xa[4] = new Angles3D(2, 0, 47);
        this.g5yjt8xa[5] = new Angles3D(-2, 0, 43);
        this.g5yjt8xa[6] = new Angles3D(0, 2, 50);
        this.g5yjt8xa[7] = new Angles3D(0, 2, 40);
        // t1476ma0, nouh0rv0 and t8v54ea1 each hold one entry, keeping their lengths equal; the
        // position sits at first coordinate 0 rather than in a mirrored pair.
        this.t1476ma0 = new string[] { "GP_SUU16" };
        this.nouh0rv0 = new int[] { 1 };
        this.q7sz2xee = true;
        this.t8v54ea1 = new Vector3D[1];
        this.t8v54ea1[0] = new Vector3D(0, 1.41, -1.37);
        this.thm4500b = 1200;
        this.j852qetk = "AN/APQ-109";
        this.oub5v74f = 46300.0;
        this.ywf3f04m = new Vector3D[2];
        this.ywf3f04m[0] = new Vector3D(-5.84, -3.45, -0.34);
        this.ywf3f04m[1] = new Vector3D(5.84, -3.45, -0.34);
        this.r5urwj9y = new Vector3D[2];
        this.r5urwj9y[0] = new Vector3D(-0.65, -5.33, -0.58);
        this.r5urwj9y[1] = new Vector3D(0.65, -5.33, -0.58);
        base.s26cx4f4();
        this.k958kly2.Set(0.1, 0.0, dragMachTable, false);
        this.dohq5x42.Set(liftStep, liftStart, liftMachTable, false);
        this.bl7i5f38.Set(momentStep, momentStart, momentMachTable, false);
        this.u44n9482.Set(609.6, 0.0, altitudeThrustTable, false);
        this.m67fu56b.Set(0.1, 0.0, afterburnerMachTable, false);
        this.m67fu56b.MultiplyValues(this.ca0k58i7);
        this.r7y7k55s.Set(0.1, 0.0, militaryMachTable, false);
        this.r7y7k55s.MultiplyValues(this.q47x15ar);
        this.z97v5tp2();
    }

    /// <summary>
    /// As in F4CAircraft, runs after the full parameterless constructor, so the flag is applied
    /// last.
    /// </summary>
    public F4DAircraft(bool flag) : this() {
        this.s6r6p6tp = flag;
    }
}

/// <summary>
/// Inherits everything F4DAircraft sets, including its six tables, which are not reloaded here;
/// wnm1rm5c, the aerodynamic scalars and the thrust values therefore stay as F4DAircraft left them.
/// </summary>
public class F4D67Aircraft : F4DAircraft {
    /// <summary>
    /// base() runs the complete F4DAircraft constructor, including its s26cx4f4 and z97v5tp2 calls,
    /// before any line here; the assignments below then replace inherited values.
    /// </summary>
    public F4D67Aircraft() : base() {
        this.w644g5m0 = "F-4D_67";
        this.pec09tgt = 1967;
        this.uw0oe8z6 = 1970;
        this.b14l5e81 = 3;
        this.q41brd93 = true;
        this.yl51ks39 = true;
        this.q3fc77a1 = "F-4D";
        this.he5pui85 = 1.1;
        this.zata875b = "The F-4D in 1967 is upgraded with RWR gear and re-equipped with Sidewinder missiles.";
        // New arrays replace the inherited ones rather than editing them; positions return to the
        // F4CAircraft spacing but with -1.12 instead of -1.18, and the angles return to the ±90
        // pattern.
        this.nca458y5 = new string[] { "AIM-9E", "AIM-7E" };
        this.o420678x = new int[] { 4, 4 };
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
        this.g5yjt8xa[0] = new Angles3D(0, -1, 90);
        this.g5yjt8xa[1] = new Angles3D(0, -1, -90);
        this.g5yjt8xa[2] = new Angles3D(0, -1, -90);
        this.g5yjt8xa[3] = new Angles3D(0, -1, 90);
        this.g5yjt8xa[4] = new Angles3D(2, 0, 47);
        this.g5yjt8xa[5] = new Angles3D(-2, 0, 43);
        this.g5yjt8xa[6] = new Angles3D(0, 2, 50);
        this.g5yjt8xa[7] = new Angles3D(0, 2, 40);
        // t1476ma0 changes to a different single string, while nouh0rv0, t8v54ea1 and thm4500b are
        // reassigned the same values F4DAircraft already gave them.
        this.t1476ma0 = new string[] { "GP_SUU23" };
        this.nouh0rv0 = new int[] { 1 };
        this.q7sz2xee = true;
        this.t8v54ea1 = new Vector3D[1];
        this.t8v54ea1[0] = new Vector3D(0, 1.41, -1.37);
        this.thm4500b = 1200;
        // yu79l45l, q02p6x0n, l27mlo9y, h7w8kc5l and rp7eu7b4 are not assigned by F4DAircraft, so
        // these are the first values this class gives them.
        this.yu79l45l = 2;
        this.q02p6x0n = 30.0;
        this.l27mlo9y = true;
        this.h7w8kc5l = 90.7;
        this.rp7eu7b4 = true;
        // The only call made after the assignments; z97v5tp2 is not called again here, so its last
        // run was with the F4DAircraft values.
        base.l48z7j1a();
    }
}

/// <summary>
/// Derives straight from liqp5wia rather than from F4DAircraft, so it repeats the whole sequence;
/// he5pui85 is never assigned in this class and keeps whatever value the base constructor leaves.
/// </summary>
public class F4D75Aircraft : liqp5wia {
    public F4D75Aircraft() : base() {
        this.w644g5m0 = "F-4D_75";
        this.wnm1rm5c = "F-4D Phantom II";
        this.t88om52o = k3xs0is5.vw7djewh.USAF;
        this.pec09tgt = 1975;
        this.uw0oe8z6 = 1978;
        this.b14l5e81 = 3;
        this.q17k383f = "F-4";
        this.q41brd93 = true;
        this.yl51ks39 = true;
        this.q3fc77a1 = "F-4D_72";
        this.vcechw35 = true;
        this.dlv52w2o = 0.5;
        this.sy6vzg0w = 2;
        this.l5oxt2u5 = 4;
        this.u08123kp = 240;
        this.wa1b1v7q = 2;
        this.ro31v71p = true;
        this.cewt4ou1 = 3953.6000000000004;
        this.d20sgjj3 = 0.86;
        this.iy42w682 = 23;
        this.kz1s43f5 = 4.5;
        this.c54v95fv = -9.37;
        // zata875b is set to an empty string, whereas each of the other three classes assigns a
        // sentence.
        this.zata875b = string.Empty;
        this.u6gg61o8 = 13435.2;
        this.eis4v7kn = 5568.4;
        this.k476psbn = 126059.8;
        this.a7bc92r2 = 25794.2;
        this.z9h739y0 = 144087.1;
        this.v0841a62 = 49.24;
        this.z7q8kjgf = 11.79;
        this.fe1c96fk = 4.89;
        this.bx3qi928 = 8.5;
        this.vib415n6 = 404.79;
        this.hgm65956 = 2.095;
        this.bz3hv6ow = 0.98;
        this.x5rg5839 = 16764.0;
        this.uti9697r = 15849.6;
        // ec747z2c steps down across the variants, from 0.0144 in F4CAircraft to 0.0136 in
        // F4DAircraft and 0.0132 here, while mw08l9bb moves from -0.9209 to -0.9276 to -0.9315.
        this.ec747z2c = 0.0132;
        this.q79928iu = 3.388;
        this.r0woeqkg = 0.0206;
        this.o6zflzr3 = -15.8537;
        this.xw1dte8r = -1.9353;
        this.b23w402q = -0.496;
        this.p8219wey = -0.1021;
        this.n23cp5l8 = -0.181;
        this.qq373n7n = 0.015;
        this.pnh5m62g = 0.0975;
        this.u6414h5l = -0.0075;
        this.mw08l9bb = -0.9315;
        this.f14vv8c9 = 0.564;
        this.w18mf0k5 = 0.067;
        this.cl3v62d3 = 23.39;
        this.r4im22i9 = 230;
        this.lk2762l7 = 236.2;
        double[] dragMachTable = { 1, 1, 1, 1, 1, 1, 0.953, 0.949, 0.942, 0.942, 2.465, 2.376, 2.28, 2.223, 2.203, 2.154, 2.11, 
                                   2.031, 1.965, 1.905, 1.851, 1.802 };
        this.j9164xrl = true;
        this.ca0k58i7 = 151239.6;
        this.q47x15ar = 91633.4;
        double[] altitudeThrustTable = { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446,
                                         0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.154, 0.14, 0.127, 0.115, 0 };
        double[] afterburnerMachTable = { 1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105,
                                          2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0 };
        double[] militaryMachTable = { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545,
                                       1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 0 };
        double liftStart = 0;
        double liftStep = 0.1;
        // Same shape as the F4DAircraft lift table, each value after entry 6 being 0.001 higher
        // and ending in a flat 0.693.
        double[] liftMachTable = { 1, 1, 1, 1, 1, 1, 1, 0.969, 0.927, 0.927, 0.693, 0.693, 0.693, 0.693, 0.693, 0.693, 0.693, 0.693, 
                                   0.693, 0.693, 0.693, 0.693 };
        double momentStart = 0;
        double momentStep = 0.1;
        double[] momentMachTable = { 1.105, 1.099, 1.079, 1.046, 1, 0.993, 0.99, 0.978, 0.97, 0.969, 0.953, 0.81, 0.659, 0.547, 0.459,
                                     0.393, 0.335, 0.294, 0.262, 0.233, 0.221, 0.215 };
        this.nca458y5 = new string[] { "AIM-9J", "AIM-7E-2" };
        this.o420678x = new int[] { 4, 4 };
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
        this.g5yjt8xa[0] = new Angles3D(0, -1, 90);
        this.g5yjt8xa[1] = new Angles3D(0, -1, -90);
        this.g5yjt8xa[2] = new Angles3D(0, -1, -90);
        this.g5yjt8xa[3] = new Angles3D(0, -1, 90);
        this.g5yjt8xa[4] = new Angles3D(2, 0, 47);
        this.g5yjt8xa[5] = new Angles3D(-2, 0, 43);
        this.g5yjt8xa[6] = new Angles3D(0, 2, 50);
        this.g5yjt8xa[7] = new Angles3D(0, 2, 40);
        this.t1476ma0 = new string[] { "GP_SUU23" };
        this.nouh0rv0 = new int[] { 1 };
        this.q7sz2xee = true;
        this.t8v54ea1 = new Vector3D[1];
        this.t8v54ea1[0] = new Vector3D(0, 1.41, -1.37);
        this.thm4500b = 1200;
        this.j852qetk = "AN/APQ-109";
        this.oub5v74f = 46300.0;
        this.yu79l45l = 2;
        // q02p6x0n is 50.0 and h7w8kc5l is 285.76, compared with 30.0 and 90.7 in F4D67Aircraft.
        this.q02p6x0n = 50.0;
        this.l27mlo9y = true;
        this.h7w8kc5l = 285.76;
        // qc22upk8, qf3b757h, dc1rb396 and w60y2h0w are assigned only in this class.
        this.qc22upk8 = 6;
        this.qf3b757h = new Vector3D(2.17, -0.75, -1.11);
        this.dc1rb396 = new Vector3D(1.1, -9.06, -4.11);
        this.w60y2h0w = true;
        this.ywf3f04m = new Vector3D[2];
        this.ywf3f04m[0] = new Vector3D(-5.84, -3.45, -0.34);
        this.ywf3f04m[1] = new Vector3D(5.84, -3.45, -0.34);
        this.r5urwj9y = new Vector3D[2];
        this.r5urwj9y[0] = new Vector3D(-0.65, -5.33, -0.58);
        this.r5urwj9y[1] = new Vector3D(0.65, -5.33, -0.58);
        base.s26cx4f4();
        this.k958kly2.Set(0.1, 0.0, dragMachTable, false);
        this.dohq5x42.Set(liftStep, liftStart, liftMachTable, false);
        this.bl7i5f38.Set(momentStep, momentStart, momentMachTable, false);
        this.u44n9482.Set(609.6, 0.0, altitudeThrustTable, false);
        this.m67fu56b.Set(0.1, 0.0, afterburnerMachTable, false);
        this.m67fu56b.MultiplyValues(this.ca0k58i7);
        this.r7y7k55s.Set(0.1, 0.0, militaryMachTable, false);
        this.r7y7k55s.MultiplyValues(this.q47x15ar);
        // rp7eu7b4 is set after the tables are loaded but still before z97v5tp2, so that call runs
        // with it true; F4D67Aircraft likewise sets it before its final l48z7j1a call.
        this.rp7eu7b4 = true;
        this.z97v5tp2();
    }
}
