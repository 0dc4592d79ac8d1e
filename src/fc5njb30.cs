/*
 * Runs the full w6mb1175 constructor first, and then renames w644g5m0 and gives q3fc77a1 the
 * base's w644g5m0 string. It replaces the nca458y5 names but keeps the base o420678x counts {2,
 * 1}, rewrites stores 0 and 1, sets ebl7eigx, and ends with l48z7j1a().
 */
using ValleRa;
using vw7djewh = ValleRa.k3xs0is5.vw7djewh;

public class fc5njb30 : w6mb1175 {

  public fc5njb30() {
      w644g5m0 = "Mirage3C_75";
      pec09tgt = 1975;
      uw0oe8z6 = 1982;
      b14l5e81 = 2;
      q41brd93 = true;
      yl51ks39 = true;
      q3fc77a1 = "Mirage3C";
      zata875b = "The Mirage IIIC in 1975 is upgraded with Matra Magic missile.";
      // R530, Magic
      nca458y5 = new string[] {"Matra550", "Matra530"};
      i2trl4yd[0] = new ValleRa.Math.Vector3D(-3.38, -2.28, -0.85); // left wingtip
      i2trl4yd[1] = new ValleRa.Math.Vector3D(3.38, -2.28, -0.85); // right wingtip
      g5yjt8xa[0] = new ValleRa.Math.Angles3D(0d,-2d,60d);
      g5yjt8xa[1] = new ValleRa.Math.Angles3D(0d,-2d,-60d);
      ebl7eigx = 100d;

      l48z7j1a();

  }

}
