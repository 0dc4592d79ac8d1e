// Stand-in for the Unity engine's UnityEngine.AudioSource: plays nothing, keeps whether it is playing.
namespace UnityEngine
{
	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool loop;
		public bool isPlaying;
		public bool playOnAwake = true;
		public AudioVelocityUpdateMode velocityUpdateMode;
		public float volume = 1f;
		public float time;

		public void Play()
		{
			isPlaying = clip != null;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}
}
