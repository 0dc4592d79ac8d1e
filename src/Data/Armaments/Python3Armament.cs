using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits Python3 armament parameters
	/// </summary>
	public class Python3Armament : fzb223xt {

		/// <summary>
		/// //Class constructor
		/// </summary>
		public Python3Armament() {

			vyqjf91m = "Python3";
			x6z07926 = "Python-3";			
			u6vt4ewb = 120.0; //(kg) --> weight
			gpx4f42r = 0.15; //(m)
			z2k3w25i = 2.95;
			h382el89 = 0.654;
			rlfj6np9 = 1.377;
			ta1w20p3 = 11.0; //(kg) --> weight of warhead
			moz4a579 = 0.5;
			btvtqyzp = vwv6s959.na5may46;
			g9ajlw3l =  90; //(deg)
			ll048p2p = 35.0; //(s)            
			u7tn7hub =  9.0;  //(s)
			// p5rgch59 (96) sits above g9ajlw3l (90), as it does in every type that sets both.
			p5rgch59 =  96; //(deg)
			vs5y65yi =  0.3; //(G)            
			of7v8jl2 =  40.0; //(s)
			ou72643x =  0.8; //(unitless) --> ratio of the time missile turns on with respect of the time it rotates completely around lock point
			n4vx3936 = 400.0; //(m)
			b89el98z = 15000.0; //(m)     
			e6mi8d7z = 28.4; //(kg/s)
			h9pxgs3g =  80; //[degrees]
			wx2380m2 =  0.0;
            xpx6fn2h = 2.96; // (m/s)
            fj5h112z = 28.5; // (o/sec)
			rt206gny = 0.0;
			y75yg55f = 0.0;			
			hr0852g5 = new ValleRa.Math.Vector3D(0, -1.470, 0);
			xa0dwsgr = true;
			
			u5g69he4 = 3.50; //model length (m)

			// Kept last so it reads these values.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
