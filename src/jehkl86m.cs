using ValleRa.Math;

namespace ValleRa {
	public abstract class jehkl86m : GunType {
		public double kp7i9edj { get { return caliber; } set { caliber = value; } }
		public double lu4df4iy { get { return roundsPerMinute; } set { roundsPerMinute = value; } }
		public double s239776c { get { return muzzleSpeed; } set { muzzleSpeed = value; } }
		public double yl61t7x8 { get { return bulletMass; } set { bulletMass = value; } }
		public double ag7fg698 { get { return explosiveCharge; } set { explosiveCharge = value; } }
		public double s413hr87 { get { return bulletDragCoefficient; } set { bulletDragCoefficient = value; } }
		public double d141g858 { get { return dispersion; } set { dispersion = value; } }
		public string zl22gfy9 { get { return typeName; } set { typeName = value; } }
		public bool crklp64i { get { return primaryFlag; } set { primaryFlag = value; } }
		public string efgwb7j4 { get { return tracerSequence; } set { tracerSequence = value; } }
		public double r3604o20 { get { return reserveValue; } set { reserveValue = value; } }

		public double mtkh0n42 { get { return burstInterval; } }
		public double cf8o00hs { get { return maxFlightTime; } }
		public double ex581gs0 { get { return dragFactor; } }
		public double b7aj92h6 { get { return inverseMuzzleSpeed; } }

		public void sq01f34s() {
			PostProcess();
		}

		public Vector3D q9t1fceo(Vector3D direction) {
			return GetMuzzleVelocity(direction);
		}

		public double sd9v6882() {
			return GetFirePower();
		}
	}
}
