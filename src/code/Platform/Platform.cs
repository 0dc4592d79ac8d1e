/*
 * A static facade: each public method forwards to a private hook. The init, exit and update hooks
 * are empty, and the three message readers return null. CreateInputDevice picks the accelerometer
 * device when the hardware reports one and the keyboard and mouse device otherwise.
 * GetStartMessage stamps the time that PollMessage uses to throttle reads.
 */
using System;

namespace ValleRa
{
	public class Platform
	{
		protected const int PlatformVersion = 1;

		public static bool available;

		private static DateTime lastMessageTime;

		public static void Init()
		{
			InitPlatform();
		}

		public static void Exit()
		{
			ExitPlatform();
		}

		public static void Update()
		{
			UpdatePlatform();
		}

		public static string GetStartMessage()
		{
			lastMessageTime = DateTime.UtcNow;
			return ReadStartMessage();
		}

		// Checks for a new message at most once a second.
		public static string PollMessage()
		{
			DateTime now = DateTime.UtcNow;
			// lastMessageTime starts at DateTime's default minimum, so without GetStartMessage the
			// first poll reads at once; later polls within a second return null without reading.
			if (now.Subtract(lastMessageTime).TotalSeconds >= 1.0)
			{
				lastMessageTime = now;
				return ReadMessage();
			}
			return null;
		}

		public static string GetLaunchArgument()
		{
			return ReadLaunchArgument();
		}

		public static InputDevice CreateInputDevice()
		{
			return CreatePlatformInputDevice();
		}

		private static void InitPlatform()
		{
		}

		private static void ExitPlatform()
		{
		}

		private static InputDevice CreatePlatformInputDevice()
		{
			if (UnityEngine.SystemInfo.supportsAccelerometer)
			{
				return new InputDeviceAccelerometer();
			}
			return new InputDeviceKM();
		}

		private static void UpdatePlatform()
		{
		}

		private static string ReadStartMessage()
		{
			return null;
		}

		private static string ReadMessage()
		{
			return null;
		}

		private static string ReadLaunchArgument()
		{
			return null;
		}
	}
}
