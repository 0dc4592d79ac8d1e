using System.Collections.Generic;
using UnityEngine;
using ValleRa.Environment;
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	/// <summary>An aircraft in the world: its definition, the flight model made from its spawn setup, whose body it
	/// flies, its weapon stations, and its model's transform, which follows the body.</summary>
	public class AircraftObject : MonoBehaviour
	{
		public k41h7698 ybeym3ct;
		public liqp5wia data;
		public cim34964 flightModel;
		public RigidBody rigidBody;
		public zd2x179p controls;
		public kk028x12 flightState;
		public Transform modelTransform;
		public readonly List<xsrd107f> stations = new List<xsrd107f>();	// its guns, its missiles, then its decoys

		public void Init(k41h7698 setup)
		{
			ybeym3ct = setup;
			data = setup.uti8u5sg;
			flightModel = new cim34964(setup);
			rigidBody = flightModel.quc4mf99;
			controls = flightModel.m17t797e;
			flightState = flightModel.t4v79cv3;
			modelTransform = transform;
			for (int i = 0; i < data.GetStationCount(); i++)
			{
				if (data.j0q9724d(i) != null)
				{
					stations.Add(new xsrd107f(data.nouh0rv0[i], data.t1476ma0[i], i));
				}
			}
			for (int i = 0; i < data.GetEngineSlotCount(); i++)
			{
				if (data.j08bi981(i) != null)
				{
					stations.Add(new xsrd107f(data.o420678x[i], data.nca458y5[i], i));
				}
			}
			stations.Add(new xsrd107f(xsrd107f.u46505ql, xsrd107f.di7675o7, 0));
			flightState.GunRounds = data.thm4500b;
			UpdateWeaponState();
			UpdateTransform();
		}

		public RigidBody ed4m2ch1
		{
			get { return rigidBody; }
		}

		/// <summary>Its bullets can hit any aircraft or ground unit: it is on the player's side.</summary>
		public bool dm5r9427()
		{
			return !ybeym3ct.ks4npznl.d8x53828;
		}

		/// <summary>Its hits are not reported: it is a replay.</summary>
		public bool f9743zw7()
		{
			return ybeym3ct.ks4npznl.y5a917jr;
		}

		/// <summary>The first station with something left for the attack: a gun, a missile that homes by radar (medium
		/// range) or otherwise (short range), or another weapon; -1 when there is none.</summary>
		public int FindStation(AICombatPilot.Maneuver attack)
		{
			for (int i = 0; i < stations.Count; i++)
			{
				xsrd107f station = stations[i];
				if (station.fhg0yi68() ? station.oh16v3yy > 0 && MissileAttack((fzb223xt)station.jr211x1p) == attack
					: !station.l6b94pji && attack == AICombatPilot.Maneuver.GunAttack && flightState.GunRounds > 0)
				{
					return i;
				}
			}
			return -1;
		}

		private static AICombatPilot.Maneuver MissileAttack(fzb223xt missile)
		{
			if (MissileGuidance.IsRadarGuided(missile))
			{
				return AICombatPilot.Maneuver.MediumRangeMissileAttack;
			}
			if (MissileGuidance.IsGuided(missile) && !MissileGuidance.IsAirToGround(missile))
			{
				return AICombatPilot.Maneuver.ShortRangeMissileAttack;
			}
			return AICombatPilot.Maneuver.OtherWeaponAttack;
		}

		/// <summary>What its pilot knows of its weapons: what is left to attack an aircraft with.</summary>
		public void UpdateWeaponState()
		{
			flightState.HasGun = FindStation(AICombatPilot.Maneuver.GunAttack) >= 0;
			flightState.HasShortRangeMissile = FindStation(AICombatPilot.Maneuver.ShortRangeMissileAttack) >= 0;
			flightState.HasMediumRangeMissile = FindStation(AICombatPilot.Maneuver.MediumRangeMissileAttack) >= 0;
			flightState.HasOtherWeapon = FindStation(AICombatPilot.Maneuver.OtherWeaponAttack) >= 0;
			flightState.MissileCount = 0;
			foreach (xsrd107f station in stations)
			{
				if (station.fhg0yi68())
				{
					flightState.MissileCount += station.oh16v3yy;
				}
			}
		}

		/// <summary>Fires the station that its controls select while they ask for it, as its cooldown allows: a round from
		/// each gun of a gun station, a missile at the target, or a flare.</summary>
		public void Fire(double deltaTime, FlightEngine engine, AircraftObject target)
		{
			foreach (xsrd107f station in stations)
			{
				if (station.f6d19441 > 0.0)
				{
					station.f6d19441 -= deltaTime;
				}
			}
			if (!controls.FireWeapon || controls.WeaponIndex < 0 || stations[controls.WeaponIndex].f6d19441 > 0.0)
			{
				return;
			}
			xsrd107f fired = stations[controls.WeaponIndex];
			if (fired.l6b94pji && fired.oh16v3yy > 0)
			{
				fired.v3lnuh0p();
				new GameObject("Flare").AddComponent<DecoyObject>().Init(rigidBody.GetWorldPosition(data.r5urwj9y != null ? data.r5urwj9y[0] : Vector3D.ZeroVector()), rigidBody.velocity);
			}
			else if (fired.fhg0yi68() && fired.oh16v3yy > 0 && target != null)
			{
				fired.ed9jm311();
				engine.Launch((fzb223xt)fired.jr211x1p, rigidBody, data.i2trl4yd != null ? data.i2trl4yd[fired.jbqfo6dr] : Vector3D.ZeroVector(), false, ybeym3ct, target, null);
			}
			else if (!fired.fhg0yi68() && !fired.l6b94pji && flightState.GunRounds > 0)
			{
				fired.y59h87h4();
				for (int gun = 0; gun < fired.oh16v3yy && flightState.GunRounds > 0; gun++, flightState.GunRounds--)
				{
					GameObject bullet = engine.prefabs.Create("bBO", modelTransform.position, modelTransform.rotation);
					((BulletObject)bullet.GetComponent(BulletObject.g_ClassName)).Init((jehkl86m)fired.jr211x1p, this, rigidBody.GetWorldPosition(Muzzle(gun)));
				}
			}
			UpdateWeaponState();
		}

		private Vector3D Muzzle(int gun)
		{
			if (data.t8v54ea1 != null && gun < data.t8v54ea1.Length)
			{
				return data.t8v54ea1[gun];
			}
			return new Vector3D(0, data.bodyRadius, 0);
		}

		// A destroyed aircraft leaves the fight: it falls, its nose along its path, until it strikes the terrain.
		void FixedUpdate()
		{
			if (flightState.rb2u441g && !GameSession.r36n7b2p)
			{
				rigidBody.SetConstantForce(rigidBody.GetMass() * Gravity.vector);
				rigidBody.UpdateNoRotation(Time.deltaTime, true);
			}
			flightModel.xlc5rh27(Time.deltaTime);
			UpdateTransform();
		}

		private void UpdateTransform()
		{
			modelTransform.position = Coordinates.ValleRaEngine.toUnity(rigidBody.position);
			modelTransform.rotation = Coordinates.ValleRaEngine.toUnity(rigidBody.GetOrientation());
		}
	}
}
