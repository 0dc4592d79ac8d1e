/// <summary>
/// Creates a variant of HunterF6, and C# runs the HunterF6 constructor first, so every table is
/// already filled and z97v5tp2 has already run. This body then overwrites a few fields, adds
/// two-entry arrays, and finishes with l48z7j1a. Fields it does not assign, such as wnm1rm5c, keep
/// their HunterF6 values.
/// </summary>
public class HunterF6Sidewinder : HunterF6
{
  public HunterF6Sidewinder()
  {
    w644g5m0 = "Hunter6_60";
    t88om52o = ValleRa.k3xs0is5.vw7djewh.NETHERLANDS;
    pec09tgt = 1960;
    uw0oe8z6 = 1968;
    b14l5e81 = 2;
    q41brd93 = true;
    yl51ks39 = true;
    q3fc77a1 = "Hunter6_RNLAF";
    zata875b = "The Hunter F.6 of the Royal Netherlands Air Force is upgraded to carry Sidewinder missiles in 1960.";
    nca458y5 = new string[] {"AIM-9B"};
    o420678x = new int[] {2};
    // Two positions, mirrored in x, paired with the two angle entries below.
    i2trl4yd = new ValleRa.Math.Vector3D[]
    {
      new ValleRa.Math.Vector3D(-4.19, -1.84, -0.71),
      new ValleRa.Math.Vector3D(4.19, -1.84, -0.71)
    };
    g5yjt8xa = new ValleRa.Math.Angles3D[]
    {
      new ValleRa.Math.Angles3D(0d, -1d, 0d),
      new ValleRa.Math.Angles3D(0d, -1d, 0d)
    };
    ebl7eigx = 84.02;
    // Called last, after every field this class assigns.
    l48z7j1a();
  }
} // HunterF6Sidewinder
