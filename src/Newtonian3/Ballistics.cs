using System;
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa {
    public class MissileType : f13gimnr {
		public string typeName;                   // Missile type name
		public double startThrust;                // Motor starting thrust
		public double burnTime;                   // Motor burning time sec
		public double finalThrust;                // Motor final thrust   
		public bool igniteAtLaunch=false;         // If true, motor ignite at launch
		public bool longRangeGuidance=false;      // Uses long range SARH/TVM guidance    
		public bool sendTargetRadarPosition;      // For SARH, send new target radar position
		public bool useFullDopplerFilter;         // For SARH, uses the full Doppler filter
		public bool lockDopplerHistory;           // For SARH, locks on pulse Doppler history
		public double frontalSurface;             // Nominal frontal surface
		public double fovCosine;                  // Cosinus of FOV cone angle
		public double dragScale;                  // Drag area scaling factor
		public double liftFactor;                 // Sqrt(2 * CLmax / max acceleration)
		public double trackingDifficulty;         // Tracking difficulty score
		public double scaleReference = 71.220001;
		public double bodyDiameter = 0.127;       // Body diameter in meter
		public double bodyLiftCoefficient = 2.83; // Body lift coefficient
		public double specificImpulse = 0.677;    // Specific impulse
		public double finalSpecificImpulse = 2.31;  // Final Specific impulse
		public double rocketMass = 4.5;           // Rocket mass
		public double ignitionMassFraction = 0.25;
		public MissileType.GuidanceType guidance = MissileType.GuidanceType.TrackViaMissile; // Guidance type
		public int guidanceScore = 65;            // Guidance effectiveness score
		public int rwrScore = 70;                 // RWR effectiveness score
		public double maneuverScore = 14;         // Expected maneuvrability score
		public double maxTargetTurnRate = 2;      // Maximum target turn rate to obtain 100% pK
		public double directImportance = 0.5;     // Importance of being direct (0..1)
		public double fovAngle = 25;              // FOV angle in degrees
		public double terrainMaskingImportance = 0.5;  // Importance of terrain masking (0..1)
		public double minRange = 400;             // Minimum engagement range
		public double maxRange = 4800;            // Maximum engagement range
		public double acquisitionTime = 60;       // Acquisition time in sec
		public int falseTargetCount = 10;         // Number of false target in scan volume
		public double searchBeamSpeed = 2.2;      // Speed of transmiter seach beam (rad/s)
		public double maxLoadFactor = 25.5;       // Maximum load factor in g
		public Vector3D launcherOffset = new Vector3D(0.0, -1.456, 0.0);  // From launcher aiming head to missile center of mass
		public double guidanceProcessorCount = 4.0;   // Number of guidance processors
		
        protected MissileType()
            : base(true) {
        }
 
        public void PostProcess ()		// Postprocessing
		{
		
			// Body section
			double radius = bodyDiameter * 0.5;
			frontalSurface = System.Math.PI * radius * radius;

			maxLoadFactor *= 9.80665;
			
			finalThrust *= 9.80665;
			
			// Maximum launch cone cosinus
			fovCosine = System.Math.Cos( fovAngle*0.017453292519943295 );

			// Precompute drag area scaling
			if( rocketMass > 0 )
			{
				dragScale = System.Math.Pow(rocketMass * 42000.0 * 1000.0 / 5000.0, 0.25);
			}else
				dragScale = 0.0;
			if( guidance == MissileType.GuidanceType.None )
				dragScale *= 2.0;
			
			if( MissileGuidance.IsPassive(this) )
				ignitionMassFraction = 0;
			
			liftFactor = System.Math.Sqrt(2.0 * bodyLiftCoefficient / maxLoadFactor);
			if( igniteAtLaunch )
				startThrust = 0.0;

			// Spread of missile scores
			ComputeTrackingDifficulty();
		}
		
		public override double j0l82561 ( Vector3D velocity )
		{
			return j58uvko4(rocketMass) * 0.01;	// More mass -> easier to track
		}
		
		private void ComputeTrackingDifficulty ()
		{
			double shortRange = RampUp(maxRange, 4800, 80000.0);
			double longRange = RampUp(maxRange, 4800, 180000.0);
			double closeRange = RampDown(minRange, 100.0, 2000.0);
			double maneuver = RampUp(maneuverScore, 10, 60);
			double guidanceLevel = RampUp(GuidanceLevel(), 0, 6);
			double guidanceQuality = RampUp(guidanceScore, 45.0, 100.0);
			double processors = RampUp(guidanceProcessorCount, 1.5, 4.5);
			double fov = RampUp(fovAngle, 10.0, 60.0);
			double terrain = RampUp(terrainMaskingImportance, 0.25, 1.0);
			double mass = RampUp(rocketMass, 0, 20);

			double sum = 50 * shortRange + 10 * longRange + 2 * closeRange + 20 * maneuver + 30 * guidanceLevel +
				40 * guidanceQuality + 5 * processors + 10 * fov + 10 * terrain + 10 * mass;
			
			trackingDifficulty = sum / 30.0;
		}
		
		private double GuidanceLevel() {
			double level = 0;
			switch( guidance )
			{
				case MissileType.GuidanceType.None :
					level = 0;
					break;
				case MissileType.GuidanceType.TrackViaMissile :
					level = 1 * 1;
					break;
				case MissileType.GuidanceType.SemiActive :
					level = 2 * 1;
					break;
				case MissileType.GuidanceType.Command :
				case MissileType.GuidanceType.Direct:
					level = 4 * 1;
					break;
				case MissileType.GuidanceType.FixedSeeker :
					level = 5 * 1;
					break;
				case MissileType.GuidanceType.Predicted :
					level = 6 * 1;
					break;
				case MissileType.GuidanceType.Infrared: 
				case MissileType.GuidanceType.InfraredRearAspect:
					level = 1 * 1;
					break;
				case MissileType.GuidanceType.InfraredLockAfterLaunch:
				case MissileType.GuidanceType.InfraredAllAspect:
				case MissileType.GuidanceType.TargetOfOpportunity:
					level = 2;
					break;
			}
			return level;
		}
		
		private double RampUp (double value, double low, double high) {
			if( value > high )
				return 1;
			else if( value < low )
				return 0;
			return (value - low) / (high - low);
		}
		
		private double RampDown (double value, double low, double high) {
			if( value < low )
				return 1.0;
			else if( value > high )
				return 0.0;
			return 1.0 - ((value - low) / (high - low));
		}
		
		
		public enum GuidanceType : int  {    // Guidance type
			None = 0,                        //  Unguided
			TrackViaMissile,                 //  Track Via Missile (TVM)
			SemiActive,                      //  Semi-active
			Command,                         //  Command
			FixedSeeker,                     //  Fixed Seeker
			Direct,                          //  Direct
			Predicted,                       //  Predicted
			Infrared,                        //  Infrared
			InfraredLockAfterLaunch,         //  IR lock-on after launch
			TargetOfOpportunity,             //  Target of opportunity
			InfraredRearAspect,              //  Infrared, from behind the target only
			InfraredAllAspect                //  Infrared, from any aspect

		}	
    }
}
