using System;


using ValleRa.Math;
/// <summary>
/// The AV-8A is a US Marine Corps variant of the Harrier.
/// </summary>
public class HarrierAV8A : ValleRa.liqp5wia
{
    /// <summary>
    /// The scalars come first. The lookup tables are filled only after s26cx4f4() runs, and
    /// z97v5tp2 is called last, once every value above is assigned.
    /// </summary>
    public HarrierAV8A()
    {
        this.w644g5m0 = "AV-8A";    //Display Abbreviation
        this.wnm1rm5c = "AV-8A Harrier";    //Display Name
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.USMC;    //Origin/Country
        this.pec09tgt = 1971;    //Beginning of Service Year
        this.uw0oe8z6 = 1972;   //End of Service Year

        b14l5e81 = 2;
        q17k383f = "Harrier";

        c6729364 = false;  //is A2A missile capable
        s9n1509u = true;  //is A2G missile capable
        n511pl4u = true;  //is bomb capable

        qcignz69 = 8.5;
        dlv52w2o = 0.5;
        sy6vzg0w = 2;
        l5oxt2u5 = 4;
        u08123kp = 150;
        cewt4ou1 = 698.6;
        d20sgjj3 = 0.6;
        iy42w682 = 20;
        kz1s43f5 = 4;

        c54v95fv = 7.05;  //Wing Span
        zata875b = "The AV-8A is a version of the British Harrier used by the US Marine Corps.";

        u6gg61o8 = 5427.8;    eis4v7kn = 2295.0;     k476psbn = 30679.0;      a7bc92r2 = 5927.7;    z9h739y0 = 33279.5;

        v0841a62 = 18.68;   //Wing Area
        z7q8kjgf = 7.7;   //Wing Sweep Angle
        fe1c96fk = 2.57;   //Wing Aspect Ratio
        bx3qi928 = 7.8;   //Length
        vib415n6 = 308.7;   //Height

        hgm65956 = 0.96;   //Oswald Factor for lift
        bz3hv6ow = 0.96;   //Oswald Factor for induced drag

        x5rg5839 = 15697.2;   //Max Thrust Altitude
        ec747z2c = 0.08;   //Max Thrust Mach Number
        q79928iu = 4.149;   //Max Thrust SL 100 Percent
        r0woeqkg = 0.0229;   //Max Thrust Slope

        //Available Lift over Alpha graph
        o6zflzr3 = -27.9715;
        xw1dte8r = -1.7319;
        b23w402q = -0.8562;
        p8219wey = -0.0003;
        n23cp5l8 = -0.2646;
        qq373n7n = 0.0189;
        pnh5m62g = 0.0132;
        u6414h5l = 0.0023;
        mw08l9bb = -0.6542;

        f14vv8c9 = 0.766;   //Mach Change (Best Acceleration)
        w18mf0k5 = 0.136;   //Mach Duration (Best Acceleration)

        cl3v62d3 = 23;   //Takeoff Speed
        r4im22i9 = 237.14;   //Speed 20 Degrees after Takeoff
        lk2762l7 = 177.21;   //Speed 15 Nm before Landing

        double[] sfcLowLiftMs = { 1, 1, 1, 1, 1, 1, 0.954, 0.951, 0.945, 1.007, 3.94, 3.215, 4.361 };
        this.j9164xrl = false;
        // This is the scale factor for the r7y7k55s table below, so it must be assigned before
        // MultiplyValues runs on that table.
        this.q47x15ar = 93101.0;

        // This is set below with a 609.6 step from 0.0. Its 29 entries span 0 to 17068.8 (28 ×
        // 609.6), and the entry at the top is 0.0.
        double[] liftLoadFacs = { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.234, 0.198, 0.166, 0.139, 0.115, 0.095, 0.077, 0.062, 0.049, 0 };
        double liftLoadAltitude = 0.0;
        double liftLoadAltitudeStep = 609.6;

        // The 12 entries at 0.1 steps from 0.0 cover 0.0 to 1.1, and the final entry is 0.0. These
        // are ratios until the table is scaled by q47x15ar.
        double[] mach = { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0 };
        double machStart = 0.0;
        double machStep = 0.1;

        double[] thrustAltCorr = { 1, 1, 1, 1, 1, 1, 0.977, 0.939, 0.894, 0.894, 0.646, 0.646, 0.646 };
        double tacStart = 0.0;
        double tacStep = 0.1;

        double[] thrustDragCorr = { 1.252, 1.237, 1.19, 1.111, 1.0, 0.985, 0.978, 0.963, 0.963, 0.96, 0.806, 0.701, 0.609 };
        double tdcStart = 0;
        double tdcStep = 0.1;

        //Available Thrust Correction over Altitude
        double[] thrustCorr = { 0.907, 0.913, 0.919, 0.925, 0.93, 0.934, 0.939, 0.943, 0.946, 0.949, 0.952, 0.955, 0.957, 0.958, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.953, 0.934, 0.91, 0.0 };
        double atcAlt = 0.0;
        double atcAltStep = 609.6;
        // This table is created here, unlike the ones filled after s26cx4f4(). At a 609.6 step its
        // 29 entries reach 17068.8, and the last is 0.0.
        this.ue842w53 = new Table1D();
        this.ue842w53.Set(atcAltStep, atcAlt, thrustCorr, false);

        //Inventory
        this.b2x973f5 = new Vector3D(36000.0, 17368.0, 32760.0);

        this.nca458y5 = new string[] { "AIM-9G" };   //Usable A2A Weapons
        // Counts match the weapon names above by index. i2trl4yd holds one position per station,
        // so its length (2) must equal the sum of the counts.
        this.o420678x = new int[] { 2 };   //Number of A2A Weapon Stations
        this.i2trl4yd = new Vector3D[2];
        this.i2trl4yd[0] = new Vector3D(-2.71, -0.56, -0.476);
        // The pair is mirrored left and right by the sign of X.
        this.i2trl4yd[1] = new Vector3D(2.71, -0.56, -0.476);

        this.t1476ma0 = new string[] { "30MM_ADEN4" };   //Usable A/G Weapons
        this.nouh0rv0 = new int[] { 2 };   //Number of A/G Weapon Stations
        this.t8v54ea1 = new Vector3D[2];
        this.t8v54ea1[0] = new Vector3D(-0.43, 1.76, -1.02);
        this.t8v54ea1[1] = new Vector3D(0.43, 1.76, -1.02);

        this.thm4500b = 260;
        this.ywf3f04m = new Vector3D[2];
        this.ywf3f04m[0] = new Vector3D(-3.68, -1.74, -0.18);
        this.ywf3f04m[1] = new Vector3D(3.68, -1.74, -0.18);

        // k958kly2, dohq5x42, bl7i5f38, u44n9482 and r7y7k55s are not created in this constructor,
        // and they are filled only after this call.
        this.s26cx4f4();
        // There are 13 entries at 0.1 steps from 0.0, covering 0.0 to 1.2.
        this.k958kly2.Set(0.1, 0.0, sfcLowLiftMs, false);
        this.dohq5x42.Set(tacStep, tacStart, thrustAltCorr, false);
        this.bl7i5f38.Set(tdcStep, tdcStart, thrustDragCorr, false);
        this.u44n9482.Set(liftLoadAltitudeStep, liftLoadAltitude, liftLoadFacs, false);
        this.r7y7k55s.Set(machStep, machStart, mach, false);
        // This must follow Set, because it scales the values just loaded. The entry at 0.0 becomes
        // 1 × 93101.0 = 93101.0, and the one at 0.5 becomes 1.017 × 93101.0 ≈ 94683.7.
        this.r7y7k55s.MultiplyValues(this.q47x15ar);

        //Performance
        this.z97v5tp2();
    }
}
