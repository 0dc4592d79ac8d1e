using System.Collections.Generic;
using UnityEngine;
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	/// <summary>The world in flight: the player's aircraft, the other aircraft and the ground units, the terrain, the
	/// flight input, and the hit tests of the bullets, whose hits it takes from the units' condition.</summary>
	public class FlightEngine : MonoBehaviour
	{
		public const double GroundUnitRadius = 5.0;	// [m.]
		public const double DestroyEnergy = 50.0;	// hit energy that destroys a unit, per kg of its mass [J/kg]

		public class Settings
		{
			public double qki2sb23;	// how far beyond a target's radius the bullets of the player's side still hit it [m.]
		}

		public AircraftObject player;
		public readonly List<AircraftObject> aircraft = new List<AircraftObject>();
		public readonly List<GroundObject> groundUnits = new List<GroundObject>();
		public InputDevice mInputDevice;
		public TerrainFollower p1941cje;
		public readonly Settings q3or96uy = new Settings();

		public AircraftObject ph04qgfq
		{
			get { return player; }
		}

		void Awake()
		{
			Globals.flightEngine = this;
		}

		void Start()
		{
			p1941cje = new TerrainFollower();
			mInputDevice = Platform.CreateInputDevice();
			mInputDevice.Init();
			tu01pcmf.hu973f17 = true;
		}

		void FixedUpdate()
		{
			mInputDevice.Poll();
			player.controls.n98w27f2.Target = mInputDevice.horizontal;
			player.controls.v0793dcj.Target = mInputDevice.vertical;
		}

		/// <summary>Where the player's aircraft will be in a second: the chase camera looks there.</summary>
		public Vector3D GetCurrentPlayerAircraftNormalWorld()
		{
			return player.rigidBody.position + player.rigidBody.velocity;
		}

		/// <summary>The aircraft, other than the one that fired, that a bullet at the position hits.</summary>
		public AircraftObject ndr01650(AircraftObject source, Vector3D position, double margin)
		{
			foreach (AircraftObject target in aircraft)
			{
				if (target != source && IsWithin(position, target.rigidBody.position, target.data.bodyRadius + margin))
				{
					return target;
				}
			}
			return null;
		}

		/// <summary>The ground unit that a bullet at the position hits.</summary>
		public GroundObject g50qt9vz(Vector3D position, double margin)
		{
			foreach (GroundObject target in groundUnits)
			{
				if (IsWithin(position, target.unit.rigidBody.position, GroundUnitRadius + margin))
				{
					return target;
				}
			}
			return null;
		}

		/// <summary>Whether a bullet of the other side at the position hits the player's aircraft.</summary>
		public bool n8uvfl09(Vector3D position, double margin)
		{
			return player != null && IsWithin(position, player.rigidBody.position, player.data.bodyRadius + margin);
		}

		/// <summary>A bullet of the gun hit the aircraft at the velocity: once its condition is gone it is destroyed.</summary>
		public void n85dog9g(AircraftObject target, jehkl86m gun, k41h7698 shooter, Vector3D velocity)
		{
			if (Damage(target.ybeym3ct.ks4npznl, target.rigidBody, gun, velocity))
			{
				target.flightState.rb2u441g = true;
			}
		}

		/// <summary>A bullet of the gun hit the ground unit at the velocity: once its condition is gone it is destroyed.</summary>
		public void vu5976u6(GroundObject target, jehkl86m gun, k41h7698 shooter, Vector3D velocity)
		{
			if (Damage(target.w80j6876.ks4npznl, target.unit.rigidBody, gun, velocity))
			{
				target.unit.state.ebkz5d69 = true;
			}
		}

		private static bool IsWithin(Vector3D position, Vector3D centre, double radius)
		{
			return (position - centre).GetSquare() <= radius * radius;
		}

		// The hit's energy against the body takes its share of the energy that destroys the body's mass; true when no condition is left.
		private static bool Damage(m77eh4b9 owner, RigidBody body, jehkl86m gun, Vector3D velocity)
		{
			owner.f8n05oy1 = System.Math.Max(0.0, owner.f8n05oy1 - gun.j0l82561(velocity - body.velocity) / (DestroyEnergy * body.GetMass()));
			return owner.f8n05oy1 <= 0.0;
		}
	}
}
