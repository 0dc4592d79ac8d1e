using UnityEngine;

namespace ValleRa
{
	/// <summary>A sound from the resources, on its own audio source.</summary>
	public class m37u805o
	{
		private readonly AudioSource source;

		public m37u805o(string Resource, bool PlayNow, bool Loop)
		{
			source = new GameObject(Resource).AddComponent<AudioSource>();
			source.clip = (AudioClip)Resources.Load(Resource, typeof(AudioClip));
			source.loop = Loop;
			if (PlayNow)
			{
				q4cu3eyi();
			}
		}

		/// <summary>The sound is loaded.</summary>
		public bool k0k67gcr
		{
			get { return source.clip != null; }
		}

		/// <summary>The sound is playing.</summary>
		public bool nxh2vn77
		{
			get { return source.isPlaying; }
		}

		/// <summary>Plays the sound.</summary>
		public void q4cu3eyi()
		{
			source.Play();
		}
	}
}
