/*
 * Four aircraft configurations are built here by assigning fixed data to fields inherited from
 * liqp5wia: names, years, scalar settings, coefficient lists, weapon and station layouts, and
 * lookup tables. Each of F18CHornet, F18C1992 and F18ESuperHornet runs one fixed sequence: scalar
 * fields, local factor arrays, station arrays, a call to s26cx4f4, Set calls that load the tables,
 * and a final call to z97v5tp2. F18EBlockII does not repeat that sequence. It lets the Super
 * Hornet constructor run first, replaces selected fields, and then calls l48z7j1a. The overloads
 * taking an int or a bool run the full default constructor and then store that one argument.
 */
using ValleRa;
using ValleRa.Math;

/// <summary>
/// No members of its own beyond constructors; every value it sets lands in fields of liqp5wia.
/// </summary>
public class F18CHornet : liqp5wia // F/A-18C Hornet (1987)
{
    #region Constructors

    /// <summary>
    /// The order matters. cl3v62d3 must be assigned before sj6829k7 is built from it, and each
    /// table must be Set before MultiplyValues scales it. s26cx4f4 runs before the tables are
    /// loaded, and z97v5tp2 runs after all of them.
    /// </summary>
    public F18CHornet()
    {
        this.w644g5m0 = "F-18C";
        this.wnm1rm5c = "F/A-18C Hornet";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.USN;
        this.pec09tgt = 1987;
        this.uw0oe8z6 = 2050;
        this.b14l5e81 = 4;

        this.q17k383f = "F-18";

        this.s9n1509u = true;
        this.vcechw35 = true;
        this.g605l1zr = 12.0;
        this.z30qcb1s = 1.5;
        this.qcignz69 = 8.5;
        this.g90g0f75 = 1.1;
        this.dlv52w2o = 0.5;
        this.sy6vzg0w = 10.0;
        this.l5oxt2u5 = 10.0;
        this.u08123kp = 210.0;
        this.ro31v71p = true;
        this.cewt4ou1 = 2918.916;

        this.d20sgjj3 = 0.7;
        this.iy42w682 = 21.0;
        this.kz1s43f5 = 4.0;

        this.c54v95fv = 10.3;
        this.hj4820gu = "loading_f16a";
        this.zata875b = "The F/A-18C is an improved production version of F/A-18.";

        this.u6gg61o8 = 10453.0;
        this.eis4v7kn = 4930.0;

        this.k476psbn = 121777.4;
        this.a7bc92r2 = 24669.1;
        this.z9h739y0 = 143833.3;

        this.v0841a62 = 37.16;
        this.z7q8kjgf = 12.19;
        this.fe1c96fk = 3.05;
        this.bx3qi928 = 7.5;
        this.vib415n6 = 409.04;
        this.hgm65956 = 1.803;
        this.bz3hv6ow = 0.98;
        this.x5rg5839 = 15240.0;

        this.ec747z2c = 0.0938;
        this.q79928iu = 5.6763;
        this.r0woeqkg = 0.0161;
        this.o6zflzr3 = -43.5534;
        this.xw1dte8r = -6.5755;
        this.b23w402q = -0.8495;
        this.p8219wey = -0.0436;
        this.n23cp5l8 = -0.3676;
        this.qq373n7n = 0.0522;
        this.pnh5m62g = 0.1847;
        this.u6414h5l = 0.0074;
        this.mw08l9bb = -1.445;
        this.f14vv8c9 = 0.85;
        this.w18mf0k5 = 0.1;

        this.cl3v62d3 = 22.92;
        this.r4im22i9 = 270.0;

        this.lk2762l7 = 231.6;
        this.sod85zl8 = 3.0;

        // Passed to k958kly2.Set with step 0.1 and start 0.0, the same order the
        // firstStep/firstStart locals use below. The 20 entries therefore sit at keys 0.0, 0.1 …
        // 1.9. The jump from 1.094 at key 0.9 to 3.117 at key 1.0 is the table's largest step.
        double[] dragFactors = { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.984, 0.997, 1.008, 1.094, 3.117, 2.993, 2.648, 2.386, 2.216, 2.061, 1.935, 1.836, 1.752, 1.68 };

        this.j9164xrl = true;
        this.ca0k58i7 = 140566.2;
        this.q47x15ar = 94303.8;

        // Loaded with step 609.6 from 0.0. Its 28 entries reach key 27 × 609.6 = 16459.2, and the
        // last entry is 0.0.
        double[] altitudeFactors = { 1.0, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.25, 0.227, 0.206, 0.187, 0.17, 0.155, 0.14, 0.128, 0.0 };
        // These 21 entries (keys 0.0 to 2.0 at step 0.1) hold multipliers, not final values.
        // MultiplyValues later scales them by ca0k58i7, so the trailing 0.0 stays 0 after scaling.
        double[] firstScaleFactors = { 1.0, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 0.0 };
        double[] secondScaleFactors = { 1.0, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 0.0 };
        double firstStart = 0.0;
        double firstStep = 0.1;
        // From index 10 (key 1.0) onward every entry is 0.846, so the table is flat across its
        // upper half.
        double[] firstFactors = { 1.0, 1.0, 1.0, 1.0, 0.998, 0.985, 0.969, 0.95, 0.927, 0.927, 0.846, 0.846, 0.846, 0.846, 0.846, 0.846, 0.846, 0.846, 0.846, 0.846 };
        double secondStart = 0.0;
        double secondStep = 0.1;
        double[] secondFactors = { 1.105, 1.099, 1.079, 1.046, 0.999, 0.985, 0.973, 0.955, 0.942, 0.933, 0.852, 0.805, 0.765, 0.73, 0.7, 0.678, 0.659, 0.643, 0.635, 0.622 };

        // Parallel to o420678x. Index i of one array pairs with index i of the other, so both must
        // keep the same length.
        this.nca458y5 = new string[] { "AIM-9M", "AIM-7P" };
        this.o420678x = new int[] { 2, 4 };

        // Stations are stored in left/right pairs: even indices have negative x and odd indices
        // the mirrored positive x. g5yjt8xa below must keep the same length and index order, one
        // orientation per position.
        this.i2trl4yd = new Vector3D[6];
        this.i2trl4yd[0] = new Vector3D(-6.086, -0.991, -0.026);
        this.i2trl4yd[1] = new Vector3D(6.086, -0.991, -0.026);
        this.i2trl4yd[2] = new Vector3D(-3.423, 0.459, -0.771);
        this.i2trl4yd[3] = new Vector3D(3.423, 0.459, -0.771);
        this.i2trl4yd[4] = new Vector3D(-1.26, -0.802, -0.759);
        this.i2trl4yd[5] = new Vector3D(1.26, -0.802, -0.759);

        // Paired with i2trl4yd by index. Mirrored stations carry mirrored third angles: 90/−90 and
        // 53/−53.
        this.g5yjt8xa = new Angles3D[6];
        this.g5yjt8xa[0] = new Angles3D(-0.0, -4.5, 90.0);
        this.g5yjt8xa[1] = new Angles3D(0.0, -4.5, -90.0);
        this.g5yjt8xa[2] = new Angles3D(0.0, -3.0, 0.0);
        this.g5yjt8xa[3] = new Angles3D(0.0, -3.0, 0.0);
        this.g5yjt8xa[4] = new Angles3D(0.0, -1.0, 53.0);
        this.g5yjt8xa[5] = new Angles3D(0.0, -1.0, -53.0);

        // A single-entry group. The name, count and position arrays are parallel, each holding one
        // element.
        this.t1476ma0 = new string[] { "20MM_M61A2" };
        this.nouh0rv0 = new int[] { 1 };
        this.t8v54ea1 = new Vector3D[1];
        this.t8v54ea1[0] = new Vector3D(0.0, 8.653, 0.378);

        this.thm4500b = 578;
        this.j852qetk = "AN/APG-65";
        this.oub5v74f = 64820.0;
        this.qn916v55 = 2;
        this.yu79l45l = 2;
        this.q02p6x0n = 60.0;
        this.qc22upk8 = 6;

        // The second row's first value comes from cl3v62d3, so it only picks up the value set
        // earlier in this constructor: 22.92 − 2.0 = 20.92. The factor passed to MultiplyScale is
        // π/180.
        this.sj6829k7 = new TablePair(new double[,] { { 10.0, 0.0 }, { this.cl3v62d3 - 2.0, 1.0 } }, false);
        this.sj6829k7.MultiplyScale(0.017453292519943295);
        this.cez2326i = 2.0;

        // The left and right entries differ only in the sign of x, in both this array and
        // r5urwj9y.
        this.ywf3f04m = new Vector3D[2];
        this.ywf3f04m[0] = new Vector3D(-5.784, -0.928, 0.008); // L
        this.ywf3f04m[1] = new Vector3D(5.784, -0.928, 0.008); // R
        this.r5urwj9y = new Vector3D[2];
        this.r5urwj9y[0] = new Vector3D(-0.509, -6.045, 0.0); // L
        this.r5urwj9y[1] = new Vector3D(0.509, -6.045, 0.0); // R
        this.kj78n291 = true;

        // Called after every scalar and station field is set and before any table is loaded.
        this.s26cx4f4();

        // Each Set receives step, start, values and false, in that order.
        this.k958kly2.Set(0.1, 0.0, dragFactors, false);
        this.dohq5x42.Set(firstStep, firstStart, firstFactors, false);
        this.bl7i5f38.Set(secondStep, secondStart, secondFactors, false);
        this.u44n9482.Set(609.6, 0.0, altitudeFactors, false);
        this.m67fu56b.Set(0.1, 0.0, firstScaleFactors, false);
        // Scales the table loaded on the previous line. For example, the last nonzero entry 2.99 ×
        // 140566.2 = 420292.938. r7y7k55s below is scaled the same way by q47x15ar: 2.643 ×
        // 94303.8 ≈ 249244.94.
        this.m67fu56b.MultiplyValues(this.ca0k58i7);
        this.r7y7k55s.Set(0.1, 0.0, secondScaleFactors, false);
        this.r7y7k55s.MultiplyValues(this.q47x15ar);

        // Runs last, after all tables have been loaded and scaled.
        this.z97v5tp2();
    }

    /// <summary>
    /// this() runs the whole default setup first, so c29za9hj is assigned only after z97v5tp2 has
    /// run.
    /// </summary>
    public F18CHornet(int variantIndex) : this()
    {
        this.c29za9hj = variantIndex;
    }

    #endregion Constructors
}

/// <summary>
/// A sibling of F18CHornet, not a subclass, so it repeats the full setup sequence. Any change to
/// the shared steps must be made in both classes.
/// </summary>
public class F18C1992 : liqp5wia // F/A-18C Hornet (1992)
{
    #region Constructors

    /// <summary>
    /// g605l1zr and g90g0f75 are not assigned here, unlike in F18CHornet. They keep whatever
    /// liqp5wia or the field defaults give them.
    /// </summary>
    public F18C1992()
    {
        this.w644g5m0 = "F-18C_92";
        this.wnm1rm5c = "F/A-18C Hornet";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.USN;
        this.pec09tgt = 1992;
        this.uw0oe8z6 = 2050;
        this.b14l5e81 = 4;

        this.q17k383f = "F-18";

        // q3fc77a1 and r976kzbt both name "F-18C", the identifier that F18CHornet assigns to
        // w644g5m0.
        this.q41brd93 = true;
        this.yl51ks39 = true;
        this.q3fc77a1 = "F-18C";

        this.s9n1509u = true;
        this.vcechw35 = true;
        this.z30qcb1s = 1.5;
        this.qcignz69 = 8.5;
        this.dlv52w2o = 0.5;
        this.sy6vzg0w = 10.0;
        this.l5oxt2u5 = 10.0;
        this.u08123kp = 210.0;
        this.ro31v71p = true;
        this.cewt4ou1 = 2918.916;

        this.d20sgjj3 = 0.7;

        this.r976kzbt = "F-18C";
        this.iy42w682 = 20.0;
        this.kz1s43f5 = 4.0;

        this.c54v95fv = 10.3;
        this.hj4820gu = "loading_f16a";
        this.zata875b = "The F/A-18C in 1992 is upgraded with better engines and AMRAAM missiles.";

        this.u6gg61o8 = 10810.0;
        this.eis4v7kn = 4930.0;

        this.k476psbn = 125936.5;
        this.a7bc92r2 = 25511.6;
        this.z9h739y0 = 148745.6;

        this.v0841a62 = 37.16;
        this.z7q8kjgf = 12.19;
        this.fe1c96fk = 3.05;
        this.bx3qi928 = 7.5;
        this.vib415n6 = 409.04;
        this.hgm65956 = 1.803;
        this.bz3hv6ow = 0.98;
        this.x5rg5839 = 15240.0;

        this.ec747z2c = 0.092;
        this.q79928iu = 5.6763;
        this.r0woeqkg = 0.0161;
        // Among the coefficients, only ec747z2c, o6zflzr3 and mw08l9bb differ from the 1987 class.
        this.o6zflzr3 = -45.7311;
        this.xw1dte8r = -6.5755;
        this.b23w402q = -0.8495;
        this.p8219wey = -0.0436;
        this.n23cp5l8 = -0.3676;
        this.qq373n7n = 0.0522;
        this.pnh5m62g = 0.1847;
        this.u6414h5l = 0.0074;
        this.mw08l9bb = -1.4666;
        this.f14vv8c9 = 0.85;
        this.w18mf0k5 = 0.1;

        this.cl3v62d3 = 22.92;
        this.r4im22i9 = 270.0;

        this.lk2762l7 = 231.6;
        this.sod85zl8 = 3.0;

        double[] dragFactors = { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.984, 0.997, 1.008, 1.094, 3.117, 2.993, 2.648, 2.386, 2.216, 2.061, 1.935, 1.836, 1.752, 1.68 };

        this.j9164xrl = true;
        // The scale tables reuse the 1987 multiplier arrays, so only these two fields change their
        // results. The entry 2.99 now becomes 2.99 × 157914.6 = 472164.654.
        this.ca0k58i7 = 157914.6;
        this.q47x15ar = 97862.6;

        double[] altitudeFactors = { 1.0, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.25, 0.227, 0.206, 0.187, 0.17, 0.155, 0.14, 0.128, 0.0 };
        double[] firstScaleFactors = { 1.0, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 0.0 };
        double[] secondScaleFactors = { 1.0, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 0.0 };
        double firstStart = 0.0;
        double firstStep = 0.1;
        double[] firstFactors = { 1.0, 1.0, 1.0, 1.0, 0.999, 0.986, 0.97, 0.951, 0.928, 0.928, 0.847, 0.847, 0.847, 0.847, 0.847, 0.847, 0.847, 0.847, 0.847, 0.847 };
        double secondStart = 0.0;
        double secondStep = 0.1;
        double[] secondFactors = { 1.105, 1.099, 1.079, 1.046, 0.999, 0.986, 0.973, 0.956, 0.942, 0.933, 0.852, 0.806, 0.766, 0.73, 0.701, 0.679, 0.66, 0.644, 0.636, 0.622 };

        // The weapon counts stay {2, 4}. Only the second name differs from the 1987 list.
        this.nca458y5 = new string[] { "AIM-9M", "AIM-120A" };
        this.o420678x = new int[] { 2, 4 };

        this.i2trl4yd = new Vector3D[6];
        this.i2trl4yd[0] = new Vector3D(-6.086, -0.991, -0.026);
        this.i2trl4yd[1] = new Vector3D(6.086, -0.991, -0.026);
        this.i2trl4yd[2] = new Vector3D(-3.423, 0.459, -0.771);
        this.i2trl4yd[3] = new Vector3D(3.423, 0.459, -0.771);
        this.i2trl4yd[4] = new Vector3D(-1.26, -0.802, -0.759);
        this.i2trl4yd[5] = new Vector3D(1.26, -0.802, -0.759);

        this.g5yjt8xa = new Angles3D[6];
        this.g5yjt8xa[0] = new Angles3D(-0.0, -4.5, 90.0);
        this.g5yjt8xa[1] = new Angles3D(0.0, -4.5, -90.0);
        this.g5yjt8xa[2] = new Angles3D(0.0, -3.0, 0.0);
        this.g5yjt8xa[3] = new Angles3D(0.0, -3.0, 0.0);
        this.g5yjt8xa[4] = new Angles3D(0.0, -1.0, 53.0);
        this.g5yjt8xa[5] = new Angles3D(0.0, -1.0, -53.0);

        this.t1476ma0 = new string[] { "20MM_M61A2" };
        this.nouh0rv0 = new int[] { 1 };
        this.t8v54ea1 = new Vector3D[1];
        this.t8v54ea1[0] = new Vector3D(0.0, 8.653, 0.378);

        this.thm4500b = 578;
        this.j852qetk = "AN/APG-65";
        this.oub5v74f = 64820.0;
        this.qn916v55 = 2;
        this.yu79l45l = 2;
        this.q02p6x0n = 60.0;
        this.qc22upk8 = 6;

        this.sj6829k7 = new TablePair(new double[,] { { 10.0, 0.0 }, { this.cl3v62d3 - 2.0, 1.0 } }, false);
        this.sj6829k7.MultiplyScale(0.017453292519943295);
        this.cez2326i = 2.0;

        this.ywf3f04m = new Vector3D[2];
        this.ywf3f04m[0] = new Vector3D(-5.784, -0.928, 0.008); // L
        this.ywf3f04m[1] = new Vector3D(5.784, -0.928, 0.008); // R
        this.r5urwj9y = new Vector3D[2];
        this.r5urwj9y[0] = new Vector3D(-0.509, -6.045, 0.0); // L
        this.r5urwj9y[1] = new Vector3D(0.509, -6.045, 0.0); // R
        this.kj78n291 = true;

        // The same sequence as in F18CHornet: s26cx4f4, then table loading and scaling, then
        // z97v5tp2.
        this.s26cx4f4();

        this.k958kly2.Set(0.1, 0.0, dragFactors, false);
        this.dohq5x42.Set(firstStep, firstStart, firstFactors, false);
        this.bl7i5f38.Set(secondStep, secondStart, secondFactors, false);
        this.u44n9482.Set(609.6, 0.0, altitudeFactors, false);
        this.m67fu56b.Set(0.1, 0.0, firstScaleFactors, false);
        this.m67fu56b.MultiplyValues(this.ca0k58i7);
        this.r7y7k55s.Set(0.1, 0.0, secondScaleFactors, false);
        this.r7y7k55s.MultiplyValues(this.q47x15ar);

        this.z97v5tp2();
    }

    /// <summary>
    /// The full default setup runs before c29za9hj is stored.
    /// </summary>
    public F18C1992(int variantIndex) 
        : this()
    {
        this.c29za9hj = variantIndex;
    }
    
    #endregion Constructors
}

/// <summary>
/// Also the base of F18EBlockII. Every value set here that the subclass does not overwrite carries
/// into Block II.
/// </summary>
public class F18ESuperHornet : liqp5wia // F/A-18E Super Hornet (1999)
{
    #region Constructors

    public F18ESuperHornet()
    {
        this.w644g5m0 = "F-18E";
        this.wnm1rm5c = "F/A-18E Super Hornet";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.USN;
        this.pec09tgt = 1999;
        this.uw0oe8z6 = 2006;
        this.b14l5e81 = 4;

        this.q17k383f = "F-18";

        this.s9n1509u = true;
        this.vcechw35 = true;
        this.g605l1zr = 12.0;
        this.z30qcb1s = 1.5;
        this.qcignz69 = 8.5;
        this.g90g0f75 = 1.1;
        this.dlv52w2o = 0.5;
        this.sy6vzg0w = 10.0;
        this.l5oxt2u5 = 10.0;
        this.u08123kp = 270.0;
        this.ro31v71p = true;
        this.cewt4ou1 = 2918.916;

        this.d20sgjj3 = 0.7;
        this.iy42w682 = 22.0;
        this.kz1s43f5 = 4.0;

        this.c54v95fv = 10.3;
        this.hj4820gu = "loading_f16a";
        this.zata875b = "The F/A-18E is a larger re-design of the F/A-18 replacing all other aircraft types on US carriers.";

        this.u6gg61o8 = 14551.9;
        this.eis4v7kn = 6531.8;

        this.k476psbn = 195286.5;
        this.a7bc92r2 = 42928.1;
        this.z9h739y0 = 238651.2;

        this.v0841a62 = 46.45;
        this.z7q8kjgf = 13.63;
        this.fe1c96fk = 3.41;
        this.bx3qi928 = 7.6;
        this.vib415n6 = 377.52;
        this.hgm65956 = 1.803;
        this.bz3hv6ow = 0.98;
        this.x5rg5839 = 15933.0;

        this.ec747z2c = -0.0516;
        this.q79928iu = 5.3126;
        this.r0woeqkg = 0.0134;
        this.o6zflzr3 = -39.3996;
        this.xw1dte8r = -3.7306;
        this.b23w402q = -0.6478;
        this.p8219wey = -0.0122;
        this.n23cp5l8 = -0.3482;
        this.qq373n7n = 0.0202;
        this.pnh5m62g = 0.1083;
        this.u6414h5l = 0.0036;
        this.mw08l9bb = -1.0746;
        this.f14vv8c9 = 0.824;
        this.w18mf0k5 = 0.12;

        this.cl3v62d3 = 25.92;
        this.r4im22i9 = 225.0;

        this.lk2762l7 = 231.6;
        this.sod85zl8 = 3.0;

        double[] dragFactors = { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.981, 0.993, 1.002, 1.108, 3.24, 3.121, 2.751, 2.466, 2.283, 2.12, 1.99, 1.886, 1.799, 1.724 };

        this.j9164xrl = true;
        this.ca0k58i7 = 195725.0;
        this.q47x15ar = 123662.6;

        // This table has 30 entries instead of 28, so at step 609.6 it reaches key 29 × 609.6 =
        // 17678.4 before its final 0.0.
        double[] altitudeFactors = { 1.0, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.25, 0.227, 0.206, 0.187, 0.17, 0.155, 0.14, 0.128, 0.116, 0.105, 0.0 };
        double[] firstScaleFactors = { 1.0, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 0.0 };
        double[] secondScaleFactors = { 1.0, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 0.0 };
        double firstStart = 0.0;
        double firstStep = 0.1;
        double[] firstFactors = { 1.0, 1.0, 1.0, 1.0, 1.0, 0.994, 0.978, 0.958, 0.935, 0.935, 0.816, 0.816, 0.816, 0.816, 0.816, 0.816, 0.816, 0.816, 0.816, 0.816 };
        double secondStart = 0.0;
        double secondStep = 0.1;
        double[] secondFactors = { 1.134, 1.126, 1.101, 1.06, 1.0, 0.989, 0.978, 0.961, 0.95, 0.926, 0.816, 0.76, 0.71, 0.667, 0.631, 0.604, 0.581, 0.561, 0.551, 0.535 };

        // The counts {4, 6} pair by index with these names. F18EBlockII replaces both arrays.
        this.nca458y5 = new string[] { "AIM-9M", "AIM-120C" };
        this.o420678x = new int[] { 4, 6 };

        // Ten stations in mirrored pairs. Indices 8 and 9 are the pair that jqj8liz4 below marks
        // false.
        this.i2trl4yd = new Vector3D[10];
        this.i2trl4yd[0] = new Vector3D(-4.558, -0.838, -0.434);
        this.i2trl4yd[1] = new Vector3D(4.558, -0.838, -0.434);
        this.i2trl4yd[2] = new Vector3D(-6.826, -1.74, 0.0261);
        this.i2trl4yd[3] = new Vector3D(6.826, -1.74, 0.0261);
        this.i2trl4yd[4] = new Vector3D(-3.972, -0.109, -0.594);
        this.i2trl4yd[5] = new Vector3D(3.972, -0.109, -0.594);
        this.i2trl4yd[6] = new Vector3D(-3.347, -0.065, -0.594);
        this.i2trl4yd[7] = new Vector3D(3.347, -0.065, -0.594);
        this.i2trl4yd[8] = new Vector3D(-1.328, -1.563, -0.997);
        this.i2trl4yd[9] = new Vector3D(1.328, -1.563, -0.997);

        this.g5yjt8xa = new Angles3D[10];
        this.g5yjt8xa[0] = new Angles3D(-4.0, -1.5, 0.0);
        this.g5yjt8xa[1] = new Angles3D(4.0, -1.5, 0.0);
        this.g5yjt8xa[2] = new Angles3D(0.0, -1.5, 90.0);
        this.g5yjt8xa[3] = new Angles3D(0.0, -1.5, -90.0);
        this.g5yjt8xa[4] = new Angles3D(-4d, -1.5, 0.0);
        this.g5yjt8xa[5] = new Angles3D(4d, -1.5, 0.0);
        this.g5yjt8xa[6] = new Angles3D(-4d, -1.5, 0.0);
        this.g5yjt8xa[7] = new Angles3D(4d, -1.5, 0.0);
        this.g5yjt8xa[8] = new Angles3D(0.0, 0.0, 45.0);
        this.g5yjt8xa[9] = new Angles3D(0.0, 0.0, -45.0);

        // One flag per station index, so its length must match i2trl4yd (10 here). Only the last
        // pair is false.
        this.jqj8liz4 = new bool[] { true, true, true, true, true, true, true, true, false, false };

        this.t1476ma0 = new string[] { "20MM_M61A2" };
        this.nouh0rv0 = new int[] { 1 };
        this.t8v54ea1 = new Vector3D[1];
        this.t8v54ea1[0] = new Vector3D(0.0, 8.581, 0.376);

        this.thm4500b = 578;
        this.j852qetk = "AN/APG-73";
        this.oub5v74f = 83340.0;
        this.qn916v55 = 2;
        this.yu79l45l = 2;
        this.q02p6x0n = 70.0;
        this.qc22upk8 = 6;
        this.mbzkzt8b = 0.1;

        // Uses the Super Hornet's cl3v62d3, giving 25.92 − 2.0 = 23.92 for the second row.
        this.sj6829k7 = new TablePair(new double[,] { { 10.0, 0.0 }, { this.cl3v62d3 - 2.0, 1.0 } }, false);
        this.sj6829k7.MultiplyScale(0.017453292519943295);
        this.cez2326i = 2.0;

        this.ywf3f04m = new Vector3D[2];
        this.ywf3f04m[0] = new Vector3D(-6.636, -1.476, 0.018); // L
        this.ywf3f04m[1] = new Vector3D(6.636, -1.476, 0.018); // R
        this.r5urwj9y = new Vector3D[2];
        this.r5urwj9y[0] = new Vector3D(-0.509, -7.331, 0.0); // L
        this.r5urwj9y[1] = new Vector3D(0.509, -7.331, 0.0); // R
        this.kj78n291 = true;

        this.s26cx4f4();

        this.k958kly2.Set(0.1, 0.0, dragFactors, false);
        this.dohq5x42.Set(firstStep, firstStart, firstFactors, false);
        this.bl7i5f38.Set(secondStep, secondStart, secondFactors, false);
        this.u44n9482.Set(609.6, 0.0, altitudeFactors, false);
        this.m67fu56b.Set(0.1, 0.0, firstScaleFactors, false);
        this.m67fu56b.MultiplyValues(this.ca0k58i7);
        this.r7y7k55s.Set(0.1, 0.0, secondScaleFactors, false);
        this.r7y7k55s.MultiplyValues(this.q47x15ar);

        this.z97v5tp2();
    }

    /// <summary>
    /// Runs the default setup, then stores the flag in s6r6p6tp.
    /// </summary>
    public F18ESuperHornet(bool option)
        : this()
    {
        this.s6r6p6tp = option;
    }

    /// <summary>
    /// The full default setup runs before c29za9hj is stored.
    /// </summary>
    public F18ESuperHornet(int variantIndex)
        : this()
    {
        this.c29za9hj = variantIndex;
    }

    #endregion Constructors
}

/// <summary>
/// Inherits the complete Super Hornet configuration and changes only selected fields.
/// </summary>
public class F18EBlockII : F18ESuperHornet // F/A-18E Super Hornet Block II (2005)
{
    #region Constructors

    /// <summary>
    /// The implicit base() call runs the entire F18ESuperHornet constructor first, including
    /// s26cx4f4, all table loading and z97v5tp2. The coefficients, tables, gun data and gear
    /// positions therefore stay as the Super Hornet set them. This body neither repeats those calls
    /// nor rebuilds those tables.
    /// </summary>
    public F18EBlockII()
    {
        this.w644g5m0 = "F-18E_05";
        this.pec09tgt = 2005;
        this.uw0oe8z6 = 2050;
        this.b14l5e81 = 4;
        this.q41brd93 = true;
        this.yl51ks39 = true;
        this.q3fc77a1 = "F-18E_03";

        this.kpp216ns = "Block II";

        this.zata875b = "The F/A-18E in 2005 is upgraded to Block II with more advanced avionics.";

        // The counts {4, 10} pair by index with these names.
        this.nca458y5 = new string[] { "AIM-9X", "AIM-120C" };
        this.o420678x = new int[] { 4, 10 };

        // Fourteen stations. Indices 0–7 match the base layout, 8–11 add two new mirrored pairs,
        // and 12–13 repeat the base's last pair (its 8–9).
        this.i2trl4yd = new Vector3D[14];
        this.i2trl4yd[0] = new Vector3D(-4.558, -0.838, -0.434);
        this.i2trl4yd[1] = new Vector3D(4.558, -0.838, -0.434);
        this.i2trl4yd[2] = new Vector3D(-6.826, -1.74, 0.0261);
        this.i2trl4yd[3] = new Vector3D(6.826, -1.74, 0.0261);
        this.i2trl4yd[4] = new Vector3D(-3.972, -0.109, -0.594);
        this.i2trl4yd[5] = new Vector3D(3.972, -0.109, -0.594);
        this.i2trl4yd[6] = new Vector3D(-3.347, -0.065, -0.594);
        this.i2trl4yd[7] = new Vector3D(3.347, -0.065, -0.594);
        this.i2trl4yd[8] = new Vector3D(-2.746, -0.109, -0.563);
        this.i2trl4yd[9] = new Vector3D(2.746, -0.109, -0.563);
        this.i2trl4yd[10] = new Vector3D(-2.121, -0.065, -0.563);
        this.i2trl4yd[11] = new Vector3D(2.121, -0.065, -0.563);
        this.i2trl4yd[12] = new Vector3D(-1.328, -1.563, -0.997);
        this.i2trl4yd[13] = new Vector3D(1.328, -1.563, -0.997);

        // Must stay the same length as i2trl4yd. The new indices 8–11 reuse the ±4 first-angle
        // pattern of indices 4–7.
        this.g5yjt8xa = new Angles3D[14];
        this.g5yjt8xa[0] = new Angles3D(-4.0, -1.5, 0.0);
        this.g5yjt8xa[1] = new Angles3D(4.0, -1.5, 0.0);
        this.g5yjt8xa[2] = new Angles3D(0.0, -1.5, 90.0);
        this.g5yjt8xa[3] = new Angles3D(0.0, -1.5, -90.0);
        this.g5yjt8xa[4] = new Angles3D(-4d, -1.5, 0.0);
        this.g5yjt8xa[5] = new Angles3D(4d, -1.5, 0.0);
        this.g5yjt8xa[6] = new Angles3D(-4d, -1.5, 0.0);
        this.g5yjt8xa[7] = new Angles3D(4d, -1.5, 0.0);
        this.g5yjt8xa[8] = new Angles3D(-4d, -1.5, 0.0);
        this.g5yjt8xa[9] = new Angles3D(4d, -1.5, 0.0);
        this.g5yjt8xa[10] = new Angles3D(-4d, -1.5, 0.0);
        this.g5yjt8xa[11] = new Angles3D(4d, -1.5, 0.0);
        this.g5yjt8xa[12] = new Angles3D(0.0, 0.0, 45.0);
        this.g5yjt8xa[13] = new Angles3D(0.0, 0.0, -45.0);

        // Its 14 flags match the 14 stations. As in the base, only the last pair is false, now at
        // indices 12 and 13.
        this.jqj8liz4 = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true, false, false };

        // These fields overwrite values the base constructor set. yu79l45l, qc22upk8 and mbzkzt8b
        // are reassigned with the same values the base used.
        this.j852qetk = "AN/APG-79";
        this.oub5v74f = 194460.0;
        this.qn916v55 = 3;
        this.yu79l45l = 2;
        this.q02p6x0n = 80.0;
        this.qc22upk8 = 6;
        this.mbzkzt8b = 0.1;

        // Runs once, after all overrides, and is the last step of this constructor.
        this.l48z7j1a();
    }

    /// <summary>
    /// The chain is F18ESuperHornet(), then this class's default body, then s6r6p6tp.
    /// F18ESuperHornet(bool) is not used.
    /// </summary>
    public F18EBlockII(bool option)
        : this()
    {
        this.s6r6p6tp = option;
    }

    /// <summary>
    /// Both constructor bodies run before c29za9hj is stored.
    /// </summary>
    public F18EBlockII(int variantIndex)
        : this()
    {
        this.c29za9hj = variantIndex;
    }

    #endregion Constructors
}
