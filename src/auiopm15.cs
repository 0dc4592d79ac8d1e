using ValleRa;
using vw7djewh = ValleRa.k3xs0is5.vw7djewh;

public class auiopm15 : liqp5wia {

   public auiopm15() {

        w644g5m0 = "MiG-29C";
        wnm1rm5c = "MiG-29 'Fulcrum-C'";
        t88om52o = vw7djewh.SOVIET;
        pec09tgt = 1986;
        uw0oe8z6 = 2009;
        b14l5e81 = 2;
        q17k383f = "MiG-29";
        vcechw35 = true;
        z30qcb1s = 1.8d;
        dlv52w2o = 0.5d;
        sy6vzg0w = 2d;
        l5oxt2u5 = 4d;
        u08123kp = 210d;
        cewt4ou1 = 800d;
        d20sgjj3 = 0.77d;
        iy42w682 = 21d;
        kz1s43f5 = 4d;
        c54v95fv = 9.7d;
        zata875b = "The MiG-29 'Fulcrum-C' is an improved version with more fuel and ECM.";

        //FLIGHT MODEL DATA

        u6gg61o8 = 10960d;
        eis4v7kn = 3304.2d;
        k476psbn = 83991.8d;
        a7bc92r2 = 25019d;
        z9h739y0 = 124538.1d;
        v0841a62 = 38d;
        z7q8kjgf = 11.36d;
        fe1c96fk = 3.35d;
        bx3qi928 = 9d;
        vib415n6 = 416.67d;
        hgm65956 = 2.302d;
        bz3hv6ow = 0.98d;
        x5rg5839 = 17000d;
        ec747z2c = -0.0554d;
        q79928iu = 4.8933d;
        r0woeqkg = 0.0118d;
        o6zflzr3 = -27.0228d;
        xw1dte8r = -3.3953d;
        b23w402q = -0.5097d;
        p8219wey = -0.0304d;
        n23cp5l8 = -0.3018d;
        qq373n7n = 0.0142d;
        pnh5m62g = 0.0777d;
        u6414h5l = 0.0014d;
        mw08l9bb = -0.9434d;
        f14vv8c9 = 0.85d;
        w18mf0k5 = 0.13d;
        cl3v62d3 = 25.46d;
        r4im22i9 = 300d;
        lk2762l7 = 200d;
        sod85zl8 = 2d;
        double[] dragVsMach = new double[]{1d, 1d, 1d, 1d, 1d, 1d, 0.971d, 0.984d, 0.993d, 0.992d, 3.057d, 3.082d, 3.114d, 3.146d, 3.041d, 2.881d, 2.725d, 2.599d, 2.498d, 2.413d, 2.342d, 2.275d, 2.216d, 2.162d, 2.113d};
        j9164xrl = true;
        ca0k58i7 = 162780d;
        q47x15ar = 98840d;
        double[] thrustVsAltitude = new double[] {1d, 0.94d, 0.883d, 0.829d, 0.777d, 0.727d, 0.68d, 0.636d, 0.593d, 0.553d, 0.515d, 0.479d, 0.444d, 0.412d, 0.382d, 0.353d, 0.326d, 0.3d, 0.277d, 0.25d, 0.227d, 0.206d, 0.187d, 0.17d, 0.155d, 0.14d, 0.128d, 0.116d, 0.105d, 0.096d, 0d};
        double[] afterburnerThrustVsMach = new double[] {1d, 0.98d, 0.98d, 0.99d, 1.02d, 1.071d, 1.131d, 1.212d, 1.323d, 1.444d, 1.596d, 1.768d, 1.97d, 2.192d, 2.424d, 2.505d, 2.616d, 2.727d, 2.848d, 2.99d, 3.131d, 3.293d, 3.404d, 3.475d, 3.545d, 0d};
        double[] dryThrustVsMach = new double[] {1d, 0.974d, 0.957d, 0.965d, 0.983d, 1.017d, 1.07d, 1.139d, 1.226d, 1.357d, 1.496d, 1.678d, 1.896d, 2.148d, 2.4d, 2.443d, 2.487d, 2.53d, 2.583d, 2.643d, 2.704d, 2.765d, 2.696d, 2.557d, 2.391d, 0d};
        double machStart = 0d;
        double machStep = 0.1d;
        double[] extraMachFactors = new double[] {1d, 1d, 1d, 1d, 1d, 1d, 0.976d, 0.947d, 0.911d, 0.911d, 0.75d, 0.75d, 0.75d, 0.75d, 0.75d, 0.75d, 0.75d, 0.75d, 0.75d, 0.75d, 0.75d, 0.75d, 0.75d, 0.75d, 0.75d};
        double secondMachStart = 0d;
        double secondMachStep = 0.1d;
        double[] machFactors = new double[] {1.097d, 1.091d, 1.073d, 1.043d, 1d, 0.994d, 0.977d, 0.953d, 0.93d, 0.936d, 0.772d, 0.733d, 0.699d, 0.669d, 0.644d, 0.626d, 0.61d, 0.596d, 0.589d, 0.578d, 0.573d, 0.569d, 0.565d, 0.561d, 0.561d};

    // AA-11 'Archer', and AA-10 Alamo
    nca458y5 = new string[] { "AA-11", "AA-10A" };
    o420678x = new int[]{ 4, 2 };
    i2trl4yd = new ValleRa.Math.Vector3D[] {
      new ValleRa.Math.Vector3D(-3.73, -1.595, -0.322), // wingtip left
      new ValleRa.Math.Vector3D(3.73, -1.595, -0.322), // wingtip right
      new ValleRa.Math.Vector3D(-3.16, -1.125, -0.299), // wing middle left
      new ValleRa.Math.Vector3D(3.16, -1.125, -0.299), // wing middle right
      new ValleRa.Math.Vector3D(-2.51, -0.465, -0.41), // wing inner left
      new ValleRa.Math.Vector3D(2.51, -0.465, -0.41), // wing inner right
    };
    jqj8liz4 = new bool[] {true,true,true,true,true,true};
    t1476ma0 = new string[] { "30MM_GSH301" };
    nouh0rv0 = new int[] { 1 };
    t8v54ea1 = new ValleRa.Math.Vector3D[] {
      new ValleRa.Math.Vector3D(-0.56, 4.98, 0.09), // left gun
    };

    thm4500b = 150;
    j852qetk = "RLPK-29";
    oub5v74f = 68200d;
    qn916v55 = 2;
    yu79l45l = 2;
    q02p6x0n = 50d;
    qc22upk8 = 6;
    double[,] alphaTable = new double [,] {
      {12d, 0d},
      {cl3v62d3 - 2d, 1d}
    };
    sj6829k7 = new ValleRa.Math.TablePair(alphaTable, false);
    sj6829k7.MultiplyScale(0.017453292519943295d);
    cez2326i = 2d;
    ywf3f04m = new ValleRa.Math.Vector3D[]{ new ValleRa.Math.Vector3D(-5.61,-2.73,0.05), new ValleRa.Math.Vector3D(5.61,-2.73,0.05) };
    r5urwj9y = new ValleRa.Math.Vector3D[]{ new ValleRa.Math.Vector3D(-0.84,-5.62,-0.14), new ValleRa.Math.Vector3D(0.84,-5.62,-0.14) };

    s26cx4f4();
        k958kly2.Set(0.1d, 0d, dragVsMach, false);
        dohq5x42.Set(machStep, machStart, extraMachFactors, false);
        bl7i5f38.Set(secondMachStep, secondMachStart, machFactors, false);
        u44n9482.Set(609.6d, 0d, thrustVsAltitude, false);
        m67fu56b.Set(0.1d, 0d, afterburnerThrustVsMach, false);
        m67fu56b.MultiplyValues(ca0k58i7);
        r7y7k55s.Set(0.1d, 0d, dryThrustVsMach, false);
        r7y7k55s.MultiplyValues(q47x15ar);
        zs6kv04g = -1;
        z97v5tp2();

       }

    public auiopm15(bool bStore) : this() {
       s6r6p6tp = bStore;
    }
    public auiopm15(int nCollectiveSpin) : this() {
       c29za9hj = nCollectiveSpin;
    }

}
