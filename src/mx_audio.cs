using UnityEngine;

namespace ValleRa
{
	/// <summary>The music: one track at a time, at the music volume of the settings, turned down while a scene loads.</summary>
	public class mx_audio
	{
		internal static AudioSource music;	// the sound director leaves it playing when it stops the sounds of the flight
		private static float loadingVolume = 1f;

		/// <summary>Sets how much of the music is heard while a scene loads: 0 silences it.</summary>
		public static void setMusicVolumeForLoading(float Volume)
		{
			loadingVolume = Volume;
			ApplyVolume();
		}

		/// <summary>Stops the music and brings its volume back.</summary>
		public static void stopMusic()
		{
			loadingVolume = 1f;
			if (music != null)
			{
				music.Stop();
			}
		}

		/// <summary>Plays the named track, unless it is already playing.</summary>
		public static void crossFade(string Track)
		{
			if (music == null)
			{
				GameObject holder = new GameObject("Music");
				Object.DontDestroyOnLoad(holder);
				music = holder.AddComponent<AudioSource>();
				music.loop = true;
			}
			if (!music.isPlaying || music.clip == null || music.clip.name != Track)
			{
				music.clip = (AudioClip)Resources.Load(Track, typeof(AudioClip));
				music.Play();
			}
			ApplyVolume();
		}

		private static void ApplyVolume()
		{
			if (music != null)
			{
				music.volume = PlayerProfile.musicVolume * loadingVolume;
			}
		}
	}
}
