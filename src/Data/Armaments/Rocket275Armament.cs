using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits "Rocket_275" armament parameters.
	/// </summary>
	public class Rocket275Armament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public Rocket275Armament() {

			vyqjf91m = "Rocket_275";
			x6z07926 = "2.75\" rocket";			
			// Set in kilograms. The 19 pounds in the comment is about 8.6 kg, a little above this
			// value.
			u6vt4ewb = 8.390; //(kg) Rand reports 19 pounds
			gpx4f42r = 0.07; //(m)
			z2k3w25i = 1.44;
			h382el89 = 0.2;
			rlfj6np9 = 0.37;
			ta1w20p3 = 2.70;
			moz4a579 = 0.0;
			btvtqyzp = vwv6s959.k835c70r;
			vs5y65yi =  1.0; //(G)            
			wx2380m2 =  0.0;
            xpx6fn2h = 1.2; // (m/s)
            fj5h112z = 51.00; // (o/sec)
			hr0852g5 = new ValleRa.Math.Vector3D(0, -0.510, 0);
			xa0dwsgr = true;
			n4bxd7ku = true;
			
			u5g69he4 = 2.00; //model length (m)

			// Called after all fields are set.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
