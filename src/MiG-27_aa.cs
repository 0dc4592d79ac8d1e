/*
 * Derives an anti-air MiG27. The base constructor has already finished its setup, so this one
 * marks the variant, swaps in four AA-8 missiles with four stations and angles, then calls
 * UpdateLoadout().
 */
using ValleRa.Math;

public class MiG27AA : MiG27
{
    public MiG27AA()
    {
        shortName = "MiG-27_aa";
        isAntiAirVariant = true;
        AntiAirVariant();
        AAMBombsVariant();
        bombNames = new string[] { "AA-8" };
        bombCounts = new int[] { 4 };

        hardpoints = new Vector3D[] { new Vector3D(-0.919, 1.552, -0.553), new Vector3D(0.919, 1.552, -0.553), new Vector3D(-0.702, 1.552, -0.833), new Vector3D(0.702, 1.552, -0.833) };
        hardpointAngles = new Angles3D[] { new Angles3D(0, 0, -90), new Angles3D(0, 0, -90), new Angles3D(0, 0, 0), new Angles3D(0, 0, 0) };
        UpdateLoadout();
    }
}
