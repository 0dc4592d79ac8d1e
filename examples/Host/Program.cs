// The engine's part of starting a scene of ValleRa without Unity: builds the scene's objects, sends them the engine's
// messages frame by frame, prints what they drew and what the stand-ins did, and follows the scene loads.
//
//   dotnet run --project examples/Host -- InitScreen [--offline] [--no-billing] [--sign-in-fails] [--back] [--answer BUTTON] [--prefs FILE] [--no-fill NETWORKS]
//   dotnet run --project examples/Host -- DebriefScreen [--failed] [--share-replay] [--tap NAME@SECONDS]... [options above]
//   dotnet run --project examples/Host -- DetailScreen [--all-years] [--level N] [--keys N] [--tap NAME@SECONDS]... [options above]
//   dotnet run --project examples/Host -- Europe1
//
// DebriefScreen: the game starts at InitScreen as always; where it asks for the main screen, which the project has no
// script for, the host stands in for the main screen, the detail screen and the mission: it leaves the mission's result
// as the mission scene does (a success with kills, or with --failed a failure) and loads scene "DebriefScreen".
// --failed         the player is shot down without a kill;
// --share-replay   the "ShareReplay" setting is on, and the mission leaves a replay;
// --tap NAME@S     S seconds into the debrief the player taps the button whose texture is NAME, or "screen", or "back"
//                  (the back key), or "pause" (the game goes to the background and is back on the next frame); without
//                  --tap, acceptIcon at 8 s.
//
// DetailScreen: the game starts at InitScreen as always; where it asks for the main screen, the host stands in for the
// main screen and opens the detail screen. --tap works as above (without it: rightIcon at 2 s, leftIcon at 3 s, startIcon
// at 4 s); the dialog's buttons are named by their text.
// --all-years      the "DisableYearLimit" setting is on: the list holds the aircraft of every year;
// --level N        the loaded profile has reached level N, and
// --keys N         holds N keys, as earlier missions leave it.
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
	const float MissionTime = 12f;
	const float ServiceLatency = 2f;	// the store, Play Games and the player answer after two seconds
	const int BackKeyFrame = 15;

	static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
	static readonly List<MonoBehaviour> started = new List<MonoBehaviour>();

	static int Main(string[] args)
	{
		scenes["InitScreen"] = BuildInitScreen;
		scenes["DebriefScreen"] = BuildDebriefScreen;
		scenes["DetailScreen"] = BuildDetailScreen;
		scenes["Europe1"] = BuildMission;

		string scene = args.Length > 0 && !args[0].StartsWith("--") ? args[0] : "InitScreen";
		ValleRa.t1gkv909 mission = null;
		bool resumeNext = false;
		if (scene == "DebriefScreen")
		{
			mission = Mission(HasFlag(args, "--failed"));
			scene = "InitScreen";
		}
		string standIn = null;
		if (scene == "DetailScreen")
		{
			standIn = scene;
			scene = "InitScreen";
		}
		List<string> taps = Options(args, "--tap");
		if (taps.Count == 0)
		{
			taps.AddRange(standIn != null ? new string[] { "rightIcon@2", "leftIcon@3", "startIcon@4" } : new string[] { "acceptIcon@8" });
		}
		if (HasFlag(args, "--share-replay"))
		{
			PlayerPrefs.SetInt("ShareReplay", 1);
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

		while (scenes.ContainsKey(scene))
		{
			Console.WriteLine("== scene " + scene);
			GameObject.all.RemoveAll(delegate(GameObject gameObject) { return !gameObject.keptOnLoad; });
			scenes[scene]();
			StartNew();
			if (scene == "InitScreen" && HasFlag(args, "--all-years"))
			{
				ValleRa.nc7324g8.x3ssz2a8("DisableYearLimit", true);
			}
			if (scene == "InitScreen" && Option(args, "--level") != null)
			{
				ValleRa.fyb60f0o.x628j359 = int.Parse(Option(args, "--level"));
				ValleRa.ScoreIntegrity.Store();
			}
			if (scene == "InitScreen" && Option(args, "--keys") != null)
			{
				ValleRa.fyb60f0o.quk6jzny = int.Parse(Option(args, "--keys"));
				ValleRa.ScoreIntegrity.Store();
			}
			if (scene == "DetailScreen")
			{
				List<string> listed = new List<string>();
				for (int index = 0; index < ValleRa.sxc1ihj3.g435vh08(); index++)
				{
					listed.Add(ValleRa.sxc1ihj3.se6x990v(ValleRa.sxc1ihj3.mmxuavk0(index)));
				}
				Console.WriteLine("aircraft listed (campaign year " + ValleRa.fyb60f0o.r1q73t6d + "): " + string.Join(", ", listed));
				PrintProfile("on the detail screen");
			}
			if (scene == "InitScreen")
			{
				Console.WriteLine("player: " + (ValleRa.nc7324g8.twtq9tn4 ? "first run" : "returning") + "; aircraft " + ValleRa.sxc1ihj3.se6x990v(ValleRa.nc7324g8.za65sd42)
					+ "; campaign " + ValleRa.fyb60f0o.anj05s6o + ", year " + ValleRa.fyb60f0o.r1q73t6d + "; score " + ValleRa.fyb60f0o.b7i9l2r7);
			}
			if (scene == "Europe1")
			{
				chaseCamera.jump_to_position(Globals.flightEngine.player);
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
				Input.touchCount = 0;
				GUI.tapped = null;
				if (resumeNext)
				{
					Send("OnApplicationPause", false);
					Send("OnApplicationFocus", true);
					resumeNext = false;
				}
				foreach (string tap in scene != "InitScreen" && scene != "Europe1" ? taps : new List<string>())
				{
					string[] parts = tap.Split('@');
					if ((int)(float.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture) / FrameTime) == frame)
					{
						Console.WriteLine("tap " + parts[0]);
						if (parts[0] == "back") Input.keysUp.Add(KeyCode.Escape);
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
				if (scene == "Europe1" && frame % 50 == 0)
				{
					PrintMission();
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
			if (scene == "DebriefScreen")
			{
				PrintProfile("after the debrief");
				if (ValleRa.jopy7jv9.Shared > 0)
				{
					Console.WriteLine("replay shared: \"" + ValleRa.jopy7jv9.Title + "\", \"" + ValleRa.jopy7jv9.Description + "\"");
				}
			}
			if (scene == "DetailScreen")
			{
				PrintProfile("after the detail screen");
				List<string> owned = new List<string>();
				for (int index = 0; index < ValleRa.sxc1ihj3.f7200dak(); index++)
				{
					if (ValleRa.r2n56uca.sd6lls1q(index))
					{
						owned.Add(ValleRa.sxc1ihj3.se6x990v(index));
					}
				}
				Console.WriteLine("owned: " + string.Join(", ", owned) + "; \"PlayerAircraft\": " + PlayerPrefs.GetString("PlayerAircraft"));
			}
			scene = Application.levelRequested;
			if (scene == "MainScreen" && standIn != null)
			{
				Console.WriteLine(string.Format("== at {0:0.00} s scene \"MainScreen\" requested: the host opens the {1} in its place", Time.time, standIn));
				Application.levelLoad.isDone = true;
				scene = standIn;
				standIn = null;
				continue;
			}
			if (!scenes.ContainsKey(scene) && mission != null)
			{
				Console.WriteLine(string.Format("== at {0:0.00} s scene \"{1}\" requested: the host flies a mission in its place ({2}, {3} kills, score {4})", Time.time, scene,
					mission.fkse1294 ? "shot down" : "returned", mission.feu2zw31, mission.crb02n2g));
				ValleRa.tu01pcmf.q4elicbm = mission;
				ValleRa.jopy7jv9.jo2a015z = HasFlag(args, "--share-replay");
				mission = null;
				PrintProfile("before the debrief");
				Application.levelLoad.isDone = true;
				scene = "DebriefScreen";
				continue;
			}
			Console.WriteLine(string.Format("== at {0:0.00} s scene \"{1}\" requested", Time.time, scene) + (scenes.ContainsKey(scene) ? "" : "; the project has no script for it: stop"));
			Application.levelLoad.isDone = true;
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
		InitScreen screen = new GameObject("InitScreen").AddComponent<InitScreen>();
		screen.customSkin = Blank<GUISkin>("customSkin");
		screen.bg = Blank<Texture2D>("bg");
		screen.title = Blank<Texture2D>("title");
		screen.title2 = Blank<Texture2D>("title2");
		screen.whiteTexture = Blank<Texture2D>("whiteTexture");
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

	// A mission in the campaign's first year, flown in the F-100A, as the mission scene leaves its result.
	static ValleRa.t1gkv909 Mission(bool failed)
	{
		ValleRa.t1gkv909 mission = new ValleRa.t1gkv909();
		mission.f76qcvef = ValleRa.sxc1ihj3.s1b6zns0("F-100A");
		mission.pwwg6893 = true;
		mission.pvsh9y55.Add(Event(ValleRa.f6e47232.p18e8469.xvrco9o4, 41000, "MiG-17", null));
		if (failed)
		{
			mission.fkse1294 = true;
			mission.nvu627mb = 95000;
			mission.pvsh9y55.Add(Event(ValleRa.f6e47232.p18e8469.n1756966, 88000, "MiG-17", ValleRa.FighterPlanforms.GetPlanformByName("37MM_N37D")));
			mission.pvsh9y55.Add(Event(ValleRa.f6e47232.p18e8469.y146b53v, 95000, null, null));
		}
		else
		{
			mission.crb02n2g = 350;
			mission.feu2zw31 = 2;
			mission.nvu627mb = 185000;
			mission.pvsh9y55.Add(Event(ValleRa.f6e47232.p18e8469.j0q5xxnc, 92000, "MiG-17", ValleRa.MissileCatalog.FindByName("AIM-9B")));
			mission.pvsh9y55.Add(Event(ValleRa.f6e47232.p18e8469.mslko4l2, 170000, "MiG-17F", ValleRa.FighterPlanforms.GetPlanformByName("20MM_M39")));
		}
		return mission;
	}

	static ValleRa.f6e47232 Event(ValleRa.f6e47232.p18e8469 type, int timeMs, string aircraft, ValleRa.f13gimnr weapon)
	{
		ValleRa.f6e47232 missionEvent = new ValleRa.f6e47232();
		missionEvent.ez59q959 = type;
		missionEvent.n677d5gv = timeMs;
		missionEvent.tzwd456w = aircraft != null ? ValleRa.sxc1ihj3.s1b6zns0(aircraft) : null;
		missionEvent.fa98en54 = weapon;
		return missionEvent;
	}

	static void PrintProfile(string when)
	{
		Console.WriteLine("profile " + when + ": score " + ValleRa.fyb60f0o.b7i9l2r7 + ", level " + ValleRa.fyb60f0o.x628j359 + ", keys " + ValleRa.fyb60f0o.quk6jzny
			+ ", missions " + ValleRa.fyb60f0o.r211ky64 + ", campaign year " + ValleRa.fyb60f0o.r1q73t6d + " with " + ValleRa.fyb60f0o.tvm02qdl + " stars"
			+ "; stored: " + (PlayerPrefs.GetString("Code1").Length > 0 ? "yes" : "no"));
	}

	static AircraftCamera chaseCamera;
	static AircraftObject target;
	static GamePrefabsManager prefabs;
	static string playerType;
	static GameObject flare;
	static int bursts;
	static double targetCondition;

	// Scene "Europe1", the campaign's mission: a plain terrain, the world (FlightEngine on "GameManager") with the player's
	// aircraft (the one the settings select) at 1000 m flying north and an enemy MiG-17 300 m ahead of its nose, and the chase
	// camera. The bullet prefab carries its script; its art, like the flare's, is blank.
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
		prefabs = new GamePrefabsManager();

		FlightEngine engine = new GameObject("GameManager").AddComponent<FlightEngine>();
		playerType = sxc1ihj3.se6x990v(nc7324g8.za65sd42);
		engine.player = Spawn(engine, playerType, new Vector3D(0, 0, 1000), true);
		target = Spawn(engine, "MiG-17", engine.player.rigidBody.GetWorldPosition(new Vector3D(0, 300, 0)), false);
		targetCondition = 1;
		chaseCamera = new GameObject("Main Camera").AddComponent<AircraftCamera>();
		Input.acceleration = new Vector3(0f, -0.7f, -0.7f);	// the phone held at rest
	}

	static AircraftObject Spawn(FlightEngine engine, string type, Vector3D position, bool player)
	{
		k41h7698 setup = new k41h7698();
		setup.uti8u5sg = sxc1ihj3.s1b6zns0(type);
		setup.ks4npznl = new m77eh4b9();
		setup.ks4npznl.d8x53828 = !player;
		setup.a2i8pql7 = new RigidBody();
		setup.a2i8pql7.position = position;
		setup.isPlayer = player;
		setup.r0a0zfz5 = 0.5;
		setup.unsr6ye4 = h87890pk.p18e8469.Veteran;
		AircraftObject aircraft = new GameObject(type).AddComponent<AircraftObject>();
		aircraft.Init(setup);
		engine.aircraft.Add(aircraft);
		return aircraft;
	}

	// What the player does: a burst at 0.3 s, a flare at 1 s.
	static void MissionFrame(int frame)
	{
		AircraftObject player = Globals.flightEngine.player;
		jehkl86m gun = player.data.j0q9724d(0);
		if (bursts < 12 && frame * MissionFrameTime >= 0.3f + bursts * gun.mtkh0n42)
		{
			if (bursts == 0)
			{
				Console.WriteLine(string.Format("{0:0.00} s: the {1} fires a burst of 12 rounds ({2}, one each {3:0.00} s)", Time.time, playerType, gun.x6z07926, gun.mtkh0n42));
			}
			GameObject bullet = prefabs.Create("bBO", Vector3.zero, UnityEngine.Quaternion.identity);
			((BulletObject)bullet.GetComponent("BulletObject")).Init(gun, player, player.rigidBody.GetWorldPosition(new Vector3D(0, 8, 0)));
			bursts++;
		}
		if (frame == 100)
		{
			flare = new GameObject("Flare");
			flare.AddComponent<DecoyObject>().Init(player.rigidBody.position, player.rigidBody.velocity);
			Console.WriteLine(string.Format("{0:0.00} s: the {1} drops a flare", Time.time, playerType));
		}
		double condition = target.ybeym3ct.ks4npznl.f8n05oy1;
		if (condition != targetCondition)
		{
			Console.WriteLine(string.Format("{0:0.00} s: MiG-17 hit, condition {1:0.00}", Time.time, condition) + (target.flightState.rb2u441g ? ": destroyed" : ""));
			targetCondition = condition;
		}
	}

	// Where the player's aircraft, the chase camera, the target, the bullets and the flare are.
	static void PrintMission()
	{
		RigidBody body = Globals.flightEngine.player.rigidBody;
		Vector3D camera = body.ConvertToBodyVector(Coordinates.Unity.toValleRa(chaseCamera.transform.position) - body.position);
		int bullets = GameObject.all.FindAll(delegate(GameObject o) { return o.name == "GameObject_Bullet(Clone)"; }).Count;
		Console.WriteLine(string.Format("{0:0.00} s: {9} at ({1:0}, {2:0}, {3:0}) m, {4:0} m/s; camera {5:0.0} m behind, {6:0.0} m above it; MiG-17 {7:0} m ahead; bullets in flight {8}",
			Time.time, body.position.x, body.position.y, body.position.z, body.velocity.GetMagnitude(), -camera.y, camera.z,
			body.ConvertToBodyVector(target.rigidBody - body).y, bullets, playerType)
			+ (flare == null ? "" : GameObject.all.Contains(flare) ? string.Format("; flare at {0:0} m", Coordinates.Unity.toValleRa(flare.transform.position.y)) : "; flare burnt out"));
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
		foreach (GameObject gameObject in GameObject.all.ToArray())
		{
			foreach (Component component in gameObject.components)
			{
				if (component is MonoBehaviour)
				{
					behaviours.Add((MonoBehaviour)component);
				}
			}
		}
		return behaviours;
	}

	// Sends an engine message to every behaviour that has a method of that name, as the engine does.
	static void Send(string message)
	{
		foreach (MonoBehaviour behaviour in Behaviours())
		{
			Send(behaviour, message);
		}
	}

	static void Send(MonoBehaviour behaviour, string message)
	{
		MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
		if (method != null)
		{
			method.Invoke(behaviour, null);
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

	static void Send(string message, bool value)
	{
		foreach (MonoBehaviour behaviour in Behaviours())
		{
			MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(bool) }, null);
			if (method != null)
			{
				method.Invoke(behaviour, new object[] { value });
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
