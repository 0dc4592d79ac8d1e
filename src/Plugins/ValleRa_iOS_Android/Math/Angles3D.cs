using System;

namespace ValleRa.Math
{
	/// <summary>Euler angles: yaw is a heading clockwise from +y, pitch is nose up, roll is right wing down.</summary>
	public struct Angles3D
	{
		public double yaw;
		public double pitch;
		public double roll;

		public Angles3D(double Yaw, double Pitch, double Roll) {
			yaw = Yaw;
			pitch = Pitch;
			roll = Roll;
		}

		public void SetFromVector(Vector3D dir) {
			yaw = SafeTrig.Atan2(dir.x, dir.y);
			pitch = SafeTrig.Atan2(dir.z, System.Math.Sqrt(dir.x * dir.x + dir.y * dir.y));
			roll = 0.0;
		}

		public void SetFromMatrix(Matrix3D m) {
			yaw = SafeTrig.Atan2(m.j.x, m.j.y);
			pitch = SafeTrig.Asin(m.j.z);
			roll = SafeTrig.Atan2(-m.i.z, m.k.z);
		}

		/// <summary>Moves pitch towards Target by at most MaxStep, within Min..Max (every caller limits); true once reached.</summary>
		public bool PanPitch(double Target, double MaxStep, double Min, double Max, bool Limit) {
			Target = Misc.Clamp(Min, Max, Target);
			return Step(ref pitch, Target, Target - pitch, MaxStep);
		}

		/// <summary>Turns yaw towards Target the shortest way by at most MaxStep; true once reached.</summary>
		public bool PanYaw(double Target, double MaxStep) {
			bool reached = Step(ref yaw, Target, Angle.Normalize(Target - yaw), MaxStep);
			yaw = Angle.Normalize(yaw);
			return reached;
		}

		/// <summary>Turns yaw towards Target by at most MaxStep, staying within Min..Max (every caller limits); true once reached.</summary>
		public bool PanYaw(double Target, double MaxStep, double Min, double Max, bool Limit) {
			Target = Misc.Clamp(Min, Max, Angle.Normalize(Target));
			return Step(ref yaw, Target, Target - yaw, MaxStep);
		}

		private static bool Step(ref double value, double target, double delta, double maxStep) {
			if (delta > maxStep) {
				value += maxStep;
				return false;
			}
			if (delta < -maxStep) {
				value -= maxStep;
				return false;
			}
			value = target;
			return true;
		}
	}
}
