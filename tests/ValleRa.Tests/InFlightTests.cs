using System.Collections.Generic;
using UnityEngine;
using ValleRa.Math;
using Xunit;

namespace ValleRa.Tests
{
	public class InFlightTests
	{
		// A ridge along Unity's z axis: 10 high at x = 0, falling to 0 at x = -100 and x = 100.
		private static GameObject BuildTerrain()
		{
			GameObject.all.Clear();
			GameObject terrain = new GameObject("TerrainMesh");
			Mesh mesh = new Mesh();
			mesh.vertices = new Vector3[] { new Vector3(-100, 0, -100), new Vector3(-100, 0, 100), new Vector3(0, 10, -100), new Vector3(0, 10, 100), new Vector3(100, 0, -100), new Vector3(100, 0, 100) };
			mesh.triangles = new int[] { 0, 1, 2, 2, 1, 3, 2, 3, 4, 4, 3, 5 };
			terrain.AddComponent<MeshCollider>().sharedMesh = mesh;
			return terrain;
		}

		private static void Touch(params Vector2[] positions)
		{
			Input.touches = new Touch[positions.Length];
			for (int i = 0; i < positions.Length; i++)
			{
				Input.touches[i].fingerId = i;
				Input.touches[i].position = positions[i];
				Input.touches[i].phase = TouchPhase.Moved;
			}
		}

		// The device is held at rest, then tilted as the acceleration says: the filter settles after some frames.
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
			InputDevice device = Platform.CreateInputDevice();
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
			GameObject.all.Clear();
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
		public void KeyboardGivesFlightInputFromItsAxesAndButtons()
		{
			Input.ResetInputAxes();
			InputDevice device = new InputDeviceKM();
			device.Init();
			Input.axes["km_Horizontal"] = -0.5f;
			Input.axes["km_Vertical"] = 1f;
			Input.axes["km_LookHorizontal"] = 0.25f;
			Input.buttons.Add("Fire1");
			device.Poll();
			Assert.Equal(-0.5f, device.horizontal);
			Assert.Equal(1f, device.vertical);
			Assert.Equal(0.25f, device.lookHorizontal);
			Assert.True(device.GetButton("Fire1"));
			Assert.False(device.GetButtonDown("Fire1"));
			Input.ResetInputAxes();
		}

		[Fact]
		public void ACentreTapRecalibratesTheTilt()
		{
			Input.touches = new Touch[0];
			InputDevice device = HeldAtRest();
			RecenterTapDetector detector = new RecenterTapDetector(device);
			Assert.True(Tilt(device, 0.3f, -0.65f, -0.65f).horizontal > 0.3f);

			Touch(new Vector2(Screen.width / 2, Screen.height / 2));
			Assert.False(detector.CheckTap(true));
			Touch();
			Assert.False(detector.CheckTap(true));
			device.Poll();
			Assert.Equal(0f, device.horizontal);
		}

		[Fact]
		public void OnlyATapInsideTheCentreCountsWhenAsked()
		{
			CenterTapDetector detector = new CenterTapDetector();
			Touch(new Vector2(5, 5));
			Assert.False(detector.CheckTap(true));
			Touch();
			Assert.False(detector.CheckTap(true));
			Touch(new Vector2(5, 5));
			detector.CheckTap(false);
			Touch();
			Assert.True(detector.CheckTap(false));
			Assert.False(detector.CheckTap(false));
		}

		private class Stick : InputManager
		{
			public override void UpdateInput()
			{
				throttle = 1f;
			}

			public override void ProcessInput()
			{
			}
		}

		[Fact]
		public void InputManagerResetsItsAxesAndReadsTheButtons()
		{
			Input.ResetInputAxes();
			InputManager input = new Stick();
			input.UpdateInput();
			input.Init();
			Assert.Equal(0f, input.throttle);
			Input.buttonsUp.Add("Fire2");
			Assert.True(input.GetButtonUp("Fire2"));
			Assert.False(input.GetButton("Fire2"));
			Input.ResetInputAxes();
		}

		[Fact]
		public void HotRectPansWithOneFingerAndZoomsWithTwo()
		{
			Screen.width = 960;
			Screen.height = 640;
			Time.deltaTime = 0.02f;
			WTHotRectB hotRect = new WTHotRectB(new Rect(69, 64, 342, 192));
			hotRect.ConfigMove(0.5f, 3f);
			Touch(new Vector2(480, 320));
			hotRect.BeginFrame(true);
			Touch(new Vector2(580, 320));
			hotRect.BeginFrame(true);
			Assert.True(hotRect.trimPanX > 0.5f);
			Assert.False(hotRect.cameraTrimmed);

			Touch(new Vector2(480, 320), new Vector2(580, 320));
			hotRect.BeginFrame(true);
			Touch(new Vector2(480, 320), new Vector2(530, 320));
			for (int i = 0; i < 100; i++)
			{
				hotRect.BeginFrame(true);
			}
			Assert.True(hotRect.GetScale() > 1.5f);

			Touch(new Vector2(5, 5));
			WTHotRectB outside = new WTHotRectB(new Rect(69, 64, 342, 192));
			outside.BeginFrame(true);
			Assert.Equal(0f, outside.trimPanX);
			Assert.True(outside.cameraTrimmed);
			Touch();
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
			float banner = ssp43133.e501z4tn();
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
