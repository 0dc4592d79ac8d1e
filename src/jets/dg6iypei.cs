/// <summary>
/// Takes every setting from xp3zq46z, whose whole constructor, including z97v5tp2(), runs first. It
/// then overrides identity, name-list and range fields and calls l48z7j1a().
/// </summary>
public class dg6iypei : xp3zq46z {
  public dg6iypei() {
    w644g5m0 = "F-15C_85";
    pec09tgt = 1985;
    uw0oe8z6 = 1991;
    b14l5e81 = 3;
    q41brd93 = true;
    yl51ks39 = true;
    q3fc77a1 = "F-15C_83";
    kpp216ns = "MSIP";
    r976kzbt = null;
    zata875b = "The F-15C in 1985 is upgraded with Multistage Improvement Program (MSIP).";
    nca458y5 = new string[] { "AIM-9M", "AIM-7M" };
    j852qetk = "AN/APG-70";
    oub5v74f = 185200.0;
    q02p6x0n = 70.0;
    l48z7j1a();
  }
  public dg6iypei(int index) : this() {
    c29za9hj = index;
  }
}
