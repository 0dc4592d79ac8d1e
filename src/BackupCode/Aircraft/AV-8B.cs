using System;

using ValleRa.Math;

/// <summary>
/// The AV-8B is an upgraded version of the Harrier optimised for the US Marine Corps.
/// </summary>
public class HarrierAV8B : ValleRa.liqp5wia
{
    /// <summary>
    /// The scalars come first. The lookup tables are filled only after s26cx4f4() runs, and
    /// z97v5tp2 is called last, once every value above is assigned.
    /// </summary>
    public HarrierAV8B()
    {
        this.w644g5m0 = "AV-8B";    //Display Abbreviation
        this.wnm1rm5c = "AV-8B Harrier II";    //Display Name
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.USMC;    //Origin/Country
        this.pec09tgt = 1985;    //Beginning of Service Year
        this.uw0oe8z6 = 2012;   //End of Service Year

        b14l5e81 = 1;
        q17k383f = "Harrier";

        c6729364 = false;  //is A2A missile capable
        s9n1509u = true;  //is A2G missile capable
        n511pl4u = true;  //is bomb capable

        qcignz69 = 8.5;
        dlv52w2o = 0.5;
        sy6vzg0w = 2;
        l5oxt2u5 = 4;
        u08123kp = 240;
        ro31v71p = true;
        cewt4ou1 = 698.6;
        d20sgjj3 = 0.6;
        iy42w682 = 20;
        kz1s43f5 = 4;

        c54v95fv = 7.56;  //Wing Span
        zata875b = "The AV-8B is a second-generation Harrier with new wings and larger payload.";

        u6gg61o8 = 5822.0;    eis4v7kn = 3400.0;     k476psbn = 32907.1;      a7bc92r2 = 6358.2;    z9h739y0 = 35696.4;

        v0841a62 = 22.61;   //Wing Area
        z7q8kjgf = 9.25;   //Wing Sweep Angle
        fe1c96fk = 2.44;   //Wing Aspect Ratio
        bx3qi928 = 7.6;   //Length
        vib415n6 = 295.98;   //Height

        hgm65956 = 0.92;   //Oswald Factor for lift
        bz3hv6ow = 0.92;   //Oswald Factor for induced drag

        x5rg5839 = 13716;   //Max Thrust Altitude
        ec747z2c = -0.01;   //Max Thrust Mach Number
        q79928iu = 4.4015;   //Max Thrust SL 100 Percent
        r0woeqkg = 0.0219;   //Max Thrust Slope

        //Available Lift over Alpha graph
        o6zflzr3 = -29.713200;
        xw1dte8r = -3.689400;
        b23w402q = -0.759600;
        p8219wey = -0.0013;
        n23cp5l8 = -0.290100;
        qq373n7n = 0.014600;
        pnh5m62g = 0.087100;
        u6414h5l = -0.018100;
        mw08l9bb = -0.966600;

        f14vv8c9 = 0.726;   //Mach Change (Best Acceleration)
        w18mf0k5 = 0.182;   //Mach Duration (Best Acceleration)

        cl3v62d3 = 23.5;   //Takeoff Speed
        r4im22i9 = 197.38;   //Speed 20 Degrees after Takeoff
        lk2762l7 = 177.12;   //Speed 15 Nm before Landing

        double[] sfcLowLiftMs = { 1, 1, 1, 1, 1, 1, 0.957, 0.954, 0.949, 1.303, 4.327, 3.621, 4.811 };
        this.j9164xrl = false;
        // This is the scale factor for the r7y7k55s table below, so it must be assigned before
        // MultiplyValues runs on that table.
        this.q47x15ar = 95859.2;

        // This is set below with a 609.6 step from 0.0. Its 26 entries span 0 to 15240 (25 ×
        // 609.6), and the entry at the top is 0.0.
        double[] liftLoadFacs = { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.222, 0.177, 0.137, 0.104, 0.076, 0.052, 0 };
        double liftLoadAltitude = 0.0;
        double liftLoadAltitudeStep = 609.6;

        // The 12 entries at 0.1 steps from 0.0 cover 0.0 to 1.1, and the final entry is 0.0. These
        // are ratios until the table is scaled by q47x15ar.
        double[] mach = { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0 };
        double machStart = 0.0;
        double machStep = 0.1;

        double[] thrustAltCorr = { 1, 1, 1, 1, 1, 1, 0.970, 0.932, 0.886, 0.886, 0.654, 0.654, 0.654 };
        double tacStart = 0.0;
        double tacStep = 0.1;

        double[] thrustDragCorr = { 1.241, 1.226, 1.181, 1.107, 1.0, 0.985, 0.978, 0.963, 0.963, 0.897, 0.728, 0.633, 0.550 };
        double tdcStart = 0;
        double tdcStep = 0.1;

        //Available Thrust Correction over Altitude
        double[] thrustCorr = { 0.87, 0.876, 0.881, 0.886, 0.891, 0.896, 0.900, 0.904, 0.907, 0.910, 0.913, 0.915, 0.917, 0.919, 0.920, 0.920, 0.920, 0.920, 0.920, 0.920, 0.920, 0.920, 0.920, 0.920, 0.874, 0.0 };
        double atcAlt = 0.0;
        double atcAltStep = 609.6;
        // This table is created here, unlike the ones filled after s26cx4f4(). At a 609.6 step its
        // 26 entries reach 15240, and the last is 0.0.
        this.ue842w53 = new Table1D();
        this.ue842w53.Set(atcAltStep, atcAlt, thrustCorr, false);

        //Inventory
        this.b2x973f5 = new Vector3D(36000.0, 17368.0, 32760.0);

        this.nca458y5 = new string[] { "AIM-9M" };   //Usable A2A Weapons
        // Counts match the weapon names above by index. i2trl4yd holds one position per station,
        // so its length (4) must equal the sum of the counts.
        this.o420678x = new int[] { 4 };   //Number of A2A Weapon Stations
        this.i2trl4yd = new Vector3D[4];
        this.i2trl4yd[0] = new Vector3D(-4.11, -0.882, -0.687);
        this.i2trl4yd[1] = new Vector3D(4.11, -0.882, -0.687);
        this.i2trl4yd[2] = new Vector3D(-3.36, -0.445, -0.654);
        // There are two mirrored pairs, with the left and right of each differing only in the sign
        // of X.
        this.i2trl4yd[3] = new Vector3D(3.36, -0.445, -0.654);

        this.t1476ma0 = new string[] { "25MM_GAU12" };   //Usable A/G Weapons
        // One station, so t8v54ea1 holds exactly one position.
        this.nouh0rv0 = new int[] { 1 };   //Number of A/G Weapon Stations
        this.t8v54ea1 = new Vector3D[1];
        this.t8v54ea1[0] = new Vector3D(-0.546, 1.973, -0.989);

        this.thm4500b = 300;
                this.yu79l45l = 2;
                this.qc22upk8 = 6;
                this.q02p6x0n = 50;
                this.l27mlo9y = true;      //has angled HMD
                this.h7w8kc5l = 285.76;      //HMD Resolution Height
        this.ywf3f04m = new Vector3D[2];
        this.ywf3f04m[0] = new Vector3D(-4.6, -1.71, -0.22);
        this.ywf3f04m[1] = new Vector3D(4.6, -1.71, -0.22);

        // k958kly2, dohq5x42, bl7i5f38, u44n9482 and r7y7k55s are not created in this constructor,
        // and they are filled only after this call.
        this.s26cx4f4();
        this.k958kly2.Set(0.1, 0.0, sfcLowLiftMs, false);
        this.dohq5x42.Set(tacStep, tacStart, thrustAltCorr, false);
        this.bl7i5f38.Set(tdcStep, tdcStart, thrustDragCorr, false);
        this.u44n9482.Set(liftLoadAltitudeStep, liftLoadAltitude, liftLoadFacs, false);
        this.r7y7k55s.Set(machStep, machStart, mach, false);
        // This must follow Set, because it scales the values just loaded. The entry at 0.0 becomes
        // 95859.2, and the one at 0.5 becomes 1.017 × 95859.2 ≈ 97488.8.
        this.r7y7k55s.MultiplyValues(this.q47x15ar);

        //Performance
        this.z97v5tp2();
    }

        /// <summary>
        /// This runs the parameterless constructor first, so every value above is in place before
        /// c29za9hj is set.
        /// </summary>
        public HarrierAV8B(int variant)
            : this()
        {
            this.c29za9hj = variant;
        }
}
