using UnityEngine;

namespace ValleRa
{
	/// <summary>The sound director.</summary>
	public class SoundDirector
	{
		/// <summary>Stops the sounds of the flight: every sound but the music.</summary>
		public static void k5b7372k()
		{
			foreach (AudioSource source in Object.FindObjectsOfType(typeof(AudioSource)))
			{
				if (source != mx_audio.music)
				{
					source.Stop();
				}
			}
		}

		/// <summary>Stops every sound that is playing.</summary>
		public static void nlb73x0n()
		{
			foreach (AudioSource source in Object.FindObjectsOfType(typeof(AudioSource)))
			{
				source.Stop();
			}
		}
	}
}
