using ValleRa.Math;

namespace ValleRa {
	public abstract class fzb223xt : MissileType {
		public enum vwv6s959 {
			k835c70r = (int)GuidanceType.None,
			wi720k4r = (int)GuidanceType.SemiActive,
			a56b42bc = (int)GuidanceType.Command,
			cg37a67k = (int)GuidanceType.FixedSeeker,
			wa94iy15 = (int)GuidanceType.Infrared,
			ow05g2wc = (int)GuidanceType.InfraredRearAspect,
			na5may46 = (int)GuidanceType.InfraredLockAfterLaunch,
			zkn8ml3d = (int)GuidanceType.InfraredAllAspect
		}

		public string vja186u5;         // Type this one derives from
		public bool n4bxd7ku;
		public bool u5yw15lr;           // Infrared version of a radar missile

		public double u6vt4ewb { get { return scaleReference; } set { scaleReference = value; } }
		public double gpx4f42r { get { return bodyDiameter; } set { bodyDiameter = value; } }
		public double z2k3w25i { get { return bodyLiftCoefficient; } set { bodyLiftCoefficient = value; } }
		public double h382el89 { get { return specificImpulse; } set { specificImpulse = value; } }
		public double rlfj6np9 { get { return finalSpecificImpulse; } set { finalSpecificImpulse = value; } }
		public double ta1w20p3 { get { return rocketMass; } set { rocketMass = value; } }
		public double moz4a579 { get { return ignitionMassFraction; } set { ignitionMassFraction = value; } }
		public vwv6s959 btvtqyzp { get { return (vwv6s959)guidance; } set { guidance = (GuidanceType)value; } }
		public int g9ajlw3l { get { return guidanceScore; } set { guidanceScore = value; } }
		public double ll048p2p { get { return maneuverScore; } set { maneuverScore = value; } }
		public double u7tn7hub { get { return maxTargetTurnRate; } set { maxTargetTurnRate = value; } }
		public int p5rgch59 { get { return rwrScore; } set { rwrScore = value; } }
		public double vs5y65yi { get { return directImportance; } set { directImportance = value; } }
		public double of7v8jl2 { get { return fovAngle; } set { fovAngle = value; } }
		public double ou72643x { get { return terrainMaskingImportance; } set { terrainMaskingImportance = value; } }
		public double n4vx3936 { get { return minRange; } set { minRange = value; } }
		public double b89el98z { get { return maxRange; } set { maxRange = value; } }
		public double e6mi8d7z { get { return acquisitionTime; } set { acquisitionTime = value; } }
		public int h9pxgs3g { get { return falseTargetCount; } set { falseTargetCount = value; } }
		public double wx2380m2 { get { return startThrust; } set { startThrust = value; } }
		public double xpx6fn2h { get { return searchBeamSpeed; } set { searchBeamSpeed = value; } }
		public double fj5h112z { get { return maxLoadFactor; } set { maxLoadFactor = value; } }
		public double rt206gny { get { return burnTime; } set { burnTime = value; } }
		public double y75yg55f { get { return finalThrust; } set { finalThrust = value; } }
		public Vector3D hr0852g5 { get { return launcherOffset; } set { launcherOffset = value; } }
		public bool xa0dwsgr { get { return igniteAtLaunch; } set { igniteAtLaunch = value; } }
		public bool hr376597 { get { return longRangeGuidance; } set { longRangeGuidance = value; } }
		public double u5g69he4 { get { return guidanceProcessorCount; } set { guidanceProcessorCount = value; } }

		public double fl2gf35e { get { return frontalSurface; } }
		public double i19dsg72 { get { return fovCosine; } }
		public double r6as7ej7 { get { return dragScale; } }
		public double of2bnshp { get { return liftFactor; } }
		public double qb2uz99h { get { return trackingDifficulty; } }

		public void h82hq9tq() {
			PostProcess();
		}
	}
}
