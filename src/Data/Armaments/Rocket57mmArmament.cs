using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits "Rocket_57mm" armament parameters.
	/// </summary>
	public class Rocket57mmArmament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public Rocket57mmArmament() {

			vyqjf91m = "Rocket_57mm";
			x6z07926 = "57mm rocket";			
			u6vt4ewb = 3.99; //(kg)
			gpx4f42r = 0.057; //(m)
			z2k3w25i = 0.915;
			h382el89 = 0.2;
			rlfj6np9 = 0.37;
			ta1w20p3 = 1.16;
			moz4a579 = 0.0;
			// Every rocket type uses k835c70r, and like them this one sets no guidance timing or
			// range fields.
			btvtqyzp = vwv6s959.k835c70r;
			vs5y65yi =  1.0; //(G)            
			wx2380m2 =  0.0;
            xpx6fn2h = 1.10; // (m/s)
            fj5h112z = 58.20; // (o/sec)
			hr0852g5 = new ValleRa.Math.Vector3D(0, -0.377, 0);
			xa0dwsgr = true;
			n4bxd7ku = true;
			
			u5g69he4 = 2.00; //model length (m)

			// Runs last so it sees the values above.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
