using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits "HVAR_5" armament parameters.
	/// </summary>
	public class Hvar5Armament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public Hvar5Armament() {

			vyqjf91m = "HVAR_5";        
			x6z07926 = "5\" rocket";						
			u6vt4ewb = 63.5; //(kg)
			gpx4f42r = 0.127; //(m)
			z2k3w25i = 2.28;
			h382el89 = 0.2;
			rlfj6np9 = 0.37;
			ta1w20p3 = 20.0;
			moz4a579 = 0.0;
			// Unguided rocket types set no g9ajlw3l, ll048p2p, p5rgch59, of7v8jl2 or range fields,
			// so those keep their fzb223xt values.
			btvtqyzp = vwv6s959.k835c70r;
			vs5y65yi =  1.5; //(G)            
			wx2380m2 =  0.0;
            xpx6fn2h = 1.46; // (m/s)
            fj5h112z = 39.1; // (o/sec)
			hr0852g5 = new ValleRa.Math.Vector3D(0, -0.816, 0);
			xa0dwsgr = true;
			n4bxd7ku = true;
			
			u5g69he4 = 2.0; //model length (m)

			// Kept last so it sees the values set above.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
