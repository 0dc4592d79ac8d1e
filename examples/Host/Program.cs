// The engine's part of starting a scene of ValleRa without Unity: builds the scene's objects, sends them the engine's
// messages frame by frame, prints what they drew and what the stand-ins did, and follows the scene loads.
//
//   dotnet run --project examples/Host -- InitScreen [--offline] [--no-billing] [--sign-in-fails] [--back] [--answer BUTTON] [--prefs FILE] [--no-fill NETWORKS]
//   dotnet run --project examples/Host -- DebriefScreen [--failed] [--share-replay] [--tap NAME@SECONDS]... [options above]
//   dotnet run --project examples/Host -- DetailScreen [--all-years] [--tap NAME@SECONDS]... [options above]
//   dotnet run --project examples/Host -- Europe1 [options of DebriefScreen]
//
// DebriefScreen: the game starts at InitScreen as always; where it asks for the main screen, which the project has no
// script for, the host stands in for it and opens the detail screen, whose start loads the mission; the player brings
// the opponent down, and the mission's end loads the debrief.
// --failed         the player holds the stick forward, into the ground;
// --share-replay   the "ShareReplay" setting is on, and the mission leaves a replay;
// --tap NAME@S     S seconds into a screen the player taps the button whose texture is NAME, or the point "X,Y", or
//                  "screen", or "back" (the back key), or "pause" (the game goes to the background and is back on the
//                  next frame), or in the mission presses Fire1, Fire2 or Fire3 for one frame; without another tap, the
//                  start button's place at 2 s, then in the debrief detailIcon at 6 s and acceptIcon at 10 s.
//
// DetailScreen: the game starts at InitScreen as always; where it asks for the main screen, the host stands in for the
// main screen and opens the detail screen. --tap works as above (without it: rightIcon at 2 s, leftIcon at 3 s, startIcon
// at 4 s); the dialog's buttons are named by their text.
// --all-years      the "DisableYearLimit" setting is on: the list holds the aircraft of every year. A profile with a
//                  higher level and more keys is the one that earlier runs leave in a --prefs file.
//
// Europe1: the DebriefScreen run with the fire button held for one frame. In the mission the host holds the scene's
// objects and is the player on a device without an accelerometer: the keyboard's stick centred, the fire button at 0.3 s
// and the flare button at 1 s.
//
// --offline        no network;
// --no-billing     the device has no Google Play billing;
// --sign-in-fails  Play Games refuses the sign-in;
// --back           the back key is pressed during the title;
// --answer BUTTON  the button that the player presses in native dialogs (else the positive one), or "back": the back key;
// --prefs FILE     the stored settings are read from FILE at start and written back at the end, as on the device;
// --no-fill NETWORKS  the ad networks named (AdMob, Heyzap, AppLovin, comma-separated) have no ad to give.
using System;
using System.Collections.Generic;
using System.Reflection;
using GooglePlayGames;
using UnityEngine;
using ValleRa;
using ValleRa.Math;
using ValleRa.Physics;

static class Program
{
	const float FrameTime = 1f / 30f;
	const float MaxSceneTime = 600f;
	const float MissionFrameTime = 0.01f;	// in flight a frame is one fixed step of the engine
	const float MissionTime = 120f;
	const float ServiceLatency = 2f;	// the store, Play Games and the player answer after two seconds
	const int BackKeyFrame = 15;
	const string StartButton = "738,380";	// the place of the detail screen's start button, whatever it shows: start, buy or unlock

	static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
	static readonly List<MonoBehaviour> started = new List<MonoBehaviour>();

	static int Main(string[] args)
	{
		scenes["InitScreen"] = BuildInitScreen;
		scenes["DebriefScreen"] = BuildDebriefScreen;
		scenes["DetailScreen"] = BuildDetailScreen;
		scenes["Europe1"] = BuildMission;

		string scene = args.Length > 0 && !args[0].StartsWith("--") ? args[0] : "InitScreen";
		bool resumeNext = false;
		List<string> taps = Options(args, "--tap");
		if (taps.TrueForAll(delegate(string tap) { return tap.StartsWith("Fire"); }))
		{
			taps.AddRange(scene == "DetailScreen" ? new string[] { "rightIcon@2", "leftIcon@3", "startIcon@4", "acceptIcon@10" } : new string[] { StartButton + "@2", "detailIcon@6", "acceptIcon@10" });
		}
		if (scene == "DebriefScreen")
		{
			burst = 0.3f;
		}
		if (scene == "DebriefScreen" || scene == "Europe1")
		{
			scene = "DetailScreen";
			dive = HasFlag(args, "--failed");
		}
		string standIn = null;
		if (scene == "DetailScreen")
		{
			standIn = scene;
			scene = "InitScreen";
		}
		bool backKey = HasFlag(args, "--back");
		string prefsFile = Option(args, "--prefs");
		Application.internetReachability = HasFlag(args, "--offline") ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
		PlayGamesPlatform.signInSucceeds = !HasFlag(args, "--sign-in-fails");
		GoogleIAB.noBilling = HasFlag(args, "--no-billing");
		EtceteraAndroid.answer = Option(args, "--answer");
		NativeCallbacks.latency = ServiceLatency;
		string noFill = Option(args, "--no-fill") ?? "";
		AdMobAndroid.noFill = noFill.Contains("AdMob");
		HeyzapAds.noFill = noFill.Contains("Heyzap");
		AppLovin.noFill = noFill.Contains("AppLovin");
		if (prefsFile != null)
		{
			PlayerPrefs.ReadFile(prefsFile);
		}
		if (HasFlag(args, "--share-replay"))
		{
			PlayerPrefs.SetInt("ShareReplay", 1);
		}

		while (scenes.ContainsKey(scene))
		{
			Console.WriteLine("== scene " + scene);
			GameObject.all.RemoveAll(delegate(GameObject gameObject) { return !gameObject.keptOnLoad; });
			scenes[scene]();
			StartNew();
			if (scene == "InitScreen" && HasFlag(args, "--all-years"))
			{
				PlayerPrefs.SetInt("DisableYearLimit", 1);
			}
			if (scene == "DetailScreen")
			{
				List<string> listed = new List<string>();
				for (int index = 0; index < ValleRa.AircraftList.g435vh08(); index++)
				{
					listed.Add(ValleRa.AircraftList.se6x990v(ValleRa.AircraftList.mmxuavk0(index)));
				}
				Console.WriteLine("aircraft listed (campaign year " + ValleRa.GameConfig.r1q73t6d + "): " + string.Join(", ", listed));
				PrintProfile("on the detail screen");
			}
			if (scene == "InitScreen")
			{
				Console.WriteLine("player: " + (ValleRa.PlayerProfile.twtq9tn4 ? "first run" : "returning") + "; aircraft " + ValleRa.AircraftList.se6x990v(ValleRa.PlayerProfile.last_used_aircraft)
					+ "; campaign " + ValleRa.GameConfig.anj05s6o + ", year " + ValleRa.GameConfig.r1q73t6d + "; score " + ValleRa.GameConfig.b7i9l2r7);
			}
			if (scene == "Europe1")
			{
				PrintWorld();
			}
			PrintLog();

			Application.levelRequested = null;
			string previous = "    ";
			float frameTime = scene == "Europe1" ? MissionFrameTime : FrameTime;
			float sceneTime = scene == "Europe1" ? MissionTime : MaxSceneTime;
			for (int frame = 1; Application.levelRequested == null && !Application.quitRequested && frame * frameTime <= sceneTime + 0.001f; frame++)
			{
				Time.frameCount++;
				Time.deltaTime = frameTime;
				Time.time += frameTime;
				Input.keysUp.Clear();
				Input.buttons.Clear();
				Input.touchCount = 0;
				GUI.tapped = null;
				if (resumeNext)
				{
					Send("OnApplicationPause", false);
					Send("OnApplicationFocus", true);
					resumeNext = false;
				}
				foreach (string tap in scene != "InitScreen" ? taps : new List<string>())
				{
					string[] parts = tap.Split('@');
					if (parts[0].StartsWith("Fire") == (scene == "Europe1") && (int)(float.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture) / frameTime) == frame)
					{
						Console.WriteLine("tap " + parts[0]);
						if (parts[0].StartsWith("Fire")) Input.buttons.Add(parts[0]);
						else if (parts[0] == "back") Input.keysUp.Add(KeyCode.Escape);
						else if (parts[0] == "screen") Input.touchCount = 1;
						else if (parts[0] == "pause")
						{
							Send("OnApplicationFocus", false);
							Send("OnApplicationPause", true);
							resumeNext = true;
						}
						else GUI.tapped = parts[0];
					}
				}
				if (backKey && frame == BackKeyFrame)
				{
					Console.WriteLine("back key");
					Input.keysUp.Add(KeyCode.Escape);
				}

				if (scene == "Europe1")
				{
					MissionFrame(frame);
				}
				StartNew();
				NativeCallbacks.Deliver();
				Send("FixedUpdate");
				Send("Update");
				PrintLog();
				foreach (MonoBehaviour behaviour in Behaviours())
				{
					behaviour.ResumeCoroutines();
				}
				Send("LateUpdate");
				if (scene == "Europe1")
				{
					PrintMission(frame);
				}
				GUI.drawn.Clear();
				Send("OnGUI");

				string drawn = "    " + string.Join("\n    ", GUI.drawn);
				if (drawn != previous)
				{
					Console.WriteLine(string.Format("frame {0} ({1:0.00} s):", frame, Time.time));
					Console.WriteLine(drawn);
					previous = drawn;
				}
				PrintLog();
			}

			if (Application.quitRequested)
			{
				Console.WriteLine(string.Format("== at {0:0.00} s the game quits", Time.time));
				break;
			}
			if (Application.levelRequested == null)
			{
				Console.WriteLine("== no scene load after " + sceneTime + " s");
				break;
			}
			if (scene == "Europe1")
			{
				ValleRa.WorldManagerResults mission = ValleRa.GameSession.q4elicbm;
				List<string> events = new List<string>();
				foreach (ValleRa.f6e47232 missionEvent in mission.pvsh9y55)
				{
					events.Add(string.Format("{0:0.00} s {1}", missionEvent.n677d5gv / 1000.0, missionEvent.ez59q959) + (missionEvent.tzwd456w != null ? " " + missionEvent.tzwd456w.w644g5m0 : "") + (missionEvent.fa98en54 != null ? " " + missionEvent.fa98en54.x6z07926 : ""));
				}
				Console.WriteLine(string.Format("mission over after {0:0.00} s: the player {1}, {2} kills, score {3}, a campaign mission: {4}, replay: {5}; events: {6}", mission.crashTimeMS / 1000.0,
					mission.fkse1294 ? "down" : "returned", mission.kills, mission.crb02n2g, mission.pwwg6893, ValleRa.ReplayRecorder.jo2a015z, string.Join("; ", events)));
				PrintProfile("before the debrief");
			}
			if (scene == "DebriefScreen")
			{
				PrintProfile("after the debrief");
				if (ValleRa.ReplayRecorder.Shared > 0)
				{
					Console.WriteLine("replay shared: \"" + ValleRa.ReplayRecorder.Title + "\", \"" + ValleRa.ReplayRecorder.Description + "\"");
				}
			}
			if (scene == "DetailScreen")
			{
				PrintProfile("after the detail screen");
				List<string> owned = new List<string>();
				for (int index = 0; index < ValleRa.AircraftList.f7200dak(); index++)
				{
					if (ValleRa.PurchaseManager.sd6lls1q(index))
					{
						owned.Add(ValleRa.AircraftList.se6x990v(index));
					}
				}
				Console.WriteLine("owned: " + string.Join(", ", owned) + "; \"PlayerAircraft\": " + PlayerPrefs.GetString("PlayerAircraft"));
			}
			scene = Application.levelRequested;
			if (scene == "MainScreen" && standIn != null)
			{
				Console.WriteLine(string.Format("== at {0:0.00} s scene \"MainScreen\" requested: the host opens the {1} in its place", Time.time, standIn));
				scene = standIn;
				standIn = null;
				continue;
			}
			Console.WriteLine(string.Format("== at {0:0.00} s scene \"{1}\" requested", Time.time, scene) + (scenes.ContainsKey(scene) ? "" : "; the project has no script for it: stop"));
		}

		if (prefsFile != null)
		{
			PlayerPrefs.WriteFile(prefsFile);
		}
		return 0;
	}

	// Scene "InitScreen": the billing plugin's and AppLovin's listeners, then the title screen with its textures (blank here).
	static void BuildInitScreen()
	{
		new GameObject("IABAndroidEventListener").AddComponent<IABAndroidEventListener>();
		new GameObject("AppLovinEventManager").AddComponent<AppLovinEventManager>();
		Blanks(new GameObject("InitScreen").AddComponent<InitScreen>());
	}

	// Scene "DebriefScreen": the debrief with its textures (blank here), and the star sound.
	static void BuildDebriefScreen()
	{
		new GameObject("StarSound").AddComponent<AudioSource>().clip = Blank<AudioClip>("StarSound");
		Blanks(new GameObject("DebriefScreen").AddComponent<DebriefScreen>());
	}

	// Scene "DetailScreen": the aircraft detail screen with its textures (blank here).
	static void BuildDetailScreen()
	{
		Blanks(new GameObject("DetailScreen").AddComponent<DetailScreen>());
	}

	// Gives a screen its textures and skin, blank, under the names of its fields.
	static void Blanks(MonoBehaviour screen)
	{
		foreach (FieldInfo field in screen.GetType().GetFields())
		{
			if (field.FieldType == typeof(Texture2D))
			{
				field.SetValue(screen, Blank<Texture2D>(field.Name));
			}
			else if (field.FieldType == typeof(GUISkin))
			{
				field.SetValue(screen, Blank<GUISkin>(field.Name));
			}
		}
	}

	static void PrintProfile(string when)
	{
		Console.WriteLine("profile " + when + ": score " + ValleRa.GameConfig.b7i9l2r7 + ", level " + ValleRa.GameConfig.playerLevel + ", keys " + ValleRa.GameConfig.quk6jzny
			+ ", missions " + ValleRa.GameConfig.r211ky64 + ", campaign year " + ValleRa.GameConfig.r1q73t6d + " with " + ValleRa.GameConfig.tvm02qdl + " stars"
			+ "; stored: " + (PlayerPrefs.GetString("Code1").Length > 0 ? "yes" : "no"));
	}

	static AircraftCamera chaseCamera;
	static GameObject flare;
	static float burst = 0.01f;	// how long the player holds the fire button
	static bool dive;	// the player holds the stick forward
	static readonly Dictionary<object, string> seen = new Dictionary<object, string>();
	static readonly string[] Phases = { "on its rail", "released", "guided", "ballistic", "detonated" };

	// Scene "Europe1", the campaign's mission, as its scene file holds it: a plain terrain, "GameManager" with the world
	// (FlightEngine), the chase camera, the bullet prefab (blank, carrying its script), and two ground sites with their
	// data on the opposing side: a 57 mm gun 2.5 km ahead of the player, facing it, and a launcher of AA-2 heat-seeking
	// missiles 1.5 km behind it.
	static void BuildMission()
	{
		Mesh plain = new Mesh();
		plain.vertices = new Vector3[] { new Vector3(-2000, 0, -2000), new Vector3(-2000, 0, 2000), new Vector3(2000, 0, -2000), new Vector3(2000, 0, 2000) };
		plain.triangles = new int[] { 0, 1, 2, 2, 1, 3 };
		new GameObject("TerrainMesh").AddComponent<MeshCollider>().sharedMesh = plain;
		GameObject bullet = new GameObject("GameObject_Bullet");
		bullet.AddComponent<BulletObject>();
		GameObject.all.Remove(bullet);
		Resources.folder["GameObject_Bullet"] = bullet;
		new GameObject("GameManager").AddComponent<FlightEngine>().fadeTexture = Blank<Texture2D>("fadeTexture");
		chaseCamera = new GameObject("Main Camera").AddComponent<AircraftCamera>();

		qusno486 gun = new qusno486();
		gun.u6gg61o8 = 4800;
		gun.d5357806 = true;
		gun.nog0qkab = new Vector3D(0, 0, 1.5);
		gun.is3p76ny = Math.PI;
		gun.vnb33i87 = 0.3;
		gun.f52m6u2k = 0.8;
		gun.c6142lm9 = 0.6;
		gun.v49pa9ug = -0.05;
		gun.sq3tg8i6 = 1.5;
		gun.x58i2z63 = FighterPlanforms.GetPlanformByName("57MM_S68");
		gun.t8v54ea1 = new Vector3D[] { new Vector3D(0, 4, 0) };
		gun.uph740mf = 4000;
		Site("GunSite", gun, new Vector3D(300, 2500, 0), Math.PI);

		qusno486 launcher = new qusno486();
		launcher.u6gg61o8 = 3000;
		launcher.d5357806 = true;
		launcher.nog0qkab = new Vector3D(0, 0, 1.5);
		launcher.vnb33i87 = 0.3;
		launcher.f52m6u2k = 0.5;
		launcher.c6142lm9 = 0.3;
		launcher.sq3tg8i6 = 1.2;
		launcher.vb7736s9 = (fzb223xt)MissileCatalog.FindByName("AA-2");
		launcher.a75jm9g9 = new Vector3D[] { new Vector3D(-1, 0, 1), new Vector3D(1, 0, 1) };
		launcher.pw34w630 = "AA-2";
		launcher.sh6q9b83 = 4000;
		launcher.czq7470j = 1000;
		launcher.w59zzv54 = 20000;
		launcher.fzl395i0 = 0.98;
		launcher.z1ga34f6 = 1;
		launcher.tv4z2dg3 = 10;
		launcher.mf946j2q = 4;
		launcher.uhmo8b2d = 30000;
		launcher.l0no03rn = 500;
		Site("MissileSite", launcher, new Vector3D(-300, -1500, 0), 0);
	}

	static void Site(string name, qusno486 data, Vector3D position, double heading)
	{
		GameObject site = new GameObject(name);
		Matrix3D facing = new Matrix3D();
		facing.SetFromAngles(heading, 0);
		site.transform.position = Coordinates.ValleRaEngine.toUnity(position);
		site.transform.rotation = Coordinates.ValleRaEngine.toUnity(facing);
		site.AddComponent<GroundObject>().data = data;
	}

	// What the player does: holds the fire button from 0.3 s (for one frame, or in the debrief's run 0.3 s), presses the
	// flare button at 1 s, and in the debrief's failed run holds the stick forward from 1 s.
	static void MissionFrame(int frame)
	{
		if (!dive && frame > 30 && frame <= 30 + burst / MissionFrameTime)
		{
			Input.buttons.Add("Fire1");
		}
		if (frame == 100)
		{
			Input.buttons.Add("Fire3");
		}
		Input.axes["km_Vertical"] = dive && frame >= 100 ? 1f : 0f;
	}

	static void PrintWorld()
	{
		FlightEngine engine = Globals.flightEngine;
		List<string> units = new List<string>();
		foreach (AircraftObject aircraft in engine.aircraft)
		{
			units.Add(aircraft.data.w644g5m0 + (aircraft == engine.player ? " (the player's)" : " (opponent, " + aircraft.ybeym3ct.unsr6ye4 + ")")
				+ string.Format(" at ({0:0}, {1:0}, {2:0}) m", aircraft.rigidBody.position.x, aircraft.rigidBody.position.y, aircraft.rigidBody.position.z));
		}
		Console.WriteLine("world (campaign year " + GameConfig.r1q73t6d + "): " + string.Join(", ", units) + "; ground sites: " + engine.groundUnits.Count + "; input: " + engine.mInputDevice.GetType().Name);
	}

	// What changed in the world: hits, firing, launches and what came of them; every five seconds where the units are.
	static void PrintMission(int frame)
	{
		FlightEngine engine = Globals.flightEngine;
		foreach (AircraftObject aircraft in engine.aircraft)
		{
			string name = aircraft == engine.player ? "the player's " + aircraft.data.w644g5m0 : "the " + aircraft.data.w644g5m0;
			Report(aircraft, string.Format("condition {0:0.00}", aircraft.ybeym3ct.ks4npznl.f8n05oy1) + (aircraft.flightState.rb2u441g ? ", destroyed" : ""), name + " hit: ");
			Report(aircraft.controls, aircraft.controls.FireWeapon && aircraft.controls.WeaponIndex >= 0 ? "fires its " + (aircraft.stations[aircraft.controls.WeaponIndex].l6b94pji ? "flares" : aircraft.stations[aircraft.controls.WeaponIndex].jr211x1p.x6z07926) : "", name + " ");
			if (aircraft != engine.player)
			{
				Report(aircraft.flightModel.on52fo66, aircraft.flightModel.on52fo66.CurrentManeuver.ToString(), name + ": ");
			}
		}
		foreach (GroundObject site in engine.groundUnits)
		{
			mju27m98 state = site.unit.state;
			List<string> doing = new List<string>();
			if (state.ebkz5d69) doing.Add("destroyed");
			if (state.w3f1lm74) doing.Add("its radar tracks the " + site.target.data.w644g5m0);
			if (state.z7a1pu33) doing.Add("fires its gun");
			if (state.cz9hs973 > 0) doing.Add("guides a missile");
			Report(site, string.Join(", ", doing), "the " + site.name + ": ");
		}
		foreach (FlightEngine.Missile missile in engine.missiles)
		{
			double distance = (missile.target.rigidBody - missile.tracker.Body).GetMagnitude();
			double fuse = missile.tracker.Data.moz4a579 + missile.tracker.Data.r6as7ej7;
			Report(missile, Phases[(int)missile.tracker.Missile.mode], string.Format("the {0} at the {1}, {2:0.0} m from it", missile.tracker.Data.x6z07926, missile.target.data.w644g5m0, distance)
				+ (missile.tracker.Missile.mode == TrackingState.Mode.Mode3 && distance < fuse ? string.Format(", within its fuse's {0:0.0} m: its fuse judged a miss, ", fuse) : ": "));
		}
		foreach (object key in new List<object>(seen.Keys))
		{
			FlightEngine.Missile gone = key as FlightEngine.Missile;
			if (gone != null && !engine.missiles.Contains(gone))
			{
				Console.WriteLine(string.Format("{0:0.00} s: the {1} ", Time.time, gone.tracker.Data.x6z07926) + (gone.tracker.Missile.mode == TrackingState.Mode.Mode4
					? string.Format("detonates {0:0} m from the {1}", (gone.target.rigidBody - gone.tracker.Body).GetMagnitude(), gone.target.data.w644g5m0) : "falls to the ground"));
				seen.Remove(key);
			}
		}
		if (frame % 500 == 0)
		{
			RigidBody body = engine.player.rigidBody;
			Vector3D camera = body.ConvertToBodyVector(Coordinates.Unity.toValleRa(chaseCamera.transform.position) - body.position);
			int bullets = GameObject.all.FindAll(delegate(GameObject o) { return o.name == "GameObject_Bullet(Clone)"; }).Count;
			string line = string.Format("{0:0.00} s: the player's {1} at ({2:0}, {3:0}, {4:0}) m, {5:0} m/s; camera {6:0.0} m behind, {7:0.0} m above it",
				Time.time, engine.player.data.w644g5m0, body.position.x, body.position.y, body.position.z, body.velocity.GetMagnitude(), -camera.y, camera.z);
			foreach (AircraftObject aircraft in engine.aircraft)
			{
				if (aircraft != engine.player)
				{
					Vector3D at = body.ConvertToBodyVector(aircraft.rigidBody - body);
					line += string.Format("; the {0} {1:0} m ahead, {2:0} m right, {3:0} m above", aircraft.data.w644g5m0, at.y, at.x, at.z);
				}
			}
			Console.WriteLine(line + "; bullets in flight " + bullets + (flare == null ? "" : GameObject.all.Contains(flare) ? string.Format("; flare at {0:0} m", Coordinates.Unity.toValleRa(flare.transform.position.y)) : "; flare burnt out"));
		}
		if (flare == null)
		{
			flare = GameObject.all.Find(delegate(GameObject o) { return o.name == "Flare"; });
		}
	}

	// Prints what is said of the thing when it changes.
	static void Report(object thing, string said, string prefix)
	{
		string before;
		if (!seen.TryGetValue(thing, out before) ? said != "" && !said.StartsWith("condition 1.00") : before != said)
		{
			if (said != "")
			{
				Console.WriteLine(string.Format("{0:0.00} s: ", Time.time) + prefix + said);
			}
			seen[thing] = said;
		}
	}

	static T Blank<T>(string name) where T : UnityEngine.Object, new()
	{
		T asset = new T();
		asset.name = name;
		return asset;
	}

	static List<MonoBehaviour> Behaviours()
	{
		List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		foreach (MonoBehaviour behaviour in UnityEngine.Object.FindObjectsOfType(typeof(MonoBehaviour)))
		{
			behaviours.Add(behaviour);
		}
		return behaviours;
	}

	// Sends an engine message to every behaviour that has a method of that name, as the engine does.
	static void Send(string message, params object[] values)
	{
		foreach (MonoBehaviour behaviour in Behaviours())
		{
			Send(behaviour, message, values);
		}
	}

	static void Send(MonoBehaviour behaviour, string message, params object[] values)
	{
		MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.GetTypeArray(values), null);
		if (method != null)
		{
			method.Invoke(behaviour, values);
		}
	}

	// Behaviours new in the scene get Awake, OnEnable and Start before their first frame, as the engine does.
	static void StartNew()
	{
		List<MonoBehaviour> fresh = Behaviours().FindAll(delegate(MonoBehaviour behaviour) { return !started.Contains(behaviour); });
		started.AddRange(fresh);
		foreach (string message in new string[] { "Awake", "OnEnable", "Start" })
		{
			foreach (MonoBehaviour behaviour in fresh)
			{
				Send(behaviour, message);
			}
		}
	}

	static void PrintLog()
	{
		foreach (string line in NativeCallbacks.log)
		{
			Console.WriteLine("  [" + line + "]");
		}
		NativeCallbacks.log.Clear();
	}

	static bool HasFlag(string[] args, string flag)
	{
		return Array.IndexOf(args, flag) >= 0;
	}

	static List<string> Options(string[] args, string name)
	{
		List<string> values = new List<string>();
		for (int index = 0; index + 1 < args.Length; index++)
		{
			if (args[index] == name)
			{
				values.Add(args[index + 1]);
			}
		}
		return values;
	}

	static string Option(string[] args, string name)
	{
		int index = Array.IndexOf(args, name);
		return index >= 0 && index + 1 < args.Length ? args[index + 1] : null;
	}
}
