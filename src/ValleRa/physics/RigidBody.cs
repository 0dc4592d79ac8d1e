using System;
using ValleRa.Math;

namespace ValleRa.Physics {
	/// <summary>A point mass with an orientation. Forces and moments added to it are in its body axes (i right, j forward, k up).</summary>
	public class RigidBody : PointMass {
		protected Matrix3D orientation = new Matrix3D();
		/// <summary>Body rates: x about i (pitch up), y about j (roll right), z about k (yaw left).</summary>
		protected Vector3D angularVelocity;
		protected Vector3D inertia = new Vector3D( 1.0, 1.0, 1.0 );
		protected Vector3D bodyForce;
		protected Vector3D moment;

		public RigidBody() {
		}

		public void SetAngles( Angles3D Angles ) {
			orientation.SetFromAngles( Angles );
		}

		public Angles3D GetAngles() {
			Angles3D angles = new Angles3D();
			angles.SetFromMatrix( orientation );
			return angles;
		}

		/// <summary>Turns the body, and its velocity with it.</summary>
		public void SetOrientation( Matrix3D Orientation ) {
			Vector3D bodyVelocity = GetBodyVelocity();
			orientation.i = Orientation.i;
			orientation.j = Orientation.j;
			orientation.k = Orientation.k;
			velocity = orientation * bodyVelocity;
		}

		/// <summary>A copy of the orientation.</summary>
		public Matrix3D GetOrientation() {
			Matrix3D m = new Matrix3D();
			m.i = orientation.i;
			m.j = orientation.j;
			m.k = orientation.k;
			return m;
		}

		public Vector3D GetOrientationVectorI() {
			return orientation.i;
		}

		public Vector3D GetOrientationVectorJ() {
			return orientation.j;
		}

		public Vector3D GetOrientationVectorK() {
			return orientation.k;
		}

		/// <summary>Principal moments of inertia about i, j and k.</summary>
		public void SetInertia( double Pitch, double Roll, double Yaw ) {
			inertia = new Vector3D( Pitch, Roll, Yaw );
		}

		public void SetVelocity( Vector3D Velocity ) {
			velocity = Velocity;
		}

		public Vector3D GetBodyVelocity() {
			return velocity * orientation;
		}

		public double GetBodyVelocityY() {
			return velocity * orientation.j;
		}

		public Vector3D GetAngularVelocity() {
			return angularVelocity;
		}

		public double GetAngularVelocityX() {
			return angularVelocity.x;
		}

		public double GetAngularVelocityY() {
			return angularVelocity.y;
		}

		public double GetAngularVelocityZ() {
			return angularVelocity.z;
		}

		public Vector3D ConvertToBodyVector( Vector3D World ) {
			return World * orientation;
		}

		public Matrix3D ConvertToWorldMatrix( Matrix3D Local ) {
			return orientation * Local;
		}

		public Vector3D GetWorldPosition( Vector3D BodyOffset ) {
			return position + orientation * BodyOffset;
		}

		/// <summary>Cosine of the angle between the nose and the direction.</summary>
		public double GetAngleOffset( Vector3D Direction ) {
			double magnitude = Direction.GetMagnitude();
			if ( magnitude > Double.Epsilon ) {
				return ( orientation.j * Direction ) / magnitude;
			}
			return 1.0;
		}

		public double GetInvMass() {
			return invMass;
		}

		public new void AddForce( Vector3D BodyForce ) {
			bodyForce += BodyForce;
		}

		public void AddMoment( Vector3D Moment ) {
			moment += Moment;
		}

		/// <summary>Drops the forces and moments added since the last update.</summary>
		public void ZeroForce() {
			bodyForce.Zero();
			moment.Zero();
			force = constantForce;
		}

		public new void Update( double DeltaT ) {
			if ( DeltaT > 0.0 ) {
				angularVelocity.x += moment.x / inertia.x * DeltaT;
				angularVelocity.y += moment.y / inertia.y * DeltaT;
				angularVelocity.z += moment.z / inertia.z * DeltaT;
				UpdateNoRotation( DeltaT, false );
				double rate = angularVelocity.GetMagnitude();
				if ( rate > Double.Epsilon ) {
					Quaternion turn = new Quaternion();
					turn.SetAxisAndRotation( angularVelocity, rate * DeltaT );
					orientation = orientation * new Matrix3D( turn );
					orientation.OrthoNormalize();
				}
			}
		}

		/// <summary>Moves the body without turning it; AlignToVelocity then points its nose along its velocity.</summary>
		public void UpdateNoRotation( double DeltaT, bool AlignToVelocity ) {
			if ( DeltaT > 0.0 ) {
				force += orientation * bodyForce;
				base.Update( DeltaT );
				if ( AlignToVelocity && velocity.GetSquare() > Double.Epsilon ) {
					orientation.SetFromVectors( velocity, orientation.k );
				}
				bodyForce.Zero();
				moment.Zero();
			}
		}

		/// <summary>The vector from b's position to a's.</summary>
		public static Vector3D operator -( RigidBody a, RigidBody b ) {
			return a.position - b.position;
		}
	}
}
