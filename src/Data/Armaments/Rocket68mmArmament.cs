using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits "Rocket_68mm" armament parameters.
	/// </summary>
	public class Rocket68mmArmament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public Rocket68mmArmament() {

			vyqjf91m = "Rocket_68mm";
			x6z07926 = "68mm rocket";			
			u6vt4ewb = 5.25; //(kg)
			gpx4f42r = 0.068; //(m)
			z2k3w25i = 0.942;
			h382el89 = 0.2;
			rlfj6np9 = 0.37;
			ta1w20p3 = 1.80;
			moz4a579 = 0.0;
			btvtqyzp = vwv6s959.k835c70r;
			vs5y65yi =  1.0; //(G)            
			wx2380m2 =  0.0;
            xpx6fn2h = 0.80; // (m/s)
            fj5h112z = 74.1; // (o/sec)
			hr0852g5 = new ValleRa.Math.Vector3D(0, -0.430, 0);
			xa0dwsgr = true;
			// Both flags are true, as on every k835c70r type here.
			n4bxd7ku = true;
			
			u5g69he4 = 2.0; //model length (m)

			// Kept after every assignment.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
