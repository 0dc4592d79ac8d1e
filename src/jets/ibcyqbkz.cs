/// <summary>
/// Builds on dg6iypei, so both base constructors and one l48z7j1a() call run before this body. The
/// body changes identity and name-list fields, replaces four positions in place, and calls
/// l48z7j1a() again.
/// </summary>
public class ibcyqbkz : dg6iypei {
  public ibcyqbkz() {
    w644g5m0 = "F-15C_91";
    pec09tgt = 1991;
    uw0oe8z6 = 1994;
    b14l5e81 = 3;
    q41brd93 = true;
    yl51ks39 = true;
    q3fc77a1 = "F-15C_85";
    kpp216ns = "MSIP II";
    zata875b = "The F-15C in 1991 is upgraded with AMRAAM missiles.";
    nca458y5 = new string[] { "AIM-9M", "AIM-120A" };
    // Indexes 4 to 7 exist only because xp3zq46z allocates eight entries.
    i2trl4yd[4] = new ValleRa.Math.Vector3D(-1.622, 1.84, -0.892);
    i2trl4yd[5] = new ValleRa.Math.Vector3D(1.622, 1.84, -0.892);
    i2trl4yd[6] = new ValleRa.Math.Vector3D(-1.462, -1.85, -0.892);
    i2trl4yd[7] = new ValleRa.Math.Vector3D(1.462, -1.85, -0.892);
    j852qetk = "AN/APG-63(V)1";
    oub5v74f = 185200.0;
    qn916v55 = 2;
    l48z7j1a();
  }
  public ibcyqbkz(int index) : this() {
    c29za9hj = index;
  }
}
