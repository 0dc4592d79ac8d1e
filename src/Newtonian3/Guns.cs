using System;
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa {
    public class GunType : f13gimnr {
		public string typeName = "50cal";       // Gun type name
		public int barrelCount  = 4;            // Number of barrel 
		public double caliber = 12.7;           // Caliber in mm
		public bool showGraphics = true;	    // Graphics indicator
		public double roundsPerMinute = 600;    // Rounds per minute
		public double muzzleSpeed = 1000;       // Bullet muzzle speed
		public double bulletMass = 0.1;         // Bullet mass
		public double bulletDragCoefficient = 0.052;   // Bullet CD
		public string tracerSequence = "bBO";   // Tracer sequence

		public const double DragConstant = -0.0008711792566885232;
		public const double ScaleFactor = 0.6400000000000001;
		private const double ReferenceSpeed = 1000;
		private const double DefaultBulletMass = 0.1;
		private const double SmallCaliberRange = 2000;
		private const double LargeCaliberRange = 3000;

		public double explosiveCharge;
		public double reserveValue;
		public bool primaryFlag;
		public bool secondaryFlag;
		public double burstInterval;
		public double maxFlightTime;
		public double dragFactor;
		public double inverseMuzzleSpeed;

		public void PostProcess(){
			this.dragFactor = GunType.DragConstant * this.bulletMass;
			double roundInterval = 60.0 / this.roundsPerMinute;
			this.burstInterval = roundInterval * (double)this.barrelCount;
			this.inverseMuzzleSpeed = 1.0 / this.muzzleSpeed;
			if( this.caliber < 20.0 )
				this.maxFlightTime = SmallCaliberRange * this.inverseMuzzleSpeed;
			else
				this.maxFlightTime = LargeCaliberRange * this.inverseMuzzleSpeed;
		}
		
		public Vector3D GetMuzzleVelocity (Vector3D direction) {
			return this.muzzleSpeed * (direction + ValleRa.Math.Random.GetRandomVector (dispersion) );
		}
		
		public override double j0l82561 (Vector3D velocity) {
 			double energy = 0.5 * this.bulletMass * velocity.GetSquare ();
			if( this.explosiveCharge > 0 ) {
				double explosiveEnergy = j58uvko4 (explosiveCharge);
				energy = System.Math.Max (energy, explosiveEnergy);
			}
			return energy;
		}
		
		public double dispersion = 0.00025;

		public static double GetReferenceSpeed () {
			return ReferenceSpeed;
		}

		public static double GetDefaultDragFactor () {
			return -8.711792566885233e-05;
		}

		protected GunType()
            : base(false) {
        }
		
		public double GetFirePower () {
			double roundsPerSecond = roundsPerMinute / 60.0;   // Rounds/sec
 			double kineticEnergy = 0.4 * bulletMass * muzzleSpeed * muzzleSpeed;
			double explosiveEnergy = j58uvko4 (explosiveCharge);
			double power = roundsPerSecond * System.Math.Max (kineticEnergy, explosiveEnergy);
			return 0.7 * power / 6000000;
		}
    }
}
