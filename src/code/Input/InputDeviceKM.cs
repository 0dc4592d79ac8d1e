/*
 * Each Poll copies four named axes from Unity's input manager into the shared fields, so those
 * axis names must exist in the project's input settings.
 */
using UnityEngine;

namespace ValleRa
{
	// Flight input from the keyboard and mouse axes.
	public class InputDeviceKM : InputDevice
	{
		public override void Init()
		{
			scale = 1f;
			Calibrate();
		}

		public override void Poll()
		{
			horizontal = Input.GetAxis("km_Horizontal");
			vertical = Input.GetAxis("km_Vertical");
			lookHorizontal = Input.GetAxis("km_LookHorizontal");
			lookVertical = Input.GetAxis("km_LookVertical");
		}
	}
}
