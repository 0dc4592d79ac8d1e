/*
 * CheckTap is a two-state poll: while idle it looks for any live touch, inside the centred square
 * when asked, and while touching it waits for a frame with no touches, returning true exactly on
 * that frame. RecenterTapDetector wraps the same poll to call Calibrate on its device.
 */
using UnityEngine;

namespace ValleRa
{
	// Reports a tap that started inside a square in the middle of the screen, once all fingers are lifted.
	public class CenterTapDetector
	{
		private readonly Rect hotRect;
		private bool touching;

		public CenterTapDetector()
		{
			// The side is half the shorter screen dimension, centred; 800 by 480 gives side 240 at
			// x 280, y 120. Screen size is read only here.
			float halfWidth = 0.5f * Screen.width;
			float halfHeight = 0.5f * Screen.height;
			float size = System.Math.Min(halfWidth, halfHeight);

			hotRect = new Rect();
			hotRect.width = size;
			hotRect.height = hotRect.width;
			hotRect.x = 0.5f * (Screen.width - size);
			hotRect.y = 0.5f * (Screen.height - size);
			touching = false;
		}

		public bool CheckTap(bool useHotRect)
		{
			if (touching)
			{
				if (Input.touchCount == 0)
				{
					touching = false;
					return true;
				}
			}
			else if (Input.touchCount > 0)
			{
				foreach (Touch touch in Input.touches)
				{
					if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
						continue;

					// A finger already down that slides into the square also counts, since each
					// idle frame rechecks every live touch.
					if (!useHotRect || IsInHotRect(touch.position))
					{
						touching = true;
						break;
					}
				}
			}
			return false;
		}

		private bool IsInHotRect(Vector2 point)
		{
			return point.x >= hotRect.x
				&& point.x <= hotRect.x + hotRect.width
				&& point.y >= hotRect.y
				&& point.y <= hotRect.y + hotRect.height;
		}
	}

	// Recalibrates an input device when the centre of the screen is tapped.
	public class RecenterTapDetector : CenterTapDetector
	{
		private readonly InputDevice inputDevice;

		public RecenterTapDetector(InputDevice inputDevice)
		{
			this.inputDevice = inputDevice;
		}

		/// <summary>
		/// Hides rather than overrides the base method, so a call through a CenterTapDetector
		/// reference skips calibration; it returns false in every case.
		/// </summary>
		public new bool CheckTap(bool useHotRect)
		{
			if (inputDevice != null && base.CheckTap(useHotRect))
				inputDevice.Calibrate();
			return false;
		}
	}
}
