using UnityEngine;

namespace ValleRa
{
	/// <summary>The sound director.</summary>
	public class SoundDirector
	{
		/// <summary>Stops the sounds of the flight: every sound but the music.</summary>
		public static void stop_all_ingame_sounds()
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
		public static void stop_all_sounds()
		{
			foreach (AudioSource source in Object.FindObjectsOfType(typeof(AudioSource)))
			{
				source.Stop();
			}
		}
	}
}
