using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits Firestreak armament parameters.
	/// </summary>
	public class FirestreakArmament : fzb223xt {

		/// <summary>
		/// Class constructor.
		/// </summary>
		public FirestreakArmament() {

			vyqjf91m = "Firestreak";
			x6z07926 = "Firestreak";						    
			u6vt4ewb = 136.0; //(kg)
			gpx4f42r = 0.223; //(m)
			z2k3w25i = 3.19;
			h382el89 = 0.347;
			rlfj6np9 = 1.036;
			ta1w20p3 = 8.75;
			moz4a579 = 0.5;
			btvtqyzp = vwv6s959.wa94iy15;
			g9ajlw3l =  70; //(deg)
			ll048p2p = 15.0; //(s)            
			u7tn7hub =  3.0;  //(s)
			p5rgch59 =  75; //(deg)
			vs5y65yi =  0.6; //(G)            
			of7v8jl2 =  25.0; //(s)
			ou72643x =  0.4; //(unitless) --> ratio of the time missile turns on with respect of the time it rotates completely around lock point
			// n4vx3936 stays below b89el98z, 400 m against 6400 m, as in every type here that sets
			// both.
			n4vx3936 = 400.0; //(m)
			b89el98z = 6400.0; //(m)     
			e6mi8d7z =  12.1; //(kg/s)
			h9pxgs3g =  20; //[degrees]
			wx2380m2 =  0.0;
            xpx6fn2h = 2.78; // (m/s)
            fj5h112z = 25.00; // (o/sec)
			rt206gny = 0.0;
			y75yg55f = 0.0;			
			hr0852g5 = new ValleRa.Math.Vector3D(0, -1.590, 0);
			// Types that leave u5yw15lr unassigned keep the fzb223xt value for it.
			xa0dwsgr = true;
			u5yw15lr = true;
			
			u5g69he4 = 3.00; //model length (m)

			// Runs only after all fields above are set.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
