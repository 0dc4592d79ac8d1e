using UnityEngine;

namespace ValleRa
{
	/// <summary>From the 480x320 reference screen, whose origin is the top left, to the screen's pixels.</summary>
	public static class TM
	{
		public static float u2wX(float x)
		{
			return helmetGFX.scaleCenter(x);
		}

		public static float u2wY(float y)
		{
			return helmetGFX.scaleCenterVertical(y);
		}

		/// <summary>The screen rectangle of a reference rectangle, measured from the bottom left as touches are.</summary>
		public static Rect rectTL2BL(Rect r)
		{
			return new Rect(u2wX(r.x), Screen.height - u2wY(r.y + r.height), u2wX(r.width), u2wY(r.height));
		}
	}
}
