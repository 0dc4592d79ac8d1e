/// <summary>
/// Configures one aircraft type entirely in the parameterless constructor by assigning inherited
/// fields: name strings and years, scalar numbers, name and count lists with position and angle
/// arrays, and lookup tables loaded from local arrays. Scalars come first because the
/// cl3v62d3-based table and the ca0k58i7 and q47x15ar scalings read them. Then s26cx4f4() runs, the
/// tables are loaded with Set, and z97v5tp2() is called last, after zs6kv04g. The bool constructor
/// runs all of this before it stores its flag in s6r6p6tp.
/// </summary>
public class df356j18 : ValleRa.liqp5wia {
  public df356j18() {
    w644g5m0 = "F-16A";
    wnm1rm5c = "F-16A Fighting Falcon";
    t88om52o = ValleRa.k3xs0is5.vw7djewh.USAF;
    pec09tgt = 1978;
    uw0oe8z6 = 1982;
    b14l5e81 = 3;
    q17k383f = "F-16";
    g605l1zr = 12;
    he5pui85 = 0.8;
    z30qcb1s = 1.5;
    vcechw35 = true;
    dlv52w2o = 0.5;
    sy6vzg0w = 10;
    l5oxt2u5 = 10;
    u08123kp = 240;
    ro31v71p = true;
    cewt4ou1 = 3039;
    d20sgjj3 = 0.73;
    iy42w682 = 21;
    kz1s43f5 = 4;
    hj4820gu = "loading_f16a";
    c54v95fv = 8.2;
    zata875b = "The F-16A is a light-weight, low-cost, air-superiority day fighter for the US Air Force.";
    u6gg61o8 = 6942.8;
    eis4v7kn = 3152.5;
    k476psbn = 56500.5;
    a7bc92r2 = 9613.0;
    z9h739y0 = 63876.5;
    v0841a62 = 27.87;
    z7q8kjgf = 9.14;
    fe1c96fk = 3.45;
    bx3qi928 = 9;
    vib415n6 = 401.5;
    hgm65956 = 2.023;
    bz3hv6ow = 0.98;
    x5rg5839 = 17617;
    uti9697r = 17678.4;
    ec747z2c = 0.0189;
    q79928iu = 4.5191;
    r0woeqkg = 0.0161;
    o6zflzr3 = -17.2393;
    xw1dte8r = -1.7779;
    b23w402q = -0.7938;
    p8219wey = -0.0993;
    n23cp5l8 = -0.271;
    qq373n7n = 0.072;
    pnh5m62g = 0.1328;
    u6414h5l = 0.0163;
    mw08l9bb = -1.472;
    f14vv8c9 = 0.794;
    w18mf0k5 = 0.1;
    cl3v62d3 = 25.65;
    r4im22i9 = 350;
    lk2762l7 = 231.6;
    sod85zl8 = 3;
    // k958kly2.Set loads these twenty-two factors at a 0.1 spacing from 0.0, so the last one sits
    // at 2.1. Adding or removing entries moves that end point.
    double[] alpha = new double[] {
      1.0, 1.0, 1.0, 1.0, 1.0,
      1.0, 0.987, 0.994, 1.0, 1.0,
      3.321, 1.561, 3.424, 3.439, 3.354,
      3.256, 3.16, 3.069, 2.992, 2.921,
      2.859, 2.801
    };
    j9164xrl = true;
    ca0k58i7 = 106001.1;
    q47x15ar = 65255.4;
    // u44n9482.Set gets these thirty-two entries with 609.6 as its spacing argument, the same slot
    // the pitch calls fill with pitchMachStep. From a start of 0.0, the last entry therefore lies
    // at 31 × 609.6 = 18897.6.
    double[] thrust_m = new double[] {
      1.0, 0.94, 0.883, 0.829, 0.777,
      0.727, 0.68, 0.636, 0.593, 0.553,
      0.515, 0.479, 0.444, 0.412, 0.382,
      0.353, 0.326, 0.3, 0.277, 0.25,
      0.227, 0.206, 0.187, 0.17, 0.155,
      0.14, 0.128, 0.116, 0.105, 0.096,
      0.087, 0.0
    };
    // This table is loaded on the pitchMachStep and pitchMachStart axis and then scaled by
    // ca0k58i7. Its 1.0 entry stands for 106001.1 and its 1.596 entry for about 169177.8. Changing
    // the pitch step variables also moves this table.
    double[] drag_m = new double[] {
      1.0, 0.98, 0.98, 0.99, 1.02,
      1.071, 1.131, 1.212, 1.323, 1.444,
      1.596, 1.768, 1.97, 2.192, 2.424,
      2.505, 2.616, 2.727, 2.848, 2.99,
      3.131, 3.293, 0.0
    };
    double[] drag_alpha_m = new double[] {
      1.0, 0.974, 0.957, 0.965, 0.983,
      1.017, 1.07, 1.139, 1.226, 1.176,
      0.898, 1.007, 1.138, 1.289, 1.44,
      1.466, 1.492, 1.518, 1.55, 1.586,
      1.622, 1.659, 0.0
    };
    double pitchMachStart = 0.0;
    double pitchMachStep = 0.1;
    double[] pitch_m = new double[] {
      1.0, 1.0, 1.0, 1.0, 1.0,
      1.0, 0.979, 0.95, 0.916, 0.916,
      0.738, 0.725, 0.725, 0.725, 0.725,
      0.725, 0.725, 0.725, 0.725, 0.725,
      0.725, 0.725
    };
    double pitchAlphaStart = 0.0;
    double pitchAlphaStep = 0.1;
    double[] pitch_alpha_m = new double[] {
      1.184, 1.172, 1.139, 1.081, 1.0,
      0.989, 0.978, 0.959, 0.949, 0.96,
      0.816, 0.734, 0.665, 0.606, 0.556,
      0.519, 0.487, 0.46, 0.446, 0.423,
      0.414, 0.405
    };
    // Both lists hold one entry, and the count 4 matches the four entries in i2trl4yd and in
    // g5yjt8xa below.
    nca458y5 = new string[] { "AIM-9L" };
    o420678x = new int[] { 4 };
    // Positions come in pairs that differ only in the sign of x. The matching angles flip their
    // third component between 90 and -90.
    i2trl4yd = new ValleRa.Math.Vector3D[] {
      new ValleRa.Math.Vector3D(-3.9, -1.1, -0.49),
      new ValleRa.Math.Vector3D(3.9, -1.1, -0.49),
      new ValleRa.Math.Vector3D(-4.83, -1.31, -0.08),
      new ValleRa.Math.Vector3D(4.83, -1.31, -0.08)
    };
    g5yjt8xa = new ValleRa.Math.Angles3D[] {
      new ValleRa.Math.Angles3D( 0, -3, 0),
      new ValleRa.Math.Angles3D( 0, -3, 0),
      new ValleRa.Math.Angles3D( 0, -2.5, 90),
      new ValleRa.Math.Angles3D( 0, -2.5, -90)
    };
    t1476ma0 = new string[] {"20MM_M61A1"};
    nouh0rv0 = new int[] {1};
    t8v54ea1 = new ValleRa.Math.Vector3D[] {
      new ValleRa.Math.Vector3D(-0.74, 2.87, 0.17)
    };
    thm4500b = 515;
    j852qetk = "AN/APG-66";
    oub5v74f = 49448.4;
    qn916v55 = 2;
    yu79l45l = 2;
    q02p6x0n = 50.0;
    l27mlo9y = true;
    h7w8kc5l = 285.76;
    qc22upk8 = 6;
    qf3b757h = new ValleRa.Math.Vector3D(0.92, -3.91, -0.16);
    dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0, -9.66);
    w60y2h0w = true;
    // The second row is built from cl3v62d3, so it reads {23.65, 1.0} here. That is why cl3v62d3
    // must already be assigned at this point.
    double[,] table = new double[,] {
      { 10.0, 0.0 }, { cl3v62d3 - 2.0, 1.0 }
    };
    sj6829k7 = new ValleRa.Math.TablePair(table, false);
    // 0.017453292519943295 is π/180, the degree-to-radian factor, so a value of 10 becomes about
    // 0.1745.
    sj6829k7.MultiplyScale(0.017453292519943295);
    cez2326i = 2.0;
    ywf3f04m = new ValleRa.Math.Vector3D[] {
      new ValleRa.Math.Vector3D(-4.58, -1.55, 0),
      new ValleRa.Math.Vector3D(4.58, -1.55, 0)
    };
    r5urwj9y = new ValleRa.Math.Vector3D[] {
      new ValleRa.Math.Vector3D(0.0, -6.1, 0.0)
    };
    s26cx4f4();
    k958kly2.Set(0.1, 0.0, alpha, false);
    dohq5x42.Set(pitchMachStep, pitchMachStart, pitch_m, false);
    bl7i5f38.Set(pitchAlphaStep, pitchAlphaStart, pitch_alpha_m, false);
    u44n9482.Set(609.6, 0.0, thrust_m, false);
    m67fu56b.Set(pitchMachStep, pitchMachStart, drag_m, false);
    m67fu56b.MultiplyValues(ca0k58i7);
    r7y7k55s.Set(pitchAlphaStep, pitchAlphaStart, drag_alpha_m, false);
    r7y7k55s.MultiplyValues(q47x15ar);
    zs6kv04g = -1;
    z97v5tp2();
  }
  /// <summary>
  /// This constructor chains to this(), so s6r6p6tp is written only after z97v5tp2() has already
  /// run.
  /// </summary>
  public df356j18(bool flag) : this() {
    s6r6p6tp = flag;
  }
}
