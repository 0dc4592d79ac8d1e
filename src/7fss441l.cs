/*
 * Declares an InputManager that holds no state and has only an empty constructor.
 */
using UnityEngine;

namespace ValleRa
{
	public class InputManager {

		public InputManager ()
		{
		}
	}
	
}
