using ValleRa.Environment;
using ValleRa.Math;
using ValleRa.Physics;
using Xunit;

namespace ValleRa.Tests
{
	public class PhysicsTests
	{
		[Fact]
		public void PointMassIntegratesAForce()
		{
			PointMass mass = new PointMass();
			mass.SetMass(2);
			mass.AddForce(new Vector3D(0, 0, 8));
			mass.Update(0.5);
			Assert.Equal(4, mass.acceleration.z, 12);
			Assert.Equal(2, mass.velocity.z, 12);
			Assert.Equal(0.5, mass.position.z, 12);
		}

		[Fact]
		public void RigidBodyTakesForcesAndMomentsInItsBodyAxes()
		{
			RigidBody body = new RigidBody();
			body.SetMass(1);
			body.SetInertia(2, 1, 1);
			body.SetAngles(new Angles3D(Angle.halfPi, 0, 0));
			body.AddForce(new Vector3D(0, 10, 0));
			body.AddMoment(new Vector3D(4, 0, 0));
			body.Update(0.1);
			Assert.Equal(1.0, body.velocity.x, 9);
			Assert.Equal(0.0, body.velocity.y, 9);
			Assert.Equal(0.2, body.GetAngularVelocityX(), 12);
			Assert.Equal(0.02, body.GetAngles().pitch, 9);
			Assert.Equal(System.Math.Cos(0.02), body.GetBodyVelocityY(), 9);
		}

		[Fact]
		public void UpdateNoRotationKeepsOrAlignsTheNose()
		{
			RigidBody body = new RigidBody();
			body.SetVelocity(new Vector3D(0, 100, 0));
			body.SetConstantForce(Gravity.vector);
			body.UpdateNoRotation(1, false);
			body.UpdateNoRotation(1, false);
			Assert.Equal(0.0, body.GetAngles().pitch, 12);
			Assert.True(body.velocity.z < 0);
			body.UpdateNoRotation(1, true);
			Assert.True(body.GetAngles().pitch < 0);
			Assert.Equal(1.0, body.GetAngleOffset(body.velocity), 9);
		}

		[Fact]
		public void FrameConversionsRoundTrip()
		{
			RigidBody body = new RigidBody();
			body.position = new Vector3D(5, 6, 7);
			body.SetAngles(new Angles3D(0.4, 0.3, -0.6));
			Vector3D offset = new Vector3D(1, 2, 3);
			Vector3D world = body.GetWorldPosition(offset);
			Vector3D back = body.ConvertToBodyVector(world - body.position);
			Assert.Equal(offset.x, back.x, 9);
			Assert.Equal(offset.y, back.y, 9);
			Assert.Equal(offset.z, back.z, 9);
			RigidBody other = new RigidBody();
			Assert.Equal(7, (body - other).z);
		}

		[Fact]
		public void StandardAtmosphereAndGravityAtAltitude()
		{
			Assert.Equal(1.225, Atmosphere.GetDensity(0), 6);
			Assert.Equal(340.3, Atmosphere.GetSpeedOfSound(0), 1);
			Assert.Equal(0.3639, Atmosphere.GetDensity(11000), 3);
			Assert.Equal(0.0880, Atmosphere.GetDensity(20000), 3);
			Assert.Equal(295.1, Atmosphere.GetSpeedOfSound(15000), 1);
			Assert.Equal(-9.80665, Gravity.vector.z);

			Atmosphere.SetCurrentAltitude(11000);
			Assert.Equal(Atmosphere.GetDensity(11000), Atmosphere.GetCurrentDensity(), 12);
			Assert.Equal(System.Math.Sqrt(0.3639 / 1.225), Atmosphere.GetCurrentSqrtDensityRatio(), 3);
			Assert.Equal(1 / Atmosphere.GetSpeedOfSound(11000), Atmosphere.GetCurrentInvSpeedOfSound(), 12);
			Atmosphere.ClearCurrentAltitude();
			Assert.Equal(1.0, Atmosphere.GetCurrentDensityRatio(), 12);
		}
	}
}
