/*
 * Configures the Lightning F.2 as a JetPlane through one constructor: scalar fields, then local
 * Mach and altitude arrays, then InitializeTables, the Set calls, thrust scaling and
 * FinalizeSetup. Its thrust, drag and control arrays equal those of the F.1 files. It differs in
 * tier, takeoff run, load factor, mass, inertia, several stability values, the lift array and
 * rounds per gun.
 */
using ValleRa;
using ValleRa.Math;

public class LightningF2:JetPlane
{
public LightningF2()
{
this.Id="Lightning2";
this.DisplayName="Lightning F.2";
this.Operator=Country.AirForce.RAF;
this.ServiceStartYear=1962;
this.ServiceEndYear=1968;
// Tier 2 here, where the F.1 files use 1.
this.Tier=2;
this.FamilyName="Lightning";
this.IsJet=true;
this.IsInterceptor=true;
// A shorter run than the 500 set for the F.1 variants.
this.TakeoffRunLength=400;
this.FlapDeployTime=0.5;
this.GearRetractTime=2.0;
this.GearExtendTime=2.0;
this.EnduranceMinutes=120.0;
this.HasAutopilot=true;
this.PilotEyeHeight=0.72;
this.MaxAngleOfAttack=25.0;
this.ViewHeight=4.5;
this.LoadingImage="loading_lightning2";
this.ViewDistance=8.37;
this.Description="The Lightning F.2 is an improved version of the F.1 with minor refinements.";
this.EmptyMass=12247.2;
this.InternalFuelMass=3505.4;
this.PitchInertia=125380;
this.RollInertia=24433.7;
this.YawInertia=156071.8;
this.WingArea=42.6;
this.WingSpan=10.62;
this.MeanChord=4.32;
// Design load factor rises from 5.0 in the F.1 files to 6.0.
this.DesignLoadFactor=6.0;
this.MaxSeaLevelSpeed=334.58;
this.MaxMach=1.7;
this.WaveDragMach=1.282;
this.ServiceCeiling=18288;
this.LiftCurveSlope=3.7195;
this.ZeroLiftDrag=0.0168;
this.InducedDragFactor=0.0127;
this.PitchDamping=-12.7841;
this.PitchStability=-1.2896;
this.ElevatorPower=-0.7274;
this.RollStability=0.1848;
this.RollDamping=-0.2258;
this.YawStability=0.0674;
this.AileronPower=0.3719;
this.RudderRollCoupling=0.0064;
this.YawDamping=-1.697;
this.RudderPower=-0.6005;
this.MaxElevatorDeflection=22.17;
this.MaxRollAcceleration=179.26;
this.MaxYawAcceleration=184.52;
double[] dragMachValues=new double[]
{
1, 
1, 
1, 
1, 
1, 
1, 
1.008, 
1.026, 
1.044, 
1.069, 
1.082, 
2.292, 
2.374, 
2.418, 
2.411, 
2.408, 
2.389, 
2.364, 
2.342
};
this.HasAfterburner=true;
this.AfterburnerThrust=128111;
this.MilitaryThrust=99641.8;
double[] altitudeThrustValues=new double[]
{
1, 
0.952, 
0.906, 
0.86, 
0.816, 
0.773, 
0.731, 
0.691, 
0.652, 
0.614, 
0.578, 
0.543, 
0.509, 
0.477, 
0.446, 
0.416, 
0.388, 
0.361, 
0.335, 
0.303, 
0.275, 
0.249, 
0.227, 
0.206, 
0.187, 
0.17, 
0.154, 
0.14, 
0.127, 
0.115, 
0.105, 
0
};
double[] afterburnerMachValues=new double[]
{
1, 
0.979, 
0.972, 
0.979, 
1, 
1.035, 
1.084, 
1.149, 
1.23, 
1.329, 
1.448, 
1.581, 
1.734, 
1.908, 
2.105, 
2.328, 
2.579, 
2.859, 
3.17, 
0
};
double[] militaryMachValues=new double[]
{
1, 
0.968, 
0.952, 
0.948, 
0.955, 
0.975, 
1.006, 
1.046, 
1.098, 
1.16, 
1.231, 
1.305, 
1.382, 
1.463, 
1.545, 
1.626, 
1.701, 
1.77, 
1.827, 
0
};
this.ZeroLiftPitchMoment=-0.246;
double liftMachStart=0.0;
double liftMachStep=0.1;
double[] liftMachValues=new double[]
{
1, 
1, 
1, 
1, 
1, 
1, 
0.99, 
0.97, 
0.946, 
0.915, 
0.884, 
0.884, 
0.884, 
0.884, 
0.884, 
0.884, 
0.884, 
0.884, 
0.884
};
this.ControlDerivative=0.0203;
double controlMachStart=0.0;
double controlMachStep=0.1;
double[] controlMachValues=new double[]
{
1.289, 
1.271, 
1.217, 
1.126, 
1, 
0.985, 
0.978, 
0.963, 
0.963, 
0.978, 
0.595, 
0.517, 
0.449, 
0.39, 
0.341, 
0.304, 
0.272, 
0.245, 
0.232
};
this.MissileTypes=new string[]
{
"Firestreak"
};
this.MissileCounts=new int[]
{
2
};
// Two mirrored mount points. Their count matches the two rotations below and the single
// MissileCounts entry of 2.
this.MissilePositions=new Vector3D[]
{
new Vector3D(-1.01, 2.42, -0.75), 
new Vector3D(1.01, 2.42, -0.75)
};
this.MissileRotations=new Angles3D[]
{
new Angles3D(0.0, 0.0, 90.0), 
new Angles3D(0.0, 0.0, -90.0)
};
this.GunTypes=new string[]
{
"30MM_ADEN4"
};
this.GunCounts=new int[]
{
2
};
// Each of the 2 guns gets 240 rounds, or 480 in total, against 300 per gun in the F.1 files.
this.RoundsPerGun=240;
this.GunPositions=new Vector3D[]
{
new Vector3D(-0.46, 5.54, 0.47), 
new Vector3D(0.46, 5.54, 0.47)
};
this.RadarName="AI.23";
this.RadarRange=33336;
this.RadarScanTime=0.5;
this.WingtipPositions=new Vector3D[]
{
new Vector3D(-5.33, -4.26, -0.31), 
new Vector3D(5.33, -4.26, -0.31)
};
// Two exhaust points that differ only in the third coordinate.
this.ExhaustPositions=new Vector3D[]
{
new Vector3D(0.0, -7.56, 0.44), 
new Vector3D(0.0, -7.56, -0.45)
};
this.InitializeTables();
this.DragMachTable.Set(0.1, 0.0, dragMachValues, false);
this.LiftMachTable.Set(liftMachStep, liftMachStart, liftMachValues, false);
this.ControlMachTable.Set(controlMachStep, controlMachStart, controlMachValues, false);
// 609.6 is the altitude spacing. The 32 entries cover 0 to 18897.6.
this.ThrustAltitudeTable.Set(609.6, 0.0, altitudeThrustValues, false);
this.AfterburnerThrustMachTable.Set(0.1, 0.0, afterburnerMachValues, false);
// Scales the afterburner factors by 128111. The zero at the twentieth entry stays zero.
this.AfterburnerThrustMachTable.MultiplyValues(this.AfterburnerThrust);
this.MilitaryThrustMachTable.Set(0.1, 0.0, militaryMachValues, false);
this.MilitaryThrustMachTable.MultiplyValues(this.MilitaryThrust);
// Runs after all tables hold their final, scaled values.
this.FinalizeSetup();
}
}
