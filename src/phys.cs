using System;
using ValleRa.Math;

namespace ValleRa.Physics {
	public class PointMass {
		public Vector3D position;
		public Vector3D velocity;
		public Vector3D acceleration;

		protected Vector3D force;
		protected Vector3D constantForce;

		protected double mass = 1.0;
		protected double invMass = 1.0;

		public PointMass() {
		}

		public void SetMass( double Mass ) {
			mass = Mass;
			if ( mass > Double.Epsilon ) {
				invMass = 1.0 / mass;
			} else { //zero masses are an invalid state
				invMass = 1.0;
			}
		}

		public double GetMass() {
			return mass;
		}

		public void SetConstantForce( Vector3D Force ) {
			// Swaps the old constant part out of the accumulator without losing forces added this
			// step.
			force += Force - constantForce;
			constantForce = Force;
		}

		public void AddForce( Vector3D Force ) {
			force += Force;
		}

		//run the point mass calculations by a certain amount of time
		public void Update( double DeltaT ) {
			if ( DeltaT > 0.0 ) {
				//get acceleration from force
				acceleration = force * invMass;

				//get velocity deltas from acceleration using adams predictor-corrector
				Vector3D deltav, vel;
				vel = velocity;

				deltav = Misc.RectangularIntegration( DeltaT, acceleration );
				velocity += deltav;

				deltav = Misc.AdamsIntegration( DeltaT, velocity, vel );
				position += deltav;

				// Forces from AddForce last a single step, and only the constant force carries
				// over.
				force = constantForce;
			}
		}

		public void Reset() {
			position.Zero();
			velocity.Zero();
			acceleration.Zero();
			force.Zero();
			constantForce.Zero();
			SetMass( 1.0 );
		}
	}
}
