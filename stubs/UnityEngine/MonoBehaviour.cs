// Stand-in for the Unity engine's UnityEngine.MonoBehaviour. The host sends the messages (Awake, Start, Update, OnGUI, ...)
// and resumes the coroutines once a frame, as the engine does.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		public bool useGUILayout = true;

		private readonly List<IEnumerator> coroutines = new List<IEnumerator>();

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				coroutines.Add(routine);
			}
		}

		public void ResumeCoroutines()
		{
			foreach (IEnumerator routine in coroutines.ToArray())
			{
				if (!routine.MoveNext())
				{
					coroutines.Remove(routine);
				}
			}
		}
	}
}
