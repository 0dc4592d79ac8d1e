/// <summary>
/// Configures one aircraft type by setting every tuning value in the constructor of a subclass of
/// ValleRa.liqp5wia. Scalars are assigned first, then the gun and position arrays, then the lookup
/// tables. Each table's entries are built as a local array and passed to Set on an inherited table
/// object, and the thrust table is then passed through MultiplyValues with q47x15ar. The calls must
/// stay in this order: s26cx4f4, the five Set calls, the multiply, and z97v5tp2 last, so anything
/// z97v5tp2 reads from the tables is already filled.
/// </summary>
public class HunterF1 : ValleRa.liqp5wia
{
  public HunterF1()
  {
    w644g5m0 = "Hunter1";
    wnm1rm5c = "Hunter F.1";
    t88om52o = ValleRa.k3xs0is5.vw7djewh.RAF;
    pec09tgt = 1954;
    uw0oe8z6 = 1956;
    b14l5e81 = 2;
    q17k383f = "Hunter";
    dlv52w2o = 0.3;
    sy6vzg0w = 1d;
    l5oxt2u5 = 2d;
    u08123kp = 90d;
    d20sgjj3 = 0.88;
    iy42w682 = 21.5;
    kz1s43f5 = 4d;
    c54v95fv = 8.3;
    hj4820gu = "loading_hunter1";
    zata875b = "The Hunter F.1 is a British transonic fighter replacing Meteor, Sabre, and Venom in RAF service.";
    u6gg61o8 = 5830.6;
    eis4v7kn = 1165.7;
    k476psbn = 41550.2;
    a7bc92r2 = 10857d;
    z9h739y0 = 58233.1;
    v0841a62 = 31.59;
    z7q8kjgf = 10.26;
    fe1c96fk = 3.4;
    bx3qi928 = 7d;
    vib415n6 = 319.14;
    hgm65956 = 0.95;
    // Copies hgm65956 as it stands at this point, so a later change to hgm65956 alone would leave
    // bz3hv6ow at 0.95.
    bz3hv6ow = hgm65956;
    x5rg5839 = 13716d;
    q79928iu = 4.0318;
    r0woeqkg = 0.0124;
    ji2hb9ge = 0.0108;
    o6zflzr3 = -10.5648;
    xw1dte8r = -3.1449;
    b23w402q = -0.4311;
    p8219wey = -0.0493;
    n23cp5l8 = -0.275;
    qq373n7n = 0.0291;
    pnh5m62g = 0.1448;
    u6414h5l = -0.018;
    mw08l9bb = -1.0873;
    xbg47mzc = -0.6619;
    cl3v62d3 = 19d;
    r4im22i9 = 277.58;
    lk2762l7 = 205.89;
    // Thirteen entries; Set below gets step 0.1 and start 0, so at one entry per step they fall at
    // 0 through 1.2 and the jump from 1.011 to 1.508 sits between the 0.9 and 1.0 slots.
    double[] dragMachFactors = new double[] {1d, 1d, 1d, 1d, 1d, 1d, 0.984, 0.993, 1.001, 1.011, 1.508, 4.919, 4.951};
    j9164xrl = false;
    q47x15ar = 33361.7;
    // Twenty-five entries ending in 0d; with the step of 609.6 from 0 given to Set, the last lands
    // at 24 × 609.6 = 14630.4.
    double[] altitudeThrustFactors = new double[] {1d, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0d};
    // Twelve entries ending in 0d, scaled below by q47x15ar; for example, 0.952 becomes about
    // 31760.3 if each entry is multiplied.
    double[] machThrustFactors = new double[] {1d, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 0d};
    fopq9a98 = -0.1583;
    double controlMachStart = 0.9;
    double controlMachStep = 0.03;
    // With start 0.9 and step 0.03, the four entries sit at 0.9, 0.93, 0.96 and 0.99.
    double[] controlMachFactors = new double[] {1d, 0.956, 0.824, 0.25};
    jh44dx59 = 0.0332;
    double liftMachStart = 0d;
    double liftMachStep = 0.1;
    double[] liftMachFactors = new double[] {1.267, 1.25, 1.2, 1.117, 1d, 0.985, 0.978, 0.963, 0.963, 0.978, 0.565, 0.491, 0.427};
    t1476ma0 = new string[] {"30MM_ADEN4"};
    nouh0rv0 = new int[] {4};
    t8v54ea1 = new ValleRa.Math.Vector3D[]
    {
      new ValleRa.Math.Vector3D(-0.24, 4.39, -0.41),
      new ValleRa.Math.Vector3D(0.24, 4.39, -0.41),
      new ValleRa.Math.Vector3D(-0.37, 3.97, -0.37),
      new ValleRa.Math.Vector3D(0.37, 3.97, -0.37)
    };
    thm4500b = 600;
    j852qetk = "ARI 5820";
    tgw8k0vg = true;
    // The explicit length 2 must equal the number of initializers, or the code does not compile.
    ywf3f04m = new ValleRa.Math.Vector3D[2]
    {
      new ValleRa.Math.Vector3D(-5.12, -2.24, -0.22),
      new ValleRa.Math.Vector3D(5.12, -2.24, -0.22)
    };
    r5urwj9y = new ValleRa.Math.Vector3D[]
    {
      new ValleRa.Math.Vector3D(0d, -7.64, 0d)
    };
    s26cx4f4();
    // Every Set call here passes false as its fourth argument.
    k958kly2.Set(0.1, 0d, dragMachFactors, false);
    dohq5x42.Set(controlMachStep, controlMachStart, controlMachFactors, false);
    bl7i5f38.Set(liftMachStep, liftMachStart, liftMachFactors, false);
    u44n9482.Set(609.6, 0d, altitudeThrustFactors, false);
    r7y7k55s.Set(0.1, 0d, machThrustFactors, false);
    // Must follow both the assignment of q47x15ar and the Set on r7y7k55s; run before Set, it
    // would act on whatever the table held earlier.
    r7y7k55s.MultiplyValues(q47x15ar);
    z97v5tp2();
  }
} // HunterF1
