/*
 * Sets up the Lightning F.2A as a JetPlane with larger wing figures, more thrust and a higher Mach
 * limit than the F.2. The constructor follows the same order as the other Lightning files:
 * scalars, then local arrays, then InitializeTables, Set calls, thrust scaling and FinalizeSetup.
 * Its Mach arrays have two more entries than the F.2 ones, so they reach 2.0 with data and put the
 * thrust cut-off at 2.1.
 */
using ValleRa;
using ValleRa.Math;

public class LightningF2A:JetPlane
{
public LightningF2A()
{
this.Id="Lightning2A";
this.DisplayName="Lightning F.2A";
this.Operator=Country.AirForce.RAF;
this.ServiceStartYear=1968;
this.ServiceEndYear=1977;
this.Tier=2;
this.CanAirRefuel=true;
this.FamilyName="Lightning";
this.IsJet=true;
this.IsInterceptor=true;
this.TakeoffRunLength=400;
this.FlapDeployTime=0.5;
this.GearRetractTime=2.0;
this.GearExtendTime=2.0;
this.EnduranceMinutes=150.0;
this.HasAutopilot=true;
// Extra fuel and extra drag are assigned only in this constructor among these files.
this.ExtraFuelMass=1746.4;
this.PilotEyeHeight=0.72;
this.MaxAngleOfAttack=25.0;
this.ViewHeight=4.5;
this.LoadingImage="loading_lightning2";
this.ViewDistance=8.37;
this.Description="The Lightning F.2A is the F.2 airframes fitted with the improved F.6 wings.";
this.EmptyMass=12719.4;
this.InternalFuelMass=4354.6;
this.PitchInertia=130214.1;
this.RollInertia=25375.8;
this.YawInertia=162089.3;
this.WingArea=44.08;
this.WingSpan=10.62;
this.MeanChord=4.36;
this.DesignLoadFactor=6.0;
this.MaxSeaLevelSpeed=334.58;
// MaxMach 2.0 matches the twenty-first drag entry, the last one, on a 0.1 step from 0.
this.MaxMach=2.0;
this.WaveDragMach=1.227;
this.ServiceCeiling=18288;
this.ExtraDragCoefficient=0.03;
this.LiftCurveSlope=3.6724;
this.ZeroLiftDrag=0.0173;
this.InducedDragFactor=0.0125;
this.PitchDamping=-12.1505;
this.PitchStability=-1.1985;
this.ElevatorPower=-0.7912;
this.RollStability=0.1125;
this.RollDamping=-0.2255;
this.YawStability=0.0733;
this.AileronPower=0.3867;
this.RudderRollCoupling=0.0104;
this.YawDamping=-1.9385;
this.RudderPower=-0.5789;
this.MaxElevatorDeflection=21.94;
this.MaxRollAcceleration=189.21;
this.MaxYawAcceleration=194.97;
// Twenty-one drag factors. The jump after the 1.0 entry is larger than in the F.2 (1.071 to
// 2.684), and the peak is 2.915 at the fifteenth entry.
double[] dragMachValues=new double[]
{
1, 
1, 
1, 
1, 
1, 
1, 
1.005, 
1.021, 
1.036, 
1.06, 
1.071, 
2.684, 
2.847, 
2.883, 
2.915, 
2.892, 
2.871, 
2.851, 
2.822, 
2.789, 
2.711
};
this.HasAfterburner=true;
this.AfterburnerThrust=145548.2;
this.MilitaryThrust=112897.8;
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
// Twenty-two entries. 3.782 at the Mach 2.0 entry scales to about 550463.29 with AfterburnerThrust
// 145548.2, and the final 0 gives zero thrust at 2.1.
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
3.48, 
3.782, 
0
};
// Ends 1.868, 1.889, 0, extending the shorter F.2 array by two points before the zero.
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
1.868, 
1.889, 
0
};
this.ZeroLiftPitchMoment=-0.241;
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
0.996, 
0.976, 
0.951, 
0.92, 
0.889, 
0.885, 
0.885, 
0.885, 
0.885, 
0.885, 
0.885, 
0.885, 
0.885, 
0.885, 
0.885
};
this.ControlDerivative=0.0203;
double controlMachStart=0.0;
double controlMachStep=0.1;
// Unlike the F.1 and F.2 arrays, the eleventh entry (Mach 1.0) stays high at 0.97. The fall to
// 0.844 comes one step later.
double[] controlMachValues=new double[]
{
1.29, 
1.272, 
1.218, 
1.127, 
1, 
0.985, 
0.978, 
0.963, 
0.963, 
0.978, 
0.97, 
0.844, 
0.733, 
0.637, 
0.556, 
0.496, 
0.444, 
0.4, 
0.378, 
0.341, 
0.326
};
this.MissileTypes=new string[]
{
"Firestreak"
};
this.MissileCounts=new int[]
{
2
};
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
this.ExhaustPositions=new Vector3D[]
{
new Vector3D(0.0, -7.56, 0.44), 
new Vector3D(0.0, -7.56, -0.45)
};
// The table Set calls below come after this call, and FinalizeSetup comes after them.
this.InitializeTables();
this.DragMachTable.Set(0.1, 0.0, dragMachValues, false);
this.LiftMachTable.Set(liftMachStep, liftMachStart, liftMachValues, false);
this.ControlMachTable.Set(controlMachStep, controlMachStart, controlMachValues, false);
this.ThrustAltitudeTable.Set(609.6, 0.0, altitudeThrustValues, false);
this.AfterburnerThrustMachTable.Set(0.1, 0.0, afterburnerMachValues, false);
// Reads AfterburnerThrust as it stands at this call, so changing that field later does not alter
// the table.
this.AfterburnerThrustMachTable.MultiplyValues(this.AfterburnerThrust);
this.MilitaryThrustMachTable.Set(0.1, 0.0, militaryMachValues, false);
this.MilitaryThrustMachTable.MultiplyValues(this.MilitaryThrust);
this.FinalizeSetup();
}
}
