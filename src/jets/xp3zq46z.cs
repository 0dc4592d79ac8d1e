/// <summary>
/// Supplies every setting that dg6iypei, and through it ibcyqbkz, inherit; their constructor bodies
/// run after this one and overwrite selected fields. The flow matches df356j18: scalars, local
/// table arrays, name, count, position and angle arrays, s26cx4f4(), the Set calls with two drag
/// scalings, zs6kv04g, then z97v5tp2(). Unlike df356j18, it builds no cl3v62d3-based table, sets
/// t59l7v83 and kqpz7ltc, uses two r5urwj9y entries, and sets zs6kv04g to 1 instead of -1.
/// </summary>
public class xp3zq46z : ValleRa.liqp5wia {
  public xp3zq46z() {
    w644g5m0 = "F-15C";
    wnm1rm5c = "F-15C Eagle";
    t88om52o = ValleRa.k3xs0is5.vw7djewh.USAF;
    pec09tgt = 1979;
    uw0oe8z6 = 1985;
    b14l5e81 = 3;
    q17k383f = "F-15";
    vcechw35 = true;
    dlv52w2o = 0.5;
    sy6vzg0w = 2;
    l5oxt2u5 = 4;
    u08123kp = 270;
    ro31v71p = true;
    cewt4ou1 = 5395.5;
    d20sgjj3 = 0.73;
    r976kzbt = "F-15A";
    iy42w682 = 23;
    kz1s43f5 = 4.5;
    c54v95fv = 11.23;
    zata875b = "The F-15C is an improved version of F-15 with increased fuel.";
    u6gg61o8 = 12700;
    eis4v7kn = 6105;
    k476psbn = 265722.1;
    a7bc92r2 = 32118.3;
    z9h739y0 = 291998.4;
    v0841a62 = 56.49;
    z7q8kjgf = 13.01;
    fe1c96fk = 4.86;
    bx3qi928 = 7.33;
    vib415n6 = 411.79;
    hgm65956 = 2.54;
    bz3hv6ow = 1.03;
    x5rg5839 = 19812;
    ec747z2c = 0.0464;
    q79928iu = 4.5637;
    r0woeqkg = 0.018;
    o6zflzr3 = -26.9063;
    xw1dte8r = -2.311;
    b23w402q = -0.5385;
    p8219wey = -0.049;
    n23cp5l8 = -0.3001;
    qq373n7n = 0.0326;
    pnh5m62g = 0.1272;
    u6414h5l = 0.0026;
    mw08l9bb = -1.2654;
    f14vv8c9 = 0.825;
    w18mf0k5 = 0.18;
    cl3v62d3 = 24.9;
    r4im22i9 = 213.83;
    lk2762l7 = 231.63;
    // Twenty-seven entries at a 0.1 spacing reach 2.6, five steps past df356j18's table.
    double[] alpha = new double[] {
      1.0, 1.0, 1.0, 1.0, 1.0,
      1.0, 0.982, 0.993, 1.001, 1.0,
      1.996, 1.6, 1.89, 1.842, 1.789,
      1.68, 1.584, 1.502, 1.435, 1.379,
      1.329, 1.284, 1.244, 1.207, 1.173,
      1.147, 1.118
    };
    j9164xrl = true;
    ca0k58i7 = 212002.2;
    q47x15ar = 130510.8;
    // Thirty-six entries at a 609.6 spacing end at 35 × 609.6 = 21336.0, four steps beyond
    // df356j18's thrust table.
    double[] thrust_m = new double[] {
      1.0, 0.94, 0.883, 0.829, 0.777,
      0.727, 0.68, 0.636, 0.593, 0.553,
      0.515, 0.479, 0.444, 0.412, 0.382,
      0.353, 0.326, 0.3, 0.277, 0.25,
      0.227, 0.206, 0.187, 0.17, 0.155,
      0.14, 0.128, 0.116, 0.105, 0.096,
      0.087, 0.079, 0.072, 0.065, 0.059,
      0.0
    };
    // This table is loaded on the pitchMachStep axis and scaled by ca0k58i7 (212002.2), exactly
    // twice df356j18's value, so its 1.0 entry stands for 212002.2.
    double[] drag_m = new double[] {
      1.0, 0.98, 0.98, 0.99, 1.02,
      1.071, 1.131, 1.212, 1.323, 1.444,
      1.596, 1.768, 1.97, 2.192, 2.424,
      2.505, 2.616, 2.727, 2.848, 2.99,
      3.131, 3.293, 3.404, 3.475, 3.545,
      3.636, 3.717, 0.0
    };
    // Unlike df356j18's version, this one rises to 2.765 at index 21 and falls again before the
    // trailing 0.0. It is scaled by q47x15ar.
    double[] drag_alpha_m = new double[] {
      1.0, 0.974, 0.957, 0.965, 0.983,
      1.017, 1.07, 1.139, 1.226, 1.357,
      1.496, 1.678, 1.896, 2.148, 2.4,
      2.443, 2.487, 2.53, 2.583, 2.643,
      2.704, 2.765, 2.696, 2.557, 2.391,
      2.209, 1.991, 0.0
    };
    double pitchMachStart = 0.0;
    double pitchMachStep = 0.1;
    double[] pitch_m = new double[] {
      1.0, 1.0, 1.0, 1.0, 1.0,
      0.993, 0.975, 0.955, 0.929, 0.929,
      0.863, 0.863, 0.863, 0.863, 0.863,
      0.863, 0.863, 0.863, 0.863, 0.863,
      0.863, 0.863, 0.863, 0.863, 0.863,
      0.863, 0.863
    };
    double pitchAlphaStart = 0.0;
    double pitchAlphaStep = 0.1;
    // The last entry drops from 0.623 to 0.520. All 27 entries are read on pitchAlphaStep, which
    // drag_alpha_m also uses.
    double[] pitch_alpha_m = new double[] {
      1.108, 1.101, 1.081, 1.047, 1.0,
      0.99, 0.976, 0.958, 0.943, 0.948,
      0.871, 0.826, 0.785, 0.751, 0.721,
      0.7, 0.681, 0.665, 0.657, 0.644,
      0.638, 0.633, 0.628, 0.623, 0.623,
      0.623, 0.520
    };
    // Two names with a count of four each add up to the eight positions and eight angles below.
    nca458y5 = new string[] { "AIM-9L", "AIM-7F" };
    o420678x = new int[] { 4, 4 };
    // This array must keep at least eight entries, because ibcyqbkz overwrites indexes 4 to 7 in
    // place. Each instance gets its own array from this constructor, so those writes affect no
    // other object.
    i2trl4yd = new ValleRa.Math.Vector3D[] {
      new ValleRa.Math.Vector3D(-3.26, 0.81, -0.11),
      new ValleRa.Math.Vector3D(3.26, 0.81, -0.11),
      new ValleRa.Math.Vector3D(-2.6, 0.81, -0.11),
      new ValleRa.Math.Vector3D(2.6, 0.81, -0.11),
      new ValleRa.Math.Vector3D(-1.63, 1.84, -0.9),
      new ValleRa.Math.Vector3D(1.63, 1.84, -0.9),
      new ValleRa.Math.Vector3D(-1.47, -1.85, -0.9),
      new ValleRa.Math.Vector3D(1.47, -1.85, -0.9)
    };
    g5yjt8xa = new ValleRa.Math.Angles3D[] {
      new ValleRa.Math.Angles3D( 0, -1, 90),
      new ValleRa.Math.Angles3D( 0, -1, -90),
      new ValleRa.Math.Angles3D( 0, -1, -90),
      new ValleRa.Math.Angles3D( 0, -1, 90),
      new ValleRa.Math.Angles3D( -1, 0, 45),
      new ValleRa.Math.Angles3D( 1, 0, -45),
      new ValleRa.Math.Angles3D( -2, -2, 45),
      new ValleRa.Math.Angles3D( 2, -2, -45)
    };
    t1476ma0 = new string[] {"20MM_M61A1"};
    nouh0rv0 = new int[] {1};
    t8v54ea1 = new ValleRa.Math.Vector3D[] {
      new ValleRa.Math.Vector3D(1.87, 3.07, 0.28)
    };
    thm4500b = 940;
    j852qetk = "AN/APG-63";
    oub5v74f = 148160.0;
    qn916v55 = 2;
    yu79l45l = 2;
    q02p6x0n = 60.0;
    qc22upk8 = 6;
    qf3b757h = new ValleRa.Math.Vector3D(1.13, 1.4, -0.88);
    dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0, -9.66);
    w60y2h0w = true;
    t59l7v83 = 0.667;
    kqpz7ltc = 0.667;
    ywf3f04m = new ValleRa.Math.Vector3D[] {
      new ValleRa.Math.Vector3D(-6.57, -2.69, 0.12),
      new ValleRa.Math.Vector3D(6.57, -2.69, 0.12)
    };
    r5urwj9y = new ValleRa.Math.Vector3D[] {
      new ValleRa.Math.Vector3D(-0.7, -6.50, 0.0),
      new ValleRa.Math.Vector3D(0.7, -6.50, 0.0)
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
    zs6kv04g = 1;
    z97v5tp2();
  }
}
