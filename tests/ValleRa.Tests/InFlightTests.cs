using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using ValleRa.Math;
using ValleRa.Physics;
using Xunit;

namespace ValleRa.Tests
{
	public class InFlightTests
	{
		private const float Step = 0.01f;
		private static readonly List<MonoBehaviour> started = new List<MonoBehaviour>();

		// The mission scene as its file holds it: the terrain, the bullet prefab and "GameManager" with the world, which
		// puts the player's aircraft from the settings (the F-100A) at 1000 m and the opponent for the campaign's first
		// year 300 m ahead of it. The flight input is the phone's tilt where the device has an accelerometer, else the keyboard.
		private static FlightEngine BuildWorld(bool phone = false, string aircraft = "F-100A")
		{
			BuildTerrain();
			SystemInfo.supportsAccelerometer = phone;
			started.Clear();
			Input.touches = new Touch[0];
			Input.ResetInputAxes();
			Input.acceleration = new Vector3(0f, -0.7f, -0.7f);
			GameObject bullet = new GameObject("GameObject_Bullet");
			bullet.AddComponent<BulletObject>();
			GameObject.all.Remove(bullet);
			Resources.folder["GameObject_Bullet"] = bullet;
			PlayerProfile.last_used_aircraft = AircraftList.c65dj7tj(aircraft);
			PlayerProfile.v4agc9uj = 1f;
			PlayerProfile.bcq2t3ee = 1f;
			g3i2g4x1.m763c153("Europe1");
			GameConfig.r1q73t6d = 1954;
			FlightEngine engine = new GameObject("GameManager").AddComponent<FlightEngine>();
			Run(0);
			return engine;
		}

		// The world with its opponent far off, for what the player does alone.
		private static FlightEngine BuildWorldAlone(bool phone = false)
		{
			FlightEngine engine = BuildWorld(phone);
			engine.aircraft[1].rigidBody.position = new Vector3D(0, -50000, 1000);
			return engine;
		}

		private static void Send(MonoBehaviour behaviour, string message)
		{
			MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			if (method != null)
			{
				method.Invoke(behaviour, null);
			}
		}

		// Fixed steps of the engine for the time given: new behaviours start first; then each behaviour steps, in the order made.
		private static void Run(double seconds)
		{
			Time.deltaTime = Step;
			for (int i = 0; i <= (int)(seconds / Step); i++)
			{
				Object[] behaviours = Object.FindObjectsOfType(typeof(MonoBehaviour));
				foreach (MonoBehaviour behaviour in behaviours)
				{
					if (!started.Contains(behaviour))
					{
						started.Add(behaviour);
						Send(behaviour, "Awake");
						Send(behaviour, "Start");
					}
				}
				if (i == (int)(seconds / Step))
				{
					return;
				}
				foreach (MonoBehaviour behaviour in behaviours)
				{
					Send(behaviour, "FixedUpdate");
				}
				foreach (MonoBehaviour behaviour in behaviours)
				{
					Send(behaviour, "LateUpdate");
					Send(behaviour, "OnGUI");
				}
			}
		}

		// The player holds the button for the time given.
		private static void Hold(string button, double seconds)
		{
			Input.buttons.Add(button);
			Run(seconds);
			Input.buttons.Remove(button);
		}

		private static GameObject Fire(jehkl86m gun, AircraftObject shooter, Vector3D muzzle)
		{
			GameObject bullet = new GameObject("GameObject_Bullet");
			bullet.AddComponent<BulletObject>().Init(gun, shooter, muzzle);
			return bullet;
		}

		private static List<GameObject> Named(string name)
		{
			return GameObject.all.FindAll(delegate(GameObject gameObject) { return gameObject.name == name; });
		}

		// A turreted site of the opposing side where the scene places it, facing south, with its data.
		private static GroundObject Site(qusno486 data, Vector3D position)
		{
			data.u6gg61o8 = 3000;
			data.d5357806 = true;
			data.f52m6u2k = 1.0;
			data.c6142lm9 = 0.8;
			data.v49pa9ug = -0.2;
			data.sq3tg8i6 = 1.2;
			GameObject site = new GameObject("Site");
			site.transform.position = Coordinates.ValleRaEngine.toUnity(position);
			Matrix3D south = new Matrix3D();
			south.SetFromAngles(System.Math.PI, 0, 0);
			site.transform.rotation = Coordinates.ValleRaEngine.toUnity(south);
			GroundObject unit = site.AddComponent<GroundObject>();
			unit.data = data;
			Run(0);
			return unit;
		}

		private static float Dot(Vector3 a, Vector3 b)
		{
			return a.x * b.x + a.y * b.y + a.z * b.z;
		}

		// Where the camera stands from the player's aircraft, in its axes: across, ahead, up.
		private static Vector3D CameraFromPlayer(AircraftCamera camera, FlightEngine engine)
		{
			return engine.player.rigidBody.ConvertToBodyVector(Coordinates.Unity.toValleRa(camera.transform.position) - engine.player.rigidBody.position);
		}

		[Fact]
		public void TheMissionSetsItselfUpAndTheCameraChasesThePlayer()
		{
			FlightEngine engine = BuildWorld();
			AircraftCamera camera = new GameObject("Main Camera").AddComponent<AircraftCamera>();
			Assert.Equal("F-100A", engine.player.data.w644g5m0);
			Assert.True(engine.player.controls.Disabled);
			AircraftObject opponent = engine.aircraft[1];
			Assert.True(opponent.ybeym3ct.ks4npznl.d8x53828);
			Assert.Contains(opponent.data.t88om52o, new eqhxscf3().qtoil4br(engine.player.data, 1954));
			Assert.InRange(1954, opponent.data.pec09tgt, opponent.data.uw0oe8z6);
			Assert.Equal(300, engine.player.rigidBody.ConvertToBodyVector(opponent.rigidBody - engine.player.rigidBody).y, 3);
			Assert.True(opponent.flightState.HasGun && !opponent.flightState.HasShortRangeMissile);
			Assert.Equal(opponent.data.thm4500b, opponent.flightState.GunRounds);

			Run(2);
			Assert.Same(engine.player.data, opponent.flightModel.on52fo66.TargetAircraft);
			Vector3D from = CameraFromPlayer(camera, engine);
			Assert.InRange(from.y, -25.0, -10.0);
			Assert.InRange(from.z, 0.0, 8.0);
			Assert.InRange(from.x, -2.0, 2.0);
			Vector3 ahead = Coordinates.ValleRaEngine.toUnity(engine.player.rigidBody.velocity);
			ahead.Normalize();
			Assert.True(Dot(camera.transform.forward, ahead) > 0.98f);
		}

		[Fact]
		public void EachStepTheWorldKeepsWhatTheUnitsKnowAndThePlayersSpeed()
		{
			FlightEngine engine = BuildWorld();
			AircraftObject player = engine.player;
			AircraftObject opponent = engine.aircraft[1];
			Run(1);
			Assert.Equal(player.rigidBody.position.z - 100, player.flightState.g36bqfcg, 1);
			Assert.True(player.ybeym3ct.ks4npznl.t06k0397);
			Assert.Equal(player.rigidBody.velocity.GetMagnitude() * 3.6, player.ybeym3ct.ks4npznl.e1236e44, 0);
			Assert.InRange(opponent.ybeym3ct.ks4npznl.yawr3kv6, 0.0, 0.3);
			Assert.InRange(player.ybeym3ct.ks4npznl.yawr3kv6, System.Math.PI - 0.3, System.Math.PI);

			player.rigidBody.position.z = 2500;
			Run(0.02);
			Assert.False(player.ybeym3ct.ks4npznl.t06k0397);
			Run(20);
			Assert.InRange(player.flightState.Speed, 0.95 * player.data.x6lq3n9r, 1.05 * player.data.x6lq3n9r);
		}

		[Fact]
		public void ThePlayersFireButtonBurstHitsTheOpponentAheadAndTheBulletsAreGone()
		{
			FlightEngine engine = BuildWorld();
			AircraftObject target = engine.aircraft[1];
			xsrd107f guns = engine.player.stations[0];
			Hold("Fire1", 0.5);
			Assert.True(Named("GameObject_Bullet(Clone)").Count > 0);
			Run(1);
			Assert.Empty(Named("GameObject_Bullet(Clone)"));
			Assert.Equal(0.0, target.ybeym3ct.ks4npznl.f8n05oy1);
			Assert.True(target.flightState.rb2u441g);
			Assert.Equal(1.0, engine.player.ybeym3ct.ks4npznl.f8n05oy1);
			int fired = engine.player.data.thm4500b - engine.player.flightState.GunRounds;
			Assert.True(fired > 0 && fired % guns.oh16v3yy == 0);
		}

		[Fact]
		public void WithNoOpponentLeftTheMissionHandsItsRecordToTheDebrief()
		{
			Application.levelRequested = null;
			PlayerProfile.w35ko88e = true;
			FlightEngine engine = BuildWorld();
			AircraftObject opponent = engine.aircraft[1];
			Hold("Fire1", 0.5);
			WorldManagerResults mission = GameSession.q4elicbm;
			Assert.Same(engine.mission, mission);
			Assert.Equal(1, mission.kills);
			Assert.Equal(FlightEngine.KillScore, mission.crb02n2g);
			Assert.True(!mission.fkse1294 && mission.pwwg6893);
			Assert.InRange(mission.crashTimeMS, 300, 500);
			Assert.Equal(new f6e47232.p18e8469[] { f6e47232.p18e8469.xvrco9o4, f6e47232.p18e8469.mslko4l2 }, mission.pvsh9y55.ConvertAll(delegate(f6e47232 e) { return e.ez59q959; }).ToArray());
			Assert.Same(opponent.data, mission.pvsh9y55[1].tzwd456w);
			Assert.Same(engine.player.data.j0q9724d(0), mission.pvsh9y55[1].fa98en54);
			Assert.True(ReplayRecorder.jo2a015z);
			Assert.Null(Application.levelRequested);

			Run(1);
			Assert.Equal("DebriefScreen", Application.levelRequested);
			Assert.False(GameSession.hu973f17);
			Assert.True(opponent.rigidBody.velocity.z < -5 && opponent.rigidBody.GetOrientationVectorJ().z < 0);
			Run(30);
			Assert.DoesNotContain(opponent, engine.aircraft);
			Assert.DoesNotContain(opponent.gameObject, GameObject.all);
			PlayerProfile.w35ko88e = false;
		}

		[Fact]
		public void ThePlayerFlownIntoTheGroundIsDownAndTheMissionEnds()
		{
			Application.levelRequested = null;
			FlightEngine engine = BuildWorld(false, "F-4E");
			Input.axes["km_Vertical"] = 1f;
			Run(20);
			Input.ResetInputAxes();
			WorldManagerResults mission = engine.mission;
			Assert.True(mission.fkse1294 && mission.kills == 0 && mission.crb02n2g == 0);
			Assert.False(mission.pwwg6893);
			Assert.Equal(f6e47232.p18e8469.y146b53v, mission.pvsh9y55[mission.pvsh9y55.Count - 1].ez59q959);
			Assert.Equal("DebriefScreen", Application.levelRequested);
			Assert.False(ReplayRecorder.jo2a015z);
		}

		[Fact]
		public void BulletsThatMissExpireOrStopAtTheGroundAndReplaysReportNothing()
		{
			FlightEngine engine = BuildWorld();
			RigidBody player = engine.player.rigidBody;
			AircraftObject target = engine.aircraft[1];
			jehkl86m gun = engine.player.data.j0q9724d(0);
			GameObject wide = Fire(gun, engine.player, player.GetWorldPosition(new Vector3D(100, 8, 0)));
			Run(gun.cf8o00hs - 0.1);
			Assert.Contains(wide, GameObject.all);
			Run(0.2);
			Assert.DoesNotContain(wide, GameObject.all);

			GameObject low = new GameObject("GameObject_Bullet");
			low.AddComponent<BulletObject>().Init(gun, target, new Vector3D(0, target.rigidBody.position.y, 50));
			Run(0.02);
			Assert.DoesNotContain(low, GameObject.all);

			engine = BuildWorld();
			engine.player.ybeym3ct.ks4npznl.y5a917jr = true;
			GameObject replayed = Fire(gun, engine.player, engine.aircraft[1].rigidBody.GetWorldPosition(new Vector3D(0, -20, 0)));
			Run(0.1);
			Assert.DoesNotContain(replayed, GameObject.all);
			Assert.Equal(1.0, engine.aircraft[1].ybeym3ct.ks4npznl.f8n05oy1);
		}

		[Fact]
		public void TheOpponentTurnsOnThePlayerAndFiresItsGun()
		{
			FlightEngine engine = BuildWorldAlone();
			AircraftObject opponent = engine.Spawn(AircraftList.s1b6zns0("MiG-17PF"), engine.player.rigidBody.GetWorldPosition(new Vector3D(300, -600, 0)), 0.4, false);
			bool attacked = false;
			for (int i = 0; i < 6000 && engine.player.ybeym3ct.ks4npznl.f8n05oy1 == 1.0; i++)
			{
				Run(0.01);
				attacked |= opponent.flightModel.on52fo66.CurrentManeuver == AICombatPilot.Maneuver.GunAttack && opponent.controls.FireWeapon;
			}
			Assert.True(attacked);
			Assert.True(opponent.flightState.GunRounds < opponent.data.thm4500b);
			Assert.True(engine.player.ybeym3ct.ks4npznl.f8n05oy1 < 1.0);
			f6e47232 hit = engine.mission.pvsh9y55.Find(delegate(f6e47232 e) { return e.ez59q959 == f6e47232.p18e8469.n1756966; });
			Assert.Same(opponent.data, hit.tzwd456w);
			Assert.Same(opponent.stations[0].jr211x1p, hit.fa98en54);
		}

		[Fact]
		public void AnOpponentLaunchesItsHeatSeekerAtThePlayerAndItsFuseJudgesTheHit()
		{
			FlightEngine engine = BuildWorldAlone();
			AircraftObject opponent = engine.Spawn(AircraftList.s1b6zns0("MiG-21F"), engine.player.rigidBody.GetWorldPosition(new Vector3D(0, -1500, 0)), 0, false);
			Assert.True(opponent.flightState.HasShortRangeMissile);
			FlightEngine.Missile missile = null;
			for (int i = 0; i < 600 && missile == null; i++)
			{
				Run(0.05);
				missile = engine.missiles.Count > 0 ? engine.missiles[0] : null;
			}
			Assert.NotNull(missile);
			Assert.Same(engine.player, missile.target);
			Assert.Equal(AICombatPilot.Maneuver.ShortRangeMissileAttack, opponent.flightModel.on52fo66.CurrentManeuver);
			Assert.Equal(1, opponent.flightState.MissileCount);
			double closest = double.MaxValue;
			bool guided = false;
			for (int i = 0; i < 1500 && engine.missiles.Contains(missile) && missile.tracker.Missile.mode != TrackingState.Mode.Mode3; i++)
			{
				Run(0.01);
				guided |= missile.tracker.Missile.mode == TrackingState.Mode.Mode2;
				closest = System.Math.Min(closest, (engine.player.rigidBody - missile.tracker.Body).GetMagnitude());
			}
			Assert.True(guided);
			Assert.True(closest < missile.tracker.Data.moz4a579 + missile.tracker.Data.r6as7ej7);
			Assert.Equal(missile.tracker.Missile.mode == TrackingState.Mode.Mode4, engine.player.ybeym3ct.ks4npznl.f8n05oy1 < 1.0);
		}

		[Fact]
		public void AGunSiteAimsAndFiresAtThePlayerAndItsBulletsDestroyIt()
		{
			FlightEngine engine = BuildWorldAlone();
			qusno486 data = new qusno486();
			data.x58i2z63 = FighterPlanforms.GetPlanformByName("23MM_ZU23");
			data.t8v54ea1 = new Vector3D[] { new Vector3D(-0.5, 2, 0), new Vector3D(0.5, 2, 0) };
			data.uph740mf = 2500;
			GroundObject site = Site(data, engine.player.rigidBody.GetWorldPosition(new Vector3D(0, 1500, 0)));
			Assert.Contains(site, engine.groundUnits);
			bool fired = false;
			for (int i = 0; i < 60 && !fired; i++)
			{
				Run(0.1);
				fired = Named("GameObject_Bullet(Clone)").Count > 0;
			}
			Assert.True(fired);
			Assert.Same(engine.player.rigidBody, site.unit.flightModel.s8z7e706);
			Hold("Fire1", 2);
			Run(1);
			Assert.True(site.unit.state.ebkz5d69);
		}

		[Fact]
		public void AMissileSiteTracksThePlayerAndItsGuidedMissileDestroysIt()
		{
			FlightEngine engine = BuildWorldAlone();
			qusno486 data = new qusno486();
			data.nog0qkab = new Vector3D(0, 0, 1.5);
			data.vb7736s9 = (fzb223xt)MissileCatalog.FindByName("SA-6");
			data.a75jm9g9 = new Vector3D[] { new Vector3D(-1, 0, 0.5), new Vector3D(1, 0, 0.5) };
			data.pw34w630 = "SA-6";
			data.sh6q9b83 = 20000;
			data.czq7470j = 2000;
			data.w59zzv54 = 12000;
			data.fzl395i0 = 0.9;
			data.z1ga34f6 = 1;
			data.tv4z2dg3 = 1;
			data.mf946j2q = 1;
			data.uhmo8b2d = 12000;
			data.l0no03rn = 500;
			GroundObject site = Site(data, new Vector3D(0, 15000, 0));
			Run(1);
			Assert.False(site.unit.state.w3f1lm74);
			int launches = 0;
			for (int i = 0; i < 1200 && engine.player.ybeym3ct.ks4npznl.f8n05oy1 > 0.0; i++)
			{
				int before = engine.missiles.Count;
				Run(0.05);
				Assert.InRange(site.unit.state.cz9hs973, 0, data.z1ga34f6);
				if (engine.missiles.Count > before)
				{
					launches++;
					Assert.True(site.unit.state.w3f1lm74 && site.unit.state.s385zn97);
				}
			}
			Assert.True(engine.player.flightState.rb2u441g);
			Assert.Equal(1, launches);
		}

		[Fact]
		public void ThePlayersMissileButtonLaunchesAHeatSeekerFirstAtTheOpponent()
		{
			FlightEngine engine = BuildWorld(false, "F-4E");
			Hold("Fire2", 0.02);
			FlightEngine.Missile missile = engine.missiles[0];
			Assert.Equal(MissileType.GuidanceType.Infrared, missile.tracker.Data.guidance);
			Assert.Same(engine.aircraft[1], missile.target);
			Assert.Equal(7, engine.player.flightState.MissileCount);
		}

		[Fact]
		public void TheFlareButtonDropsFlaresThatFallBehindAndBurnOut()
		{
			FlightEngine engine = BuildWorldAlone();
			Hold("Fire3", 0.02);
			List<GameObject> flares = Named("Flare");
			Assert.Single(flares);
			Run(2);
			Vector3D at = engine.player.rigidBody.ConvertToBodyVector(Coordinates.Unity.toValleRa(flares[0].transform.position) - engine.player.rigidBody.position);
			Assert.True(at.y < -5 && at.z < -10);
			Run(8.1);
			Assert.DoesNotContain(flares[0], GameObject.all);
			for (int i = 0; i < 6; i++)
			{
				Hold("Fire3", 1.1);
			}
			Assert.Equal(xsrd107f.u46505ql, Named("Flare").Count + 1);
		}

		[Fact]
		public void TiltingThePhoneRollsThePlayersAircraftAndACentreTapRecentresIt()
		{
			FlightEngine engine = BuildWorldAlone(true);
			Input.acceleration = new Vector3(0.3f, -0.65f, -0.65f);
			Run(1);
			Assert.True(engine.player.controls.Roll.Target > 0.3);
			Assert.True(engine.player.rigidBody.GetAngles().roll > 0.2);
			Assert.Equal(0.0, engine.player.controls.Pitch.Target, 1);

			Fingers(new Vector2(Screen.width / 2, Screen.height / 2));
			Run(0.02);
			Fingers();
			Run(0.02);
			Assert.Equal(0.0, engine.player.controls.Roll.Target);
		}

		[Fact]
		public void HomingCameraLooksAroundTheAircraftAndReplayCameraWatchesItPass()
		{
			FlightEngine engine = BuildWorld();
			AircraftCamera camera = new GameObject("Main Camera").AddComponent<AircraftCamera>();
			Run(0.5);
			camera.SetHomingCamera();
			Run(0.5);
			Vector3 model = engine.player.modelTransform.position;
			Assert.Equal(1.6f, (camera.transform.position - model).magnitude, 1);
			Vector3D before = CameraFromPlayer(camera, engine);
			Fingers(new Vector2(Screen.width / 2, Screen.height / 2));
			Run(0.1);
			Fingers(new Vector2(Screen.width / 2 + 100, Screen.height / 2));
			Run(1);
			Fingers();
			Vector3D after = CameraFromPlayer(camera, engine);
			Assert.True(System.Math.Abs(after.x - before.x) > 2);

			camera.UnsetHomingCamera();
			camera.SetHomingReplayCamera();
			Run(0.01);
			Vector3 stand = camera.transform.position;
			Run(1);
			Assert.Equal(stand, camera.transform.position);
			Vector3 toAircraft = engine.player.modelTransform.position - stand;
			toAircraft.Normalize();
			Assert.True(Dot(camera.transform.forward, toAircraft) > 0.99f);
		}

		[Fact]
		public void ObjectsAreBuiltFromPrefabsAndTeamsSorted()
		{
			FlightEngine engine = BuildWorld();
			AircraftObject ally = engine.Spawn(AircraftList.s1b6zns0("F-4E"), new Vector3D(0, 0, 500), 0, false);
			ally.ybeym3ct.ks4npznl.d8x53828 = false;
			Assert.Equal(GameObjectBuilder.PlayerCategory, GameObjectBuilder.GetCategory(engine.player.ybeym3ct));
			Assert.Equal(GameObjectBuilder.OpposingCategory, GameObjectBuilder.GetCategory(engine.aircraft[1].ybeym3ct));
			Assert.Equal(GameObjectBuilder.AlliedCategory, GameObjectBuilder.GetCategory(ally.ybeym3ct));

			Resources.folder.Clear();
			GameObject model = new GameObject("Model_F4");
			model.AddComponent<Renderer>();
			GameObject wing = new GameObject("Wing");
			wing.AddComponent<Renderer>();
			model.transform.children.Add(wing.transform);
			Resources.folder["Model_F4"] = model;
			Assert.Null(GameObjectBuilder.Load("Model_F5"));
			GameObject built = GameObjectBuilder.LoadWithFallback("Model_F5", "Model_F4", new Vector3(0, 5, 0), UnityEngine.Quaternion.identity);
			Assert.Equal(new Vector3(0, 5, 0), built.transform.position);
			GameObjectBuilder.SetRenderersEnabled(model.transform, false);
			Assert.False(model.transform.renderer.enabled);
			Assert.False(wing.transform.renderer.enabled);
			Assert.True(built.transform.renderer.enabled);
		}

		// A new scene with a ridge along Unity's z axis: 10 high at x = 0, falling to 0 at x = -100 and x = 100.
		private static void BuildTerrain()
		{
			NewScene();
			GameObject terrain = new GameObject("TerrainMesh");
			Mesh mesh = new Mesh();
			mesh.vertices = new Vector3[] { new Vector3(-100, 0, -100), new Vector3(-100, 0, 100), new Vector3(0, 10, -100), new Vector3(0, 10, 100), new Vector3(100, 0, -100), new Vector3(100, 0, 100) };
			mesh.triangles = new int[] { 0, 1, 2, 2, 1, 3, 2, 3, 4, 4, 3, 5 };
			terrain.AddComponent<MeshCollider>().sharedMesh = mesh;
		}

		// What outlives a scene load stays, as when the engine loads a scene.
		private static void NewScene()
		{
			GameObject.all.RemoveAll(delegate(GameObject gameObject) { return !gameObject.keptOnLoad; });
		}

		private static void Fingers(params Vector2[] positions)
		{
			Input.touches = new Touch[positions.Length];
			for (int i = 0; i < positions.Length; i++)
			{
				Input.touches[i].fingerId = i;
				Input.touches[i].position = positions[i];
				Input.touches[i].phase = TouchPhase.Moved;
			}
		}

		// The device tilted as the acceleration says, once its filter has settled.
		private static InputDevice Tilt(InputDevice device, float x, float y, float z)
		{
			Input.acceleration = new Vector3(x, y, z);
			for (int i = 0; i < 60; i++)
			{
				device.Poll();
			}
			return device;
		}

		private static InputDevice HeldAtRest()
		{
			Input.acceleration = new Vector3(0f, -0.7f, -0.7f);
			SystemInfo.supportsAccelerometer = true;
			InputDevice device = Platform.CreateInputDevice();
			SystemInfo.supportsAccelerometer = false;
			device.Init();
			device.SetSensitivity(1f, 1f);
			return device;
		}

		[Fact]
		public void CoordinatesRoundTripBetweenTheGameAndUnity()
		{
			Vector3 unity = Coordinates.ValleRaEngine.toUnity(new Vector3D(10, 20, 30));
			Assert.Equal(new Vector3(1, 3, 2), unity);
			Vector3D back = Coordinates.Unity.toValleRa(unity);
			Assert.Equal(20, back.y, 5);
			Assert.Equal(30, back.z, 5);
			Assert.Equal(1.05 * 10, Coordinates.Unity.toValleRa(1.05f), 5);

			Matrix3D orientation = new Matrix3D();
			orientation.SetFromAngles(0.5, 0.2, 0.1);
			Matrix3D turned = Coordinates.Unity.toValleRa(Coordinates.ValleRaEngine.toUnity(orientation));
			Assert.Equal(orientation.j.x, turned.j.x, 5);
			Assert.Equal(orientation.j.z, turned.j.z, 5);
			Assert.Equal(orientation.k.y, turned.k.y, 5);
		}

		[Fact]
		public void TerrainGivesHeightOrientationAndLineOfSight()
		{
			BuildTerrain();
			TerrainFollower terrain = new TerrainFollower();
			Assert.Equal(5f, terrain.GetHeight(new Vector3(50, 100, 0)), 3);
			Assert.Equal(10f, terrain.GetHeight(0, 30), 3);
			Assert.Equal(0f, terrain.GetHeight(150, 0));

			Matrix3D slope = terrain.GetTerrainOrientation(new Vector3(50, 0, 0), 0);
			Assert.True(slope.i.z < -0.09 && slope.i.z > -0.11);
			Assert.Equal(0, slope.j.z, 3);

			Assert.False(terrain.HasLineOfSight(new Vector3(90, 2, 0), new Vector3(-90, 2, 0)));
			Assert.True(terrain.HasLineOfSight(new Vector3(50, 20, 0), new Vector3(-50, 20, 0)));
		}

		[Fact]
		public void TerrainWithoutAMeshIsSeaLevelAndClear()
		{
			NewScene();
			TerrainFollower terrain = new TerrainFollower();
			Assert.Equal(0f, terrain.GetHeight(0, 0));
			Assert.True(terrain.HasLineOfSight(new Vector3(50, -1, 0), new Vector3(-50, -1, 0)));
		}

		[Fact]
		public void TiltGivesFlightInputFromTheCalibratedRest()
		{
			InputDevice device = HeldAtRest();
			Assert.IsType<InputDeviceAccelerometer>(device);
			Tilt(device, 0f, -0.7f, -0.7f);
			Assert.Equal(0f, device.horizontal);
			Assert.Equal(0f, device.vertical);

			Tilt(device, 0.3f, -0.65f, -0.65f);
			float right = device.horizontal;
			Assert.True(right > 0.3f && right < 1f);
			Assert.True(Tilt(device, -0.3f, -0.65f, -0.65f).horizontal < -0.3f);
			Assert.True(Tilt(device, 0f, -0.4f, -0.9f).vertical > 0.5f);
			Assert.True(Tilt(device, 0f, -0.9f, -0.4f).vertical < -0.5f);

			device.SetSensitivity(0.5f, 0.5f);
			Assert.True(Tilt(device, 0.3f, -0.65f, -0.65f).horizontal < right);
		}

		[Fact]
		public void SmallTiltsFallInTheDeadZoneAndLargeOnesAreClamped()
		{
			InputDevice device = HeldAtRest();
			Assert.Equal(0f, Tilt(device, 0.02f, -0.7f, -0.7f).horizontal);
			Assert.Equal(1f, Tilt(device, 0.9f, -0.3f, -0.3f).horizontal);
			device.SetSensitivity(1.5f, 1.5f);
			float highest = Tilt(device, 0.1f, -0.7f, -0.7f).horizontal;
			device.SetSensitivity(9f, 9f);
			Assert.Equal(highest, Tilt(device, 0.1f, -0.7f, -0.7f).horizontal, 3);
		}

		[Fact]
		public void OnlyATapInsideTheCentreCountsWhenAsked()
		{
			CenterTapDetector detector = new CenterTapDetector();
			Fingers(new Vector2(5, 5));
			Assert.False(detector.CheckTap(true));
			Fingers();
			Assert.False(detector.CheckTap(true));
			Fingers(new Vector2(5, 5));
			detector.CheckTap(false);
			Fingers();
			Assert.True(detector.CheckTap(false));
			Assert.False(detector.CheckTap(false));
		}

		[Fact]
		public void HotRectPansWithOneFingerAndZoomsWithTwo()
		{
			Screen.width = 960;
			Screen.height = 640;
			Time.deltaTime = 0.02f;
			WTHotRectB hotRect = new WTHotRectB(new Rect(69, 64, 342, 192));
			hotRect.ConfigMove(0.5f, 3f);
			Fingers(new Vector2(480, 320));
			hotRect.BeginFrame(true);
			Fingers(new Vector2(580, 320));
			hotRect.BeginFrame(true);
			Assert.True(hotRect.trimPanX > 0.5f);
			Assert.False(hotRect.cameraTrimmed);

			Fingers(new Vector2(480, 320), new Vector2(580, 320));
			hotRect.BeginFrame(true);
			Fingers(new Vector2(480, 320), new Vector2(530, 320));
			for (int i = 0; i < 100; i++)
			{
				hotRect.BeginFrame(true);
			}
			Assert.True(hotRect.GetScale() > 1.5f);

			Fingers(new Vector2(5, 5));
			WTHotRectB outside = new WTHotRectB(new Rect(69, 64, 342, 192));
			outside.BeginFrame(true);
			Assert.Equal(0f, outside.trimPanX);
			Assert.True(outside.cameraTrimmed);
			Fingers();
			Screen.width = 800;
			Screen.height = 480;
		}

		private static T InFolder<T>(string name) where T : Object, new()
		{
			T asset = new T();
			asset.name = name;
			Resources.folder[name] = asset;
			return asset;
		}

		[Fact]
		public void PrefabsAreLoadedByShortNameAndCreatedAsCopies()
		{
			Resources.folder.Clear();
			GameObject bullet = new GameObject("GameObject_Bullet");
			bullet.AddComponent<Renderer>();
			Resources.folder["GameObject_Bullet"] = bullet;
			GamePrefabsManager prefabs = new GamePrefabsManager();
			Assert.True(prefabs.HasPrefab("bBO"));
			Assert.False(prefabs.HasPrefab("eAW"));
			Assert.Null(prefabs.Create("eAW"));

			GameObject copy = prefabs.Create("bBO", new Vector3(1, 2, 3), UnityEngine.Quaternion.identity);
			Assert.NotSame(bullet, copy);
			Assert.Equal(new Vector3(1, 2, 3), copy.transform.position);
			Assert.NotNull(copy.transform.renderer);
			Assert.NotSame(bullet.transform.renderer, copy.transform.renderer);
			Assert.Same(bullet, prefabs.GetPrefab("bBO"));
			prefabs.Release();
		}

		[Fact]
		public void SoundEffectsGiveClipsAndQuietAudioSources()
		{
			Resources.folder.Clear();
			AudioClip vulcan = InFolder<AudioClip>("Vulcan");
			GameObject cannon = new GameObject("AudioSource_Cannon");
			cannon.AddComponent<AudioSource>();
			Resources.folder["AudioSource_Cannon"] = cannon;
			GameSFXManager sounds = new GameSFXManager();
			Assert.Same(vulcan, sounds.GetClip("sG2"));
			Assert.Null(sounds.GetClip("sG1"));

			AudioSource source = sounds.CreateAudioSource("sGS");
			Assert.NotSame(cannon.GetComponent("AudioSource"), source);
			Assert.False(source.playOnAwake);
			Assert.Equal(AudioVelocityUpdateMode.Fixed, source.velocityUpdateMode);
			Assert.Null(sounds.CreateAudioSource("sES"));
			sounds.Release();
		}

		[Fact]
		public void FontsFollowTheScreenHeightAndFallBackToSmallerSizes()
		{
			Resources.folder.Clear();
			Screen.width = 800;
			Screen.height = 480;
			Assert.Equal(3, GameFont.GetSize());
			Font small = InFolder<Font>("Menu2");
			Assert.Same(small, GameFont.LoadResource("Menu"));
			Font fitting = InFolder<Font>("Menu3");
			Assert.Same(fitting, GameFont.LoadResource("Menu"));
			Font single = InFolder<Font>("Title");
			Assert.Same(single, GameFont.LoadResource("Title"));

			Screen.height = 440;
			Assert.Equal(3, GameFont.GetSize());
			Screen.width = 600;
			Assert.Equal(2, GameFont.GetSize());
			Screen.height = 1200;
			Assert.Equal(6, GameFont.GetSize());
			Screen.width = 800;
			Screen.height = 480;
		}

		[Fact]
		public void MenuBarLiesAboveTheBanner()
		{
			Screen.width = 800;
			Screen.height = 480;
			float banner = AdManager.e501z4tn();
			Assert.Equal(new Rect(0, 480 - banner, 800, banner), GameMisc.GetMenuBarRect());
			Assert.Equal(480 - banner, GameMisc.GetHeight(false));
			Assert.Equal(480, GameMisc.GetHeight(true));
		}

		[Fact]
		public void ScreenEffectFadesToBlackAndSilence()
		{
			GamePlayEffect fade = new GamePlayEffect(InFolder<Texture2D>("black"));
			Assert.False(fade.FadeOut(0.1f));
			Assert.False(fade.IsHalfFaded());
			GUI.drawn.Clear();
			fade.Draw();
			Assert.Contains("alpha 0.3", GUI.drawn[0]);
			Assert.False(fade.FadeOut(0.5f));
			Assert.True(fade.IsHalfFaded());
			Assert.True(AudioListener.volume > 0f && AudioListener.volume < 1f);
			Assert.False(fade.FadeOut(0.5f));
			Assert.Equal(0f, AudioListener.volume);
			for (int i = 0; i < 4; i++)
			{
				fade.Draw();
			}
			Assert.True(fade.FadeOut(0.02f));
			AudioListener.volume = 1f;
		}
	}
}
