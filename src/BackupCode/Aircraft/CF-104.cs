using System;

using ValleRa.Math;

/// <summary>
/// The CF-104 is the Canadian equivalent of the F-104 from the 1960s.
/// </summary>
public class StarfighterCF104 : ValleRa.liqp5wia
{
    /// <summary>
    /// The scalars come first. The lookup tables are filled only after s26cx4f4() runs, and
    /// z97v5tp2 is called last, once every value above is assigned.
    /// </summary>
    public StarfighterCF104()
    {
        this.w644g5m0 = "CF-104";    //Display Abbreviation
        this.wnm1rm5c = "CF-104 Starfighter";    //Display Name
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.CANADA_OLD;    //Origin/Country
        this.pec09tgt = 1962;    //Beginning of Service Year
        this.uw0oe8z6 = 1971;   //End of Service Year

        b14l5e81 = 3;
        q17k383f = "F-104";
        vcechw35 = true;  //A2A Gun

        dlv52w2o = 0.5;
        sy6vzg0w = 2;
        l5oxt2u5 = 2;
        u08123kp = 210;
        cewt4ou1 = 2151.88;
        d20sgjj3 = 0.84;
        iy42w682 = 20;
        kz1s43f5 = 4;

        c54v95fv = 9.99;  //Wing Span
        zata875b = "The CF-104 is an export version of F-104 for Canada with its cannon replaced with extra fuel.";

        u6gg61o8 = 6309.1;    eis4v7kn = 2981.1;     k476psbn = 67808.9;      a7bc92r2 = 4106.0;    z9h739y0 = 69032.9;

        v0841a62 = 18.22;   //Wing Area
        z7q8kjgf = 6.69;   //Wing Sweep Angle
        fe1c96fk = 2.91;   //Wing Aspect Ratio
        bx3qi928 = 7.33;   //Length
        vib415n6 = 386.06;   //Height

        hgm65956 = 2.35;   //Oswald Factor for lift
        bz3hv6ow = 1.03;   //Oswald Factor for induced drag

        x5rg5839 = 15392.4;   //Max Thrust Altitude
        uti9697r = 12192;   //Max Thrust Altitude Max 

        ec747z2c = -0.0287;   //Max Thrust Mach Number
        q79928iu = 3.8535;   //Max Thrust SL 100 Percent
        r0woeqkg = 0.0173;   //Max Thrust Slope

        //Available Lift over Alpha graph
        o6zflzr3 = -39.5649;
        xw1dte8r = -3.5081;
        b23w402q = -0.8141;
        p8219wey = -0.0008;
        n23cp5l8 = -0.2851;
        qq373n7n = 0.0237;
        pnh5m62g = 0.0671;
        u6414h5l = -0.030;
        mw08l9bb = -2.3017;

        f14vv8c9 = 0.660;   //Mach Change (Best Acceleration)
        w18mf0k5 = 0.158;   //Mach Duration (Best Acceleration)

        // With this set to true, the constructor also fills m67fu56b, scaled by ca0k58i7,
        // alongside r7y7k55s, scaled by q47x15ar. Both scale factors are assigned here, before
        // those MultiplyValues calls.
        j9164xrl = true;
        ca0k58i7 = 70281.9;	//Dry Thrust SL 100%
        q47x15ar = 44482.2;
        cl3v62d3 = 23.97;   //Takeoff Speed
        r4im22i9 = 273.02;   //Speed 20 Degrees after Takeoff
        lk2762l7 = 177.12;   //Speed 15 Nm before Landing

        // There are 25 entries at 0.1 steps from 0.0, covering 0.0 to 2.4. The same span applies
        // to the thrustAltCorr and thrustDragCorr tables.
        double[] load = { 1, 1, 1, 1, 1, 1, 1.016, 1.031, 1.047, 1.047, 3.551, 0.814, 2.682, 2.462, 2.311, 2.195, 2.097, 2.016, 1.952, 1.893, 1.838, 1.786, 1.741, 1.698, 1.656 };
        double loadStart = 0.0;
        double loadStep = 0.1;

        // This is set below with a literal 609.6 step from 0.0. Its 29 entries reach 17068.8, and
        // the last is 0.0.
        double[] factors = { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.154, 0.14, 0.0 };

        // There are 26 entries at 0.1 steps, covering 0.0 to 2.5, and the final entry is 0.0.
        // sfcLowLiftMil below has the same layout.
        double[] sfcLowLiftMs = { 1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 4.335, 4.571, 4.772, 0.0 };
        double sfcStart = 0.0;
        double sfcStep = 0.1;

        double[] sfcLowLiftMil = { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 1.849, 1.814, 1.781, 0.0 };
        double sfiStart = 0.0;
        double sfiStep = 0.1;

        double[] thrustAltCorr = { 1, 1, 1, 1, 1, 0.995, 0.968, 0.935, 0.894, 0.894, 0.742, 0.681, 0.681, 0.681, 0.681, 0.681, 0.681, 0.681, 0.681, 0.681, 0.681, 0.681, 0.681, 0.681, 0.681 };
        double tacStart = 0.0;
        double tacStep = 0.1;

        double[] thrustDragCorr = { 1.268, 1.251, 1.201, 1.117, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378, 0.341, 0.326, 0.312, 0.298, 0.285, 0.285 };
        double tdcStart = 0.0;
        double tdcStep = 0.1;

        //Inventory
        this.nca458y5 = new string[] { "AIM-9B" };   //Usable A2A Weapons
        // i2trl4yd and g5yjt8xa both hold one entry per station, so each needs length 4, matched
        // by index.
        this.o420678x = new int[] { 4 };   //Number of A2A Weapon Stations
        this.i2trl4yd = new Vector3D[4];
        this.i2trl4yd[0] = new Vector3D(-3.51, -1.18, -0.51);
        this.i2trl4yd[1] = new Vector3D(3.51, -1.18, -0.51);
        this.i2trl4yd[2] = new Vector3D(-0.25, 2.15, -1.15);
        this.i2trl4yd[3] = new Vector3D(0.25, 2.15, -1.15);
        this.g5yjt8xa = new Angles3D[4];
        // The first pair is rolled +90 and -90, mirroring their positions at -X and +X.
        this.g5yjt8xa[0] = new Angles3D(0, 0, 90.0);
        this.g5yjt8xa[1] = new Angles3D(0, 0, -90.0);
        this.g5yjt8xa[2] = new Angles3D(0, -3, 0);
        this.g5yjt8xa[3] = new Angles3D(0, -3, 0);

        this.ywf3f04m = new Vector3D[2];
        this.ywf3f04m[0] = new Vector3D(-3.32, -0.89, -0.46);
        this.ywf3f04m[1] = new Vector3D(3.32, -0.89, -0.46);
        this.r5urwj9y = new Vector3D[1];
        this.r5urwj9y[0] = new Vector3D(0, -6.19, 0.33);

        // k958kly2, dohq5x42, bl7i5f38, u44n9482, m67fu56b and r7y7k55s are not created in this
        // constructor, and they are filled only after this call.
        this.s26cx4f4();
        this.k958kly2.Set(loadStep, loadStart, load, false);
        this.dohq5x42.Set(tacStep, tacStart, thrustAltCorr, false);
        this.bl7i5f38.Set(tdcStep, tdcStart, thrustDragCorr, false);
        this.u44n9482.Set(609.6, 0.0, factors, false);
        this.m67fu56b.Set(sfcStep, sfcStart, sfcLowLiftMs, false);
        // This must follow Set. The entry at 0.2 becomes 0.972 × 70281.9 ≈ 68314.0.
        this.m67fu56b.MultiplyValues(this.ca0k58i7);
        this.r7y7k55s.Set(sfiStep, sfiStart, sfcLowLiftMil, false);
        // This must follow Set. The entry at 0.3 becomes 0.948 × 44482.2 ≈ 42169.1.
        this.r7y7k55s.MultiplyValues(this.q47x15ar);

        this.z97v5tp2();
    }
}
