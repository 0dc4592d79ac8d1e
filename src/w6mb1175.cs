/*
 * Fills the inherited liqp5wia fields with one aircraft's data: identity strings and years, scalar
 * flight coefficients, three store positions with angles, two gun positions, and lookup arrays
 * held in local variables. s26cx4f4() is called before five table objects are loaded with Set. The
 * dry and afterburner thrust tables are then scaled by q47x15ar and ca0k58i7, and z97v5tp2() runs
 * last. fc5njb30 derives from this class and edits stores 0 and 1 only after all of this has
 * finished.
 */
using ValleRa;
using vw7djewh = ValleRa.k3xs0is5.vw7djewh;

public class w6mb1175 : liqp5wia {

   public w6mb1175() {

        w644g5m0 = "Mirage3C";
        wnm1rm5c = "Mirage IIIC";
        t88om52o = vw7djewh.FRANCE;
        pec09tgt = 1961;
        uw0oe8z6 = 1974;
        b14l5e81 = 2;
        q17k383f = "Mirage";
        vcechw35 = true;
        dlv52w2o = 0.3d;
        sy6vzg0w = 1d;
        l5oxt2u5 = 2d;
        u08123kp = 120d;
        cewt4ou1 = 990d;
        d20sgjj3 = 1.01d;
        iy42w682 = 21d;
        kz1s43f5 = 4d;
        hj4820gu = "loading_mirage3c";
        c54v95fv = 8.06d;
        zata875b = "The Mirage III is a French-built Mach 2 fighter. The Mirage IIIC is the interceptor version.";

        //FLIGHT MODEL DATA

        u6gg61o8 = 6141.7d;
        eis4v7kn = 2095.2d;
        k476psbn = 44146.5d;
        a7bc92r2 = 5729.6d;
        z9h739y0 = 51318.8d;
        v0841a62 = 34.84d;
        z7q8kjgf = 8.22d;
        fe1c96fk = 5.46d;
        bx3qi928 = 6.7d;
        vib415n6 = 386.06d;
        hgm65956 = 2.161d;
        bz3hv6ow = 0.98d;
        x5rg5839 = 17700d;
        q79928iu = 2.4852d;
        r0woeqkg = 0.0134d;
        ji2hb9ge = 0.0082d;
        o6zflzr3 = -6.8117d;
        xw1dte8r = -0.2454d;
        b23w402q = -0.4209d;
        p8219wey = -0.0714d;
        n23cp5l8 = -0.1692d;
        qq373n7n = 0.0262d;
        pnh5m62g = 0.3888d;
        u6414h5l = -0.0008d;
        mw08l9bb = -1.3699d;
        xbg47mzc = -0.9551d;
        cl3v62d3 = 27.58d;
        r4im22i9 = 235.93d;
        lk2762l7 = 225.87d;
        // The 23 entries at the 0.1 step span 0 to 2.2. The value jumps from 1.069 at index 10 to
        // 1.825 at index 11.
        double[] dragVsMach = new double[]{1d, 1d, 1d, 1d, 1d, 1d, 1.005d, 1.018d, 1.03d, 1.055d, 1.069d, 1.825d, 1.831d, 1.869d, 1.839d, 1.814d, 1.791d, 1.759d, 1.73d, 1.704d, 1.679d, 1.636d, 1.596d};
        j9164xrl = true;
        ca0k58i7 = 58841.1d;
        q47x15ar = 41635.4d;
        // There are 32 entries at the 609.6 step. The last one, index 31, falls at 18897.6 and
        // holds 0.
        double[] thrustVsAltitude = new double[] {1d, 0.952d, 0.906d, 0.86d, 0.816d, 0.773d, 0.731d, 0.691d, 0.652d, 0.614d, 0.578d, 0.543d, 0.509d, 0.477d, 0.446d, 0.416d, 0.388d, 0.361d, 0.335d, 0.303d, 0.275d, 0.249d, 0.227d, 0.206d, 0.187d, 0.17d, 0.154d, 0.14d, 0.127d, 0.115d, 0.105d, 0d};
        // This array and the dry one below each have 24 entries ending in 0. Both are relative to
        // 1 until MultiplyValues runs. For example, 1.448 at index 10 becomes 58841.1 × 1.448 =
        // 85201.9128.
        double[] afterburnerThrustVsMach = new double[] {1d, 0.979d, 0.972d, 0.979d, 1d, 1.035d, 1.084d, 1.149d, 1.23d, 1.329d, 1.448d, 1.581d, 1.734d, 1.908d, 2.105d, 2.328d, 2.579d, 2.859d, 3.17d, 3.48d, 3.782d, 4.069d, 4.335d, 0d};
        double[] dryThrustVsMach = new double[] {1d, 0.968d, 0.952d, 0.948d, 0.955d, 0.975d, 1.006d, 1.046d, 1.098d, 1.16d, 1.231d, 1.305d, 1.382d, 1.463d, 1.545d, 1.626d, 1.701d, 1.77d, 1.827d, 1.868d, 1.889d, 1.884d, 1.849d, 0d};
     fopq9a98 = -0.1669d;
     jh44dx59 = 0.0127d;
        double machStart = 0d;
        double machStep = 0.1d;
        // There are 23 factors, the same length as dragVsMach.
        double[] machFactors = new double[] {1.283d, 1.266d, 1.213d, 1.124d, 1d, 0.985d, 0.978d, 0.963d, 0.963d, 0.978d, 0.97d, 0.844d, 0.733d, 0.637d, 0.556d, 0.496d, 0.444d, 0.4d, 0.378d, 0.341d, 0.326d, 0.312d, 0.298d};
        nca458y5 = new string[]{"AIM-9B", "Matra530"};
        o420678x = new int[]{2, 1};
        i2trl4yd = new ValleRa.Math.Vector3D[]{
      new ValleRa.Math.Vector3D(-3.07, -2.28, -0.89), // left wingtip
      new ValleRa.Math.Vector3D(3.07, -2.28, -0.89), // right wingtip
      new ValleRa.Math.Vector3D(0d, -0.97, -1.10), // bottom, aft centerline
    };
    // Has the same three-entry length as i2trl4yd. fc5njb30 replaces indices 0 and 1 of both
    // arrays.
    g5yjt8xa = new ValleRa.Math.Angles3D[]{
      new ValleRa.Math.Angles3D(0d,-3d,0d),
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
    j852qetk = "Cyrano Ibis";
    oub5v74f = 23520.399999999998d;
    ywf3f04m = new ValleRa.Math.Vector3D[]{ new ValleRa.Math.Vector3D(-4.02,-3.51,-0.48), new ValleRa.Math.Vector3D(4.02,-3.51,-0.48) };
    r5urwj9y = new ValleRa.Math.Vector3D[]{ new ValleRa.Math.Vector3D(0d,-6.49,-0d) };

    // s26cx4f4() comes first and z97v5tp2() last, with every table load and scaling step in
    // between.
    s26cx4f4();
        k958kly2.Set(0.1d, 0d, dragVsMach, false);
        bl7i5f38.Set(machStep, machStart, machFactors, false);
        u44n9482.Set(609.6d, 0d, thrustVsAltitude, false);
        m67fu56b.Set(0.1d, 0d, afterburnerThrustVsMach, false);
        m67fu56b.MultiplyValues(ca0k58i7);
        r7y7k55s.Set(0.1d, 0d, dryThrustVsMach, false);
        // This follows Set. The dry entry 1.16 at index 9 becomes 41635.4 × 1.16 = 48297.064.
        r7y7k55s.MultiplyValues(q47x15ar);
        z97v5tp2();

   }
}
