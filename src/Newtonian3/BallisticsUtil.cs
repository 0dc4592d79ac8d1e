using System;
using ValleRa.Physics;
using ValleRa.Math;

namespace ValleRa {
     public class MissileGuidance {
      	public MissileGuidance () {
		}
		
		public static int ComputeGuidanceScore(MissileType missile, m77eh4b9 target, double aspect, double terrainMasking){
			
			double score = missile.guidanceScore;
			double aspectScale = 1.0;
			bool isRadar = MissileGuidance.IsRadarGuided(missile);
			
			if( isRadar )
			{
				// Lookdown capability
				if( target.t06k0397 )
					score += 25;
				
				// Azimuth effect
				if( missile.guidance != MissileType.GuidanceType.FixedSeeker )
				{
					double intercept = InterceptFactor (missile, aspect);
					if( intercept < 0.5 )
						aspectScale += 1 - 2 * intercept;
				}
			}else if( terrainMasking > 0 )   //  IR-type missile terrain masking cross section
				 aspectScale += System.Math.Min( 1.0, terrainMasking );
		
			// Low speed target tend to be targets jamming head-on
			double speedPenalty = 0;
			
			double speedLimit = 1500;
			if( isRadar )
				speedLimit = 150;
			double speedDeficit = speedLimit - target.e1236e44;
			if( target.e1236e44 < speedLimit )
			{
				speedPenalty = 100 * speedDeficit / speedLimit - missile.falseTargetCount;
				if( speedPenalty > 0 )
					score -= 2 * speedPenalty;
			}

			// Target visual azimuth effect
			double azimuth = System.Math.Abs (target.yawr3kv6 - 1) - 1;
			double azimuthScore = 0;
			if( azimuth > 0 )
				azimuthScore = System.Math.Min( 1.0, azimuth * 0.2 );
			else
				azimuthScore = azimuth * 0.8;
			double aspectScore = 0.8 - System.Math.Abs( aspect );
			double penalty = 25 * (azimuthScore + aspectScore);
			if( penalty > 0 )
				penalty *= aspectScale;
		
			// Limits
			if( score <= penalty )
				return 0;
			else
				return Convert.ToInt32(score - penalty);
			
		}

		public static double ComputeEngagementFactor(MissileType missile, RigidBody shooter, RigidBody target, double rangeScale){
			
			double factor = 0;
			Vector3D direction = target - shooter;
			double range = direction.GetMagnitude () * rangeScale;

			if( IsInRange (missile, range) )
			{
				direction.Normalize ();
				double shooterAlignment = shooter.GetOrientationVectorJ () * direction;
				factor = BoresightFactor(missile, shooterAlignment);
				if( factor > 0 )
				{
					double targetAlignment = target.GetOrientationVectorJ () * direction;
					double intercept = InterceptFactor (missile, targetAlignment);
					if( intercept > 0 )
						factor *= RangeFactor(missile, range) * intercept;
				}
			}
			return factor;
		}
		
		
		// Restrict engagement
		private static bool IsInRange (MissileType missile, double range) {
			return range < missile.maxRange && range > missile.minRange;
		}
		
		
		// Restrict target maneuver intensity impact on missile guidance
		public static double TurnRateFactor (MissileType missile, double turnRate) {
			double absTurnRate = System.Math.Abs (turnRate);
			if( turnRate < 0 && !missile.igniteAtLaunch )
				absTurnRate += missile.maxTargetTurnRate;		// Precompute acquisition shift
			if( absTurnRate > missile.maxTargetTurnRate )
			{
				if( absTurnRate >= missile.maxTargetTurnRate + 4.0 )	return 0.0;	// 4g turn
				return 1.0 - 0.25 * (absTurnRate - missile.maxTargetTurnRate);
			}
			return 1.0;
		}
		
		// Restrict angles off boresight impact on missile guidance
		public static double BoresightFactor (MissileType missile, double alignment) {
			if( alignment > missile.fovCosine )
				return (alignment - missile.fovCosine) / (1 - missile.fovCosine);
			return 0;
		}
		
		// Restrict range impact on missile guidance
		public static double RangeFactor(MissileType missile, double range) {
			if( range < missile.maxRange )
			{
				if( IsRadarGuided(missile) )
				{
					double quarterRange = 0.25 * missile.maxRange;
					double fullRange = quarterRange;
					if( fullRange < missile.minRange )
						fullRange = missile.minRange;
					if( range > fullRange )
						return 1 - (range - fullRange) / (missile.maxRange - fullRange);
					return 1.0;
				}else{
					double fullRange = 0.75 * missile.maxRange;
					if( fullRange > 14000.0 ) fullRange = 14000.0;
					if( range > fullRange )
						return 1 - (range - fullRange) / (missile.maxRange - fullRange);
					if( range < missile.minRange )
						return range / missile.minRange;
					return 1.0;
				}
			}
			return 0;
		}
		
		// Restrict predicted intercept impact on missile guidance
		public static double InterceptFactor (MissileType missile, double alignment) {
			if( missile.guidance == MissileType.GuidanceType.TrackViaMissile )
			{
				if( alignment > 0 ) {
					if( alignment >= 0.5 ) return 1.0;
					return 2.0 * alignment;
				}
				return 0;
			}else if( missile.guidance == MissileType.GuidanceType.SemiActive )
			{
				if( alignment >= 0 ) return 1.0;
				if( alignment > -0.5 ) return 2.0 * alignment + 1;
				return 0;
			}else if( missile.guidance == MissileType.GuidanceType.Command ) {
				if( alignment >= 0 ) return 1.0;
				return 0.5 * alignment + 1;
			}
			return 1.0;
		}

		public static bool IsGuided (MissileType missile) {
			return missile.guidance != MissileType.GuidanceType.None;
		}

		public static bool RequiresLaunchTrack (MissileType missile) {
			return missile.guidance != MissileType.GuidanceType.Direct && missile.guidance != MissileType.GuidanceType.Infrared &&
				   missile.guidance != MissileType.GuidanceType.InfraredRearAspect && missile.guidance != MissileType.GuidanceType.InfraredAllAspect;
		}

		public static bool IsRadarGuided (MissileType missile) {
			return missile.guidance == MissileType.GuidanceType.FixedSeeker || missile.guidance == MissileType.GuidanceType.Command ||
				   missile.guidance == MissileType.GuidanceType.SemiActive || missile.guidance == MissileType.GuidanceType.TrackViaMissile;
		}

		public static bool IsLockOnAfterLaunch (MissileType missile) {
			return (missile.guidance == MissileType.GuidanceType.Direct || missile.guidance == MissileType.GuidanceType.Predicted);
		}

		public static bool IsInfraredLockAfterLaunch (MissileType missile) {
			return missile.guidance == MissileType.GuidanceType.InfraredLockAfterLaunch;
		}
		
		public static bool IsTargetOfOpportunity (MissileType missile) {
			return missile.guidance == MissileType.GuidanceType.TargetOfOpportunity;
		}

		// Command, lock-on-after-launch and target-of-opportunity guidance steer the air-to-ground missiles
		public static bool IsAirToGround (MissileType missile) {
			return r557r32x(missile) || IsLockOnAfterLaunch(missile) || IsTargetOfOpportunity(missile);
		}
		
		public static bool IsPassive (MissileType missile) {
			return missile.guidance == MissileType.GuidanceType.None || missile.guidance == MissileType.GuidanceType.Infrared ||
				   missile.guidance == MissileType.GuidanceType.InfraredLockAfterLaunch || missile.guidance == MissileType.GuidanceType.TargetOfOpportunity ||
				   missile.guidance == MissileType.GuidanceType.InfraredRearAspect || missile.guidance == MissileType.GuidanceType.InfraredAllAspect;
		}

		// Command guided missiles are steered straight at a point a little above the target
		public static bool r557r32x (MissileType missile) {
			return missile.guidance == MissileType.GuidanceType.Command;
		}

		// For semi-active radar based missiles, account for energy lost in terrain return
		public static double TerrainReturnFactor (MissileType missile, double range, ValleRa.liqp5wia environment) {
			// No effect for IR and unactive AAM
			if( !IsRadarGuided(missile) || environment.q02p6x0n <= 0 )  return 1.0;
			
			// Start derating radar signal strength
			double deratingStart = System.Math.Max (missile.minRange, missile.maxRange * 0.1);
			if( range <= deratingStart )  return 1.0;
			
			// Ramp down to minimum at end of range
			double rampLength = missile.maxRange - deratingStart;
			double terrainScale = ValleRa.Math.Misc.Clamp<double> (0, 1, 1.0 - environment.q02p6x0n * 0.01);    // Account for terrain
			double deratingEnd = rampLength * terrainScale + deratingStart;
			double ramp = ValleRa.Math.Misc.RampStep (deratingStart, deratingEnd, range);
			double factor = 1.0 - System.Math.Sqrt( ramp );
			
			return factor;
		}
    }
}
