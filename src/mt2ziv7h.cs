using UnityEngine;

namespace ValleRa
{
	/// <summary>The sound director.</summary>
	public class mt2ziv7h
	{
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
