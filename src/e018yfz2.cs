using ValleRa;
using vw7djewh = ValleRa.k3xs0is5.vw7djewh;

public class e018yfz2 : auiopm15 {

   public e018yfz2() {
      w644g5m0 = "MiG-29S";
      wnm1rm5c = "MiG-29S 'Fulcrum-C'";
      t88om52o = vw7djewh.RUSSIA_NEW;
      pec09tgt = 1994;
      uw0oe8z6 = 2015;
      b14l5e81 = 2;
      q17k383f = "MiG-29";
      z30qcb1s = 1.5d;
      u08123kp = 240d;
      cewt4ou1 = 2400d;
      r976kzbt = "MiG-29C";
      zata875b = "The MiG-29S is a multi-stage update to MiG-29 with improved avionics.";

    // AA-11 'Archer', AA-12
    nca458y5 = new string[] { "AA-11", "AA-12" };
    i2trl4yd[4] = new ValleRa.Math.Vector3D(-2.51, -0.465, -0.39499999999999996); // wing inner left
    i2trl4yd[5] = new ValleRa.Math.Vector3D(2.51, -0.465, -0.39499999999999996); // wing inner right

    j852qetk = "RLPK-29M";
    oub5v74f = 80000d;
    qn916v55 = 2;
    q02p6x0n = 60d;

    l48z7j1a();

       }

   public e018yfz2(int nCollectiveSpin) : this() {
      c29za9hj = nCollectiveSpin;
   }

}
