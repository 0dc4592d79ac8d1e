/// <summary>
/// Derives a later variant from Mirage5F, whose whole constructor, including finishSetup(), runs
/// first. It then changes the group, years and missile name, moves both mount points and changes
/// their angles in the base arrays by index, sets bombCapacity, and calls configureStores() last.
/// </summary>
public class Mirage5F75 : Mirage5F {
    public Mirage5F75() {
        exclusiveGroup = "Mirage5F_75";
        timeOfMaxOp = 1975;
        timeOfMinOp = 1999;
        unitsRoleInDemoMission = 2;
        speedbrake = true;
        smokeOil = true;
        dynamicsName = "Mirage5F";
        longDesc = "The Mirage 5F in 1975 is upgraded with Matra Magic missile.";
        missileNames = new string[] {
            $"Matra550",
        };
        mountPoints[0] = new ValleRa.Math.Vector3D(-3.38, -2.28, -0.85);
        mountPoints[1] = new ValleRa.Math.Vector3D(+3.38, -2.28, -0.85);
        mountAngles[0] = new ValleRa.Math.Angles3D(0, -2, 60);
        mountAngles[1] = new ValleRa.Math.Angles3D(0, -2, -60);
        bombCapacity = 100;
        configureStores();
    }
}
