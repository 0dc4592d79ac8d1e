using UnityEngine;

namespace ValleRa
{
	// A source of flight input: stick axes and look axes in -1..1, read once a frame by Poll.
	public abstract class InputDevice
	{
		public float scale;
		public float horizontal;
		public float vertical;
		public float lookHorizontal;
		public float lookVertical;

		public abstract void Init();
		public abstract void Poll();

		// Takes the present position as the centre; a device without one has nothing to do.
		public virtual void Calibrate()
		{
		}

		public virtual bool GetButton(string name)
		{
			return Input.GetButton(name);
		}

		public virtual bool GetButtonDown(string name)
		{
			return Input.GetButtonDown(name);
		}

		public virtual void SetSensitivity(float roll, float pitch)
		{
		}
	}
}
