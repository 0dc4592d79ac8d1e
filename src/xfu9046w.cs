/*
 * Fills the inherited liqp5wia fields with one aircraft's data: identity strings, years, flag
 * fields set directly, scalar flight coefficients, two store positions with angles, two gun
 * positions, and lookup arrays held in local variables. s26cx4f4() is called before the drag,
 * mach-factor, altitude and two thrust tables are loaded. The thrust tables are then scaled by
 * q47x15ar and ca0k58i7, and z97v5tp2() is called last.
 */
using ValleRa;
using vw7djewh = ValleRa.k3xs0is5.vw7djewh;
public class xfu9046w : liqp5wia {

   public xfu9046w() {

        w644g5m0 = "Mirage5BA";
        wnm1rm5c = "Mirage 5BA";
        t88om52o = vw7djewh.BELGIUM;
        pec09tgt = 1970;
        uw0oe8z6 = 1980;
        b14l5e81 = 2;
        c6729364 = false;
        u08123kp = 240d;
        q41brd93 = true;
        iy42w682 = 21d;
        kz1s43f5 = 4d;
        hj4820gu = "loading_mirage5ba";
        c54v95fv = 9.07d;
        zata875b = "The Mirage 5BA is an export version of the Mirage for Belgium.";

        //FLIGHT MODEL DATA

        u6gg61o8 = 6800d;
        eis4v7kn = 2264d;
        k476psbn = 54178.3d;
        a7bc92r2 = 6343.7d;
        z9h739y0 = 60630.8d;
        v0841a62 = 34.84d;
        z7q8kjgf = 8.22d;
        fe1c96fk = 5.46d;
        cewt4ou1 = 3619d;
        d20sgjj3 = 1.01d;
        bx3qi928 = 6.7d;
        vib415n6 = 386.06d;
        hgm65956 = 2.2d;
        bz3hv6ow = 0.98d;
        x5rg5839 = 16764d;
        q79928iu = 2.4858d;
        r0woeqkg = 0.0134d;
        ji2hb9ge = 0.0082d;
        o6zflzr3 = -7.7657d;
        xw1dte8r = -0.2518d;
        b23w402q = -0.4217d;
        p8219wey = -0.0713d;
        n23cp5l8 = -0.1692d;
        qq373n7n = 0.0264d;
        pnh5m62g = 0.3938d;
        u6414h5l = -0.0009d;
        mw08l9bb = -1.4919d;
        xbg47mzc = -1.0072d;
        dlv52w2o = 0.4d;
        sy6vzg0w = 1.000000d;
        l5oxt2u5 = 2.000000d;
        cl3v62d3 = 27.58d;
        r4im22i9 = 248.01d;
        lk2762l7 = 237.43d;
        // The 24 entries at the 0.1 step span 0 to 2.3. The value jumps from 1.065 at index 10 to
        // 1.714 at index 11.
        double[] dragVsMach = new double[]{1d, 1d, 1d, 1d, 1d, 1d, 1.005d, 1.017d, 1.029d, 1.053d, 1.065d, 1.714d, 1.68d, 1.644d, 1.626d, 1.595d, 1.564d, 1.534d, 1.507d, 1.484d, 1.463d, 1.426d, 1.391d, 1.356d};
        j9164xrl = true;
        ca0k58i7 = 62760d;
        q47x15ar = 41973.4d;
        // There are 30 entries at the 609.6 step, so index 29, at 29 × 609.6 = 17678.4, is the 0
        // entry.
        double[] thrustVsAltitude = new double[] {1d, 0.952d, 0.906d, 0.86d, 0.816d, 0.773d, 0.731d, 0.691d, 0.652d, 0.614d, 0.578d, 0.543d, 0.509d, 0.477d, 0.446d, 0.416d, 0.388d, 0.361d, 0.335d, 0.303d, 0.275d, 0.249d, 0.227d, 0.206d, 0.187d, 0.17d, 0.154d, 0.14d, 0.127d, 0d};
        // There are 25 entries ending in 0, scaled below by ca0k58i7. For example, 1.448 at index
        // 10 becomes 62760 × 1.448 = 90876.48.
        double[] afterburnerThrustVsMach = new double[] {1d, 0.979d, 0.972d, 0.979d, 1d, 1.035d, 1.084d, 1.149d, 1.23d, 1.329d, 1.448d, 1.581d, 1.734d, 1.908d, 2.105d, 2.328d, 2.579d, 2.859d, 3.17d, 3.48d, 3.782d, 4.069d, 4.335d, 4.571d, 0d};
        double[] dryThrustVsMach = new double[] {1d, 0.968d, 0.952d, 0.948d, 0.955d, 0.975d, 1.006d, 1.046d, 1.098d, 1.16d, 1.231d, 1.305d, 1.382d, 1.463d, 1.545d, 1.626d, 1.701d, 1.77d, 1.827d, 1.868d, 1.889d, 1.884d, 1.849d, 1.814d, 0d};
     fopq9a98 = -0.1735d;
     jh44dx59 = 0.0127d;
        double machStart = 0d;
        double machStep = 0.1d;
        double[] machFactors = new double[] {1.283d, 1.266d, 1.213d, 1.124d, 1d, 0.985d, 0.978d, 0.963d, 0.963d, 0.978d, 0.97d, 0.844d, 0.733d, 0.637d, 0.556d, 0.496d, 0.444d, 0.4d, 0.378d, 0.341d, 0.326d, 0.312d, 0.298d, 0.285d};
     // Holds a single name, and o420678x holds its one count of 2.
     nca458y5 = new string[]{"AIM-9B"};
     o420678x = new int[]{2};
     // Both i2trl4yd and g5yjt8xa have two entries here.
     i2trl4yd = new ValleRa.Math.Vector3D[]{
      new ValleRa.Math.Vector3D(-3.07, -2.28, -0.89), // left wingtip
      new ValleRa.Math.Vector3D(3.07, -2.28, -0.89), // right wingtip
    };
    g5yjt8xa = new ValleRa.Math.Angles3D[]{
      new ValleRa.Math.Angles3D(0d,-3d,0d),
      new ValleRa.Math.Angles3D(0d,-3d,0d),
    };
    t1476ma0 = new string[] { "30MM_DEFA552" };
    nouh0rv0 = new int[] { 2 };
    t8v54ea1 = new ValleRa.Math.Vector3D[] {
      new ValleRa.Math.Vector3D(-0.66, 2.35, -0.51), // left
      new ValleRa.Math.Vector3D(0.66, 2.35, -0.51), // right
    };

    thm4500b = 250;
    ywf3f04m = new ValleRa.Math.Vector3D[]{ new ValleRa.Math.Vector3D(-4.02,-3.51,-0.48), new ValleRa.Math.Vector3D(4.02,-3.51,-0.48) };
    r5urwj9y = new ValleRa.Math.Vector3D[]{ new ValleRa.Math.Vector3D(0d,-6.09,-0d) };

    // s26cx4f4() runs before the Set calls, and z97v5tp2() runs after every table is loaded and
    // scaled.
    s26cx4f4();
        k958kly2.Set(0.1d, 0d, dragVsMach, false);
        bl7i5f38.Set(machStep, machStart, machFactors, false);
        u44n9482.Set(609.6d, 0d, thrustVsAltitude, false);
        m67fu56b.Set(0.1d, 0d, afterburnerThrustVsMach, false);
        m67fu56b.MultiplyValues(ca0k58i7);
        r7y7k55s.Set(0.1d, 0d, dryThrustVsMach, false);
        // This follows Set. The dry entry 1.16 at index 9 becomes 41973.4 × 1.16 = 48689.144.
        r7y7k55s.MultiplyValues(q47x15ar);
        z97v5tp2();

   }

}
