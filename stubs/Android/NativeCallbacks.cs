// Stand-in for the Android side of the vendor plugins (billing, Play Games, native dialogs), whose Java code answers the game
// with messages that arrive on a later frame. Here the stand-ins post each answer with the latency that the host sets, and the
// host delivers the due ones once a frame. `log` lists what the stand-ins did, for the host to print.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class NativeCallbacks
{
	public static float latency;
	public static readonly List<string> log = new List<string>();

	private static readonly List<KeyValuePair<float, Action>> pending = new List<KeyValuePair<float, Action>>();

	public static void Post(Action answer)
	{
		pending.Add(new KeyValuePair<float, Action>(Time.time + latency, answer));
	}

	public static void Deliver()
	{
		foreach (KeyValuePair<float, Action> answer in pending.ToArray())
		{
			if (answer.Key <= Time.time)
			{
				pending.Remove(answer);
				answer.Value();
			}
		}
	}
}
