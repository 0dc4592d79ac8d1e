using System.Collections.Generic;
using UnityEngine;
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	/// <summary>The world in flight: the player's aircraft, the other aircraft and the ground units, the terrain, the
	/// flight input, and the hit tests of the bullets, whose hits it takes from the units' condition; and the mission's
	/// record, which it hands to the debrief when the player is down or no opponent is left.</summary>
	public class FlightEngine : MonoBehaviour
	{
		public const double GroundUnitRadius = 5.0;	// [m.]
		public const double DestroyEnergy = 50.0;	// hit energy that destroys a unit, per kg of its mass [J/kg]
		public const int KillScore = 100;	// the score of a kill: a star of the debrief

		public class Settings
		{
			public double qki2sb23;	// how far beyond a target's radius the bullets of the player's side still hit it [m.]
		}

		/// <summary>A missile in flight: who fired it, from which site if a ground unit did, and at whom.</summary>
		public class Missile
		{
			public SAMDeviceTracking tracker;
			public k41h7698 shooter;
			public GroundObject site;
			public AircraftObject target;
		}

		public AircraftObject player;
		public readonly List<AircraftObject> aircraft = new List<AircraftObject>();
		public readonly List<GroundObject> groundUnits = new List<GroundObject>();
		public readonly List<Missile> missiles = new List<Missile>();
		public InputDevice mInputDevice;
		public TerrainFollower p1941cje;
		public GamePrefabsManager prefabs;
		public readonly Settings q3or96uy = new Settings();
		public Texture2D fadeTexture;	// what the screen fades to when the mission ends
		public readonly WorldManagerResults mission = new WorldManagerResults();
		private RecenterTapDetector tapDetector;
		private double missionTime;
		private GamePlayEffect fade;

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
			prefabs = new GamePrefabsManager();
			mInputDevice = Platform.CreateInputDevice();
			mInputDevice.Init();
			mInputDevice.SetSensitivity(PlayerProfile.v4agc9uj, PlayerProfile.bcq2t3ee);
			tapDetector = new RecenterTapDetector(mInputDevice);
			GameSession.hu973f17 = true;
			player = Spawn(AircraftList.AtIndex(PlayerProfile.last_used_aircraft), new Vector3D(0, 0, 1000), 0, true);
			int year = GameConfig.r1q73t6d;
			mission.f76qcvef = player.data;
			mission.pwwg6893 = player.data.pec09tgt <= year;
			int opponent = m7fz3230.m41w891v(player.data, year, g3i2g4x1.k8mc6l70.qtoil4br(player.data, year));
			if (opponent >= 0)
			{
				Record(f6e47232.p18e8469.xvrco9o4, Spawn(AircraftList.AtIndex(opponent), player.rigidBody.GetWorldPosition(new Vector3D(0, 300, 0)), 0, false).data, null);
			}
		}

		/// <summary>Puts an aircraft of the type in the world at the position, flying level on the heading: the player's,
		/// or an opponent flown by a veteran pilot; with half its fuel.</summary>
		public AircraftObject Spawn(liqp5wia type, Vector3D position, double heading, bool isPlayer)
		{
			k41h7698 setup = new k41h7698();
			setup.uti8u5sg = type;
			setup.ks4npznl = new m77eh4b9();
			setup.ks4npznl.d8x53828 = !isPlayer;
			setup.a2i8pql7 = new RigidBody();
			setup.a2i8pql7.position = position;
			setup.a2i8pql7.SetAngles(new Angles3D(heading, 0, 0));
			setup.isPlayer = isPlayer;
			setup.r0a0zfz5 = 0.5;
			setup.unsr6ye4 = h87890pk.p18e8469.Veteran;
			AircraftObject spawned = new GameObject(type.w644g5m0).AddComponent<AircraftObject>();
			spawned.Init(setup);
			aircraft.Add(spawned);
			return spawned;
		}

		// Each step, before the units move: the player's input, then what each pilot and ground unit aims at and fires,
		// the missiles in flight, and what the units know of each other.
		void FixedUpdate()
		{
			double deltaTime = Time.deltaTime;
			missionTime += deltaTime;
			mInputDevice.Poll();
			tapDetector.CheckTap(true);
			player.controls.Roll.Target = mInputDevice.horizontal;
			player.controls.Pitch.Target = PlayerProfile.oc03v3u1 ? -mInputDevice.vertical : mInputDevice.vertical;
			player.controls.Throttle.Target = h51bir6y.HoldSpeed(player.controls.Throttle.Target, player.data.x6lq3n9r - player.flightState.Speed, player.rigidBody,
				player.data.j9164xrl ? player.data.gnqqa159 : 1.0, deltaTime);
			int heatSeeker = player.FindStation(AICombatPilot.Maneuver.ShortRangeMissileAttack);
			player.controls.WeaponIndex = mInputDevice.GetButton("Fire1") ? player.FindStation(AICombatPilot.Maneuver.GunAttack)
				: mInputDevice.GetButton("Fire2") ? (heatSeeker >= 0 ? heatSeeker : player.FindStation(AICombatPilot.Maneuver.MediumRangeMissileAttack))
				: mInputDevice.GetButton("Fire3") ? player.stations.Count - 1 : -1;
			player.controls.FireWeapon = player.controls.WeaponIndex >= 0;

			foreach (AircraftObject unit in aircraft)
			{
				AircraftObject target = Nearest(unit.dm5r9427(), unit.rigidBody);
				if (target != null)
				{
					unit.flightModel.on52fo66.SetTarget(target.flightModel);
				}
				if (!unit.controls.Disabled)
				{
					unit.controls.WeaponIndex = unit.FindStation(unit.flightModel.on52fo66.CurrentManeuver);
					unit.controls.FireWeapon = unit.controls.OnTarget;
				}
				if (!unit.flightState.rb2u441g)
				{
					unit.Fire(deltaTime, this, target);
				}
				unit.flightState.g36bqfcg = unit.rigidBody.position.z - GetTerrainHeight(unit.rigidBody.position);
				m77eh4b9 owner = unit.ybeym3ct.ks4npznl;
				owner.t06k0397 = unit.flightState.g36bqfcg < u7630jy9.hu3hb85i;
				owner.e1236e44 = unit.rigidBody.velocity.GetMagnitude() * UnitConversion.MPS.toKMPH;
				owner.yawr3kv6 = 0;
				if (target != null)
				{
					owner.yawr3kv6 = System.Math.Acos(Misc.Clamp(-1.0, 1.0, -unit.rigidBody.GetAngleOffset(target.rigidBody - unit.rigidBody)));
				}
			}

			foreach (GroundObject site in groundUnits)
			{
				mju27m98 state = site.unit.state;
				AircraftObject target = Nearest(!site.w80j6876.ks4npznl.d8x53828, site.unit.rigidBody);
				site.target = target;
				site.unit.flightModel.dc82l4ro(target != null ? target.flightModel : null);
				state.w3f1lm74 = false;
				state.s385zn97 = false;
				if (target != null)
				{
					u7630jy9.rrrkgmx1 check = new u7630jy9.rrrkgmx1();
					check.o3k0c61s = site.unit.data;
					check.llugelb8 = target.data;
					check.fk1n88le = target.flightState.g36bqfcg;
					check.zasf15ac = (target.rigidBody - site.unit.rigidBody).GetMagnitude();
					state.w3f1lm74 = u7630jy9.sf2b257p(check);
					state.s385zn97 = p1941cje.HasLineOfSight(Coordinates.ValleRaEngine.toUnity(target.rigidBody.position), Coordinates.ValleRaEngine.toUnity(site.unit.rigidBody.GetWorldPosition(site.unit.data.nog0qkab)));
				}
				state.cz9hs973 = missiles.FindAll(delegate(Missile missile) { return missile.site == site; }).Count;
			}

			foreach (Missile missile in missiles.ToArray())
			{
				missile.tracker.UpdatePhysics(deltaTime);
				missile.tracker.UpdateAttachedPosition();
				RigidBody body = missile.tracker.Body;
				if (missile.tracker.Missile.mode == TrackingState.Mode.Mode4)
				{
					Hit(missile.target, missile.tracker.Data, missile.shooter, body.velocity, f6e47232.p18e8469.j0q5xxnc);
					missiles.Remove(missile);
				}
				else if (body.position.z < GetTerrainHeight(body.position))
				{
					missiles.Remove(missile);
				}
			}

			foreach (AircraftObject unit in aircraft.ToArray())
			{
				if (unit.flightState.g36bqfcg <= 0.0)
				{
					if (unit == player && !unit.flightState.rb2u441g)
					{
						mission.fkse1294 = true;
						Record(f6e47232.p18e8469.y146b53v, null, null);
					}
					unit.flightState.rb2u441g = true;
					prefabs.Create("eEA", unit.modelTransform.position, unit.modelTransform.rotation);
					aircraft.Remove(unit);
					Destroy(unit.gameObject);
				}
			}

			if (fade == null && (player.flightState.rb2u441g || Nearest(true, player.rigidBody) == null))
			{
				mission.crashTimeMS = (int)(missionTime * 1000.0);
				GameSession.q4elicbm = mission;
				ReplayRecorder.jo2a015z = PlayerProfile.w35ko88e;
				fade = new GamePlayEffect(fadeTexture);
			}
			if (fade != null && GameSession.hu973f17 && fade.FadeOut((float)deltaTime))
			{
				GameSession.ExitMission();
				Application.LoadLevelAsync("DebriefScreen");
			}
		}

		void OnGUI()
		{
			if (fade != null)
			{
				fade.Draw();
			}
		}

		// An event of the mission, now, with the other aircraft and the weapon.
		private void Record(f6e47232.p18e8469 type, liqp5wia other, f13gimnr weapon)
		{
			f6e47232 missionEvent = new f6e47232();
			missionEvent.ez59q959 = type;
			missionEvent.n677d5gv = (int)(missionTime * 1000.0);
			missionEvent.tzwd456w = other;
			missionEvent.fa98en54 = weapon;
			mission.pvsh9y55.Add(missionEvent);
		}

		// A hit on the aircraft takes its condition; the player's hits are recorded, and the aircraft that it destroys: the
		// player, or a kill where the player fired the weapon.
		private void Hit(AircraftObject target, f13gimnr weapon, k41h7698 shooter, Vector3D velocity, f6e47232.p18e8469 kill)
		{
			bool destroyed = target.flightState.rb2u441g;
			if (target == player)
			{
				Record(f6e47232.p18e8469.n1756966, shooter.uti8u5sg, weapon);
			}
			if (Damage(target.ybeym3ct.ks4npznl, target.rigidBody, weapon, velocity) && !destroyed)
			{
				target.flightState.rb2u441g = true;
				if (target == player)
				{
					mission.fkse1294 = true;
				}
				else if (shooter.n4hili41())
				{
					mission.kills++;
					mission.crb02n2g += KillScore;
					Record(kill, target.data, weapon);
				}
			}
		}

		/// <summary>Launches a missile of the type from the launcher, at the offset in its axes, at the target.</summary>
		public void Launch(fzb223xt type, RigidBody launcher, Vector3D offset, bool onRail, k41h7698 shooter, AircraftObject target, GroundObject site)
		{
			Missile missile = new Missile();
			missile.tracker = new SAMDeviceTracking(type);
			missile.shooter = shooter;
			missile.site = site;
			missile.target = target;
			missile.tracker.StartLaunch(launcher, offset, false, new Angles3D(), false);
			missile.tracker.UpdateAttachedPosition();
			missile.tracker.SelectTarget(target.rigidBody, target.ybeym3ct);
			missile.tracker.Release(!MissileGuidance.IsGuided(type) ? TrackingState.Phase.Phase2
				: type.guidance == MissileType.GuidanceType.SemiActive ? TrackingState.Phase.Phase1 : TrackingState.Phase.None, onRail);
			missiles.Add(missile);
		}

		/// <summary>The nearest aircraft of the side, not destroyed.</summary>
		private AircraftObject Nearest(bool opposing, RigidBody from)
		{
			AircraftObject nearest = null;
			foreach (AircraftObject unit in aircraft)
			{
				if (unit.ybeym3ct.ks4npznl.d8x53828 == opposing && !unit.flightState.rb2u441g
					&& (nearest == null || (unit.rigidBody - from).GetSquare() < (nearest.rigidBody - from).GetSquare()))
				{
					nearest = unit;
				}
			}
			return nearest;
		}

		/// <summary>The terrain's height under the position [m.].</summary>
		public double GetTerrainHeight(Vector3D position)
		{
			return Coordinates.Unity.toValleRa(p1941cje.GetHeight(Coordinates.ValleRaEngine.toUnity(position)));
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
			Hit(target, gun, shooter, velocity, f6e47232.p18e8469.mslko4l2);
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
		private static bool Damage(m77eh4b9 owner, RigidBody body, f13gimnr weapon, Vector3D velocity)
		{
			owner.f8n05oy1 = System.Math.Max(0.0, owner.f8n05oy1 - weapon.j0l82561(velocity - body.velocity) / (DestroyEnergy * body.GetMass()));
			return owner.f8n05oy1 <= 0.0;
		}
	}
}
