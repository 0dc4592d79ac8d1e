namespace ValleRa
{
	/// <summary>What the detail screen tells of an aircraft definition: its description and the kind of its missiles.</summary>
	public static class AircraftHelpers
	{
		public static string getAircraftDescription(liqp5wia Aircraft)
		{
			return Aircraft.zata875b;
		}

		/// <summary>True when the aircraft has an air-intercept radar to lock its missiles on.</summary>
		public static bool canLockOn(liqp5wia Aircraft)
		{
			return Aircraft.oub5v74f > 0.0;
		}

		/// <summary>True when the aircraft's first missile homes on heat.</summary>
		public static bool hasHeatSeekingMissiles(liqp5wia Aircraft)
		{
			fzb223xt missile = Aircraft.GetEngine(0);
			return missile != null && (missile.guidance == MissileType.GuidanceType.Infrared || missile.guidance == MissileType.GuidanceType.InfraredRearAspect
				|| missile.guidance == MissileType.GuidanceType.InfraredAllAspect || MissileGuidance.IsInfraredLockAfterLaunch(missile));
		}

		/// <summary>True when the aircraft's first missile is unguided.</summary>
		public static bool hasUnguidedMissiles(liqp5wia Aircraft)
		{
			fzb223xt missile = Aircraft.GetEngine(0);
			return missile != null && !MissileGuidance.IsGuided(missile);
		}
	}
}
