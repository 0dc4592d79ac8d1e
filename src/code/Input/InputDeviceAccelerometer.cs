/*
 * Each Poll reads the low-pass filtered accelerometer vector, turns it into an orientation matrix
 * and multiplies it by the stored calibration so that the rest pose maps to zero angles. Roll and
 * pitch of that relative orientation are scaled, passed through a dead zone and a squared
 * response, and written to horizontal and vertical. All state is static, so every instance shares
 * one calibration and filter. Init resets the filter before calibrating so the rest pose comes
 * from the current reading rather than a stale average.
 */
using UnityEngine;
using ValleRa.Math;

namespace ValleRa
{
	// Flight input from the device's tilt, relative to a calibrated rest orientation.
	public class InputDeviceAccelerometer : InputDevice
	{
		/// <summary>
		/// 4/pi: a 45 degree tilt maps to 1 before gain.
		/// </summary>
		private const float AngleToInput = 1.2732395f;
		/// <summary>
		/// Each poll moves the filtered vector one sixth of the way to the new reading.
		/// </summary>
		private const float FilterFactor = 0.16666667f;

		private static Matrix3D calibration;
		private static Matrix3D orientation;
		private static Matrix3D relativeOrientation;
		private static Vector3 filteredAcceleration;

		public static float rollGain = 2f;
		public static float pitchGain = 3f;
		public static float rollDeadZone = 0.1f;
		public static float pitchDeadZone = 0.1f;

		public override void Init()
		{
			scale = 1f;
			Input.ResetInputAxes();
			ResetFilter();
			Calibrate();
		}

		public override void Poll()
		{
			orientation = GetOrientation();
			// calibration is the transpose, and for a rotation matrix the inverse, of the rest
			// orientation, so at rest the product is the identity and both angles are 0.
			relativeOrientation = calibration * orientation;

			Angles3D angles = new Angles3D();
			angles.SetFromMatrix(relativeOrientation);

			float input = (float)angles.roll * AngleToInput;
			horizontal = ApplyResponse(input, rollGain, rollDeadZone);
			input = (float)angles.pitch * AngleToInput;
			// Pitch is negated before the response; lookHorizontal is held at 0 and lookVertical
			// is left unchanged.
			vertical = ApplyResponse(-input, pitchGain, pitchDeadZone);
			lookHorizontal = 0f;
		}

		// The current orientation becomes the rest position.
		public override void Calibrate()
		{
			// Reads through the filter, so calling this also advances the filter by one step.
			Matrix3D current = GetOrientation();
			calibration = Matrix3D.GetTranspose(current);
		}

		public override bool GetButton(string name)
		{
			return false;
		}

		public override bool GetButtonDown(string name)
		{
			return false;
		}

		public override void SetSensitivity(float roll, float pitch)
		{
			// Sensitivity is clamped to 0.5..1.5; higher sensitivity raises gain and shrinks the
			// dead zone. Example: roll 1.5 gives gain 3 and dead zone 0.05; roll 0.5 gives gain 1
			// and 0.15.
			roll = Misc.Clamp(0.5f, 1.5f, roll);
			pitch = Misc.Clamp(0.5f, 1.5f, pitch);
			rollGain = 2f * roll;
			pitchGain = 3f * pitch;
			rollDeadZone = 0.1f * (2f - roll);
			pitchDeadZone = 0.1f * (2f - pitch);
		}

		private Matrix3D GetOrientation()
		{
			return ComputeOrientation();
		}

		private Matrix3D ComputeOrientation()
		{
			Vector3 down = GetFilteredAcceleration();
			down.Normalize();
			float heading = GetHeading(down);
			float tilt = GetTilt(down);

			Matrix3D result = new Matrix3D();
			result.SetFromAngles(0.0, (double)heading, (double)(-tilt));
			return result;
		}

		private float GetHeading(Vector3 down)
		{
			// Asin covers only -pi/2..pi/2; when x is positive the angle is mirrored to reach the
			// rest of the circle, so 0.3 becomes pi - 0.3 and -0.3 becomes -pi + 0.3.
			float angle = SafeTrig.Asin(down.z);
			if (down.x > 0.0f)
			{
				if (angle < 0.0f)
					angle = -3.1415927f - angle;
				else
					angle = 3.1415927f - angle;
			}
			return angle;
		}

		private float GetTilt(Vector3 down)
		{
			float angle = SafeTrig.Asin(down.y);
			return angle;
		}

		// Scales the angle, removes the dead zone and squares the rest for a softer centre.
		private float ApplyResponse(float angle, float gain, float deadZone)
		{
			// The dead zone is compared after gain. Example: angle 0.5, gain 2 and dead zone 0.1
			// give 1.0, then 0.9 squared = 0.81; negative input keeps its sign.
			float value = angle * gain;
			float magnitude = Mathf.Abs(value);
			if (magnitude < deadZone)
				return 0f;

			float result = value;
			if (result > 0f)
			{
				result -= deadZone;
				result *= result;
			}
			else
			{
				result += deadZone;
				result = -(result * result);
			}
			return Misc.Clamp(-1f, 1f, result);
		}

		private void ResetFilter()
		{
			filteredAcceleration = GetAcceleration();
		}

		private Vector3 GetFilteredAcceleration()
		{
			filteredAcceleration = Vector3.Lerp(filteredAcceleration, GetAcceleration(), FilterFactor);
			return filteredAcceleration;
		}

		private Vector3 GetAcceleration()
		{
			Vector3 acceleration = Input.acceleration;
			// Axes are remapped to (y, -x, z) of Unity's reading before use.
			return new Vector3(acceleration.y, -acceleration.x, acceleration.z);
		}
	}
}
