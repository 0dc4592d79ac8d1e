// The engine's part of starting a scene of ValleRa without Unity: builds the scene's objects, sends them the engine's
// messages frame by frame, prints what they drew and what the stand-ins did, and follows the scene loads.
//
//   dotnet run --project examples/Host -- InitScreen [--offline] [--sign-in-fails] [--back] [--answer BUTTON] [--prefs FILE]
//
// --offline        no network;
// --sign-in-fails  Play Games refuses the sign-in;
// --back           the back key is pressed during the title;
// --answer BUTTON  the button that the player presses in native dialogs (else the positive one);
// --prefs FILE     the stored settings are read from FILE at start and written back at the end, as on the device.
using System;
using System.Collections.Generic;
using System.Reflection;
using GooglePlayGames;
using UnityEngine;

static class Program
{
	const float FrameTime = 1f / 30f;
	const float MaxSceneTime = 600f;
	const float ServiceLatency = 2f;	// the store, Play Games and the player answer after two seconds
	const int BackKeyFrame = 15;

	static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

	static int Main(string[] args)
	{
		scenes["InitScreen"] = BuildInitScreen;

		string scene = args.Length > 0 && !args[0].StartsWith("--") ? args[0] : "InitScreen";
		bool backKey = HasFlag(args, "--back");
		string prefsFile = Option(args, "--prefs");
		Application.internetReachability = HasFlag(args, "--offline") ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
		PlayGamesPlatform.signInSucceeds = !HasFlag(args, "--sign-in-fails");
		EtceteraAndroid.answer = Option(args, "--answer");
		NativeCallbacks.latency = ServiceLatency;
		if (prefsFile != null)
		{
			PlayerPrefs.ReadFile(prefsFile);
		}

		while (scenes.ContainsKey(scene))
		{
			Console.WriteLine("== scene " + scene);
			GameObject.all.RemoveAll(delegate(GameObject gameObject) { return !gameObject.keptOnLoad; });
			scenes[scene]();
			Send("Awake");
			Send("OnEnable");
			Send("Start");
			if (scene == "InitScreen")
			{
				Console.WriteLine("player: " + (ValleRa.nc7324g8.twtq9tn4 ? "first run" : "returning") + "; aircraft " + ValleRa.sxc1ihj3.se6x990v(ValleRa.nc7324g8.za65sd42)
					+ "; campaign " + ValleRa.fyb60f0o.anj05s6o + ", year " + ValleRa.fyb60f0o.r1q73t6d + "; score " + ValleRa.fyb60f0o.b7i9l2r7);
			}
			PrintLog();

			Application.levelRequested = null;
			string previous = null;
			for (int frame = 1; Application.levelRequested == null && !Application.quitRequested && frame * FrameTime < MaxSceneTime; frame++)
			{
				Time.frameCount++;
				Time.deltaTime = FrameTime;
				Time.time += FrameTime;
				Input.keysUp.Clear();
				if (backKey && frame == BackKeyFrame)
				{
					Console.WriteLine("back key");
					Input.keysUp.Add(KeyCode.Escape);
				}

				NativeCallbacks.Deliver();
				Send("Update");
				PrintLog();
				foreach (MonoBehaviour behaviour in Behaviours())
				{
					behaviour.ResumeCoroutines();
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
				Console.WriteLine("== no scene load after " + MaxSceneTime + " s");
				break;
			}
			scene = Application.levelRequested;
			Console.WriteLine(string.Format("== at {0:0.00} s scene \"{1}\" requested", Time.time, scene) + (scenes.ContainsKey(scene) ? "" : "; the project has no script for it: stop"));
			Application.levelLoad.isDone = true;
		}

		if (prefsFile != null)
		{
			PlayerPrefs.WriteFile(prefsFile);
		}
		return 0;
	}

	// Scene "InitScreen": the billing plugin's listener, then the title screen with its textures (blank here).
	static void BuildInitScreen()
	{
		new GameObject("IABAndroidEventListener").AddComponent<IABAndroidEventListener>();
		InitScreen screen = new GameObject("InitScreen").AddComponent<InitScreen>();
		screen.customSkin = Blank<GUISkin>("customSkin");
		screen.bg = Blank<Texture2D>("bg");
		screen.title = Blank<Texture2D>("title");
		screen.title2 = Blank<Texture2D>("title2");
		screen.whiteTexture = Blank<Texture2D>("whiteTexture");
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
			MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method != null)
			{
				method.Invoke(behaviour, null);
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

	static string Option(string[] args, string name)
	{
		int index = Array.IndexOf(args, name);
		return index >= 0 && index + 1 < args.Length ? args[index + 1] : null;
	}
}
