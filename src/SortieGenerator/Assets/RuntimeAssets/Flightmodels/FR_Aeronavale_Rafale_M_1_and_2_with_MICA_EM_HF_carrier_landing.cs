/*
 * Derives RafaleM06Flightmodel from RafaleMFlightmodel. The base constructor runs in full first,
 * including CalcTables and rwrResponseTables. This constructor then swaps in the payload name,
 * dates, missile list, the first four mounting positions and turret rate, and calls
 * ApplyVersionChanges last.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

public class RafaleM06Flightmodel : RafaleMFlightmodel
{
    public RafaleM06Flightmodel()
    {
        compatiblePayloadData = "RafaleM_06";

        introductionDate = 2006;
        retirementDate = 2012;

        isUpgradedVersion = true;
        hasUpgradedAvionics = true;
        baseVersionName = "RafaleM";

        description = "The Rafale M in 2006 is upgraded with F2 ('France 2') multi-role capabilities.";

        availableMissSiles = new string[2] { "MICA-IR", "MICA-EM" };

        wingPanelPositionsAsMissileNumbers[0] = (new Vector3D(-4.359, -2.192, -0.665));
        wingPanelPositionsAsMissileNumbers[1] = (new Vector3D(4.359, -2.192, -0.665));
        wingPanelPositionsAsMissileNumbers[2] = (new Vector3D(-5.52, -3.087, -0.308));
        wingPanelPositionsAsMissileNumbers[3] = (new Vector3D(5.52, -3.087, -0.308));

        turretMaxRateOfTurn = 80;

        ApplyVersionChanges();
    }

    /// <summary>
    /// Goes through this class's parameterless constructor, not the base's seeded one.
    /// </summary>
    public RafaleM06Flightmodel(int newSeed) : this()
    {
        fourMotionSeed = newSeed;
    }
}
