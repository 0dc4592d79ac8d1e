using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits Matra550 armament parameters.
	/// </summary>
	public class Matra550Armament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public Matra550Armament() {

			vyqjf91m = "Matra550";
			x6z07926 = "R.550 Magic";						    
			u6vt4ewb = 89.0; //(kg)
			gpx4f42r = 0.16; //(m)
			z2k3w25i = 2.75;
			h382el89 = 0.541;
			rlfj6np9 = 1.275;
			ta1w20p3 = 12.5;
			moz4a579 = 0.5;
			// Firestreak and Matra530E share this btvtqyzp value but also set u5yw15lr true. This
			// type leaves it unassigned.
			btvtqyzp = vwv6s959.wa94iy15;
			g9ajlw3l =  70; //(deg)
			ll048p2p = 30.0; //(s)            
			u7tn7hub =  6.0;  //(s)
			p5rgch59 =  85; //(deg)
			vs5y65yi =  0.3; //(G)            
			of7v8jl2 =  35.0; //(s)
			ou72643x =  0.7; //(unitless) --> ratio of the time missile turns on with respect of the time it rotates completely around lock point
			n4vx3936 = 500.0; //(m)
			b89el98z = 8000.0; //(m)     
			e6mi8d7z = 25.6; //(kg/s)
			h9pxgs3g =  60; //[degrees]
			wx2380m2 = 0.0;;
            xpx6fn2h = 1.36; // (m/s)
            fj5h112z = 30.00; // (o/sec)
			rt206gny = 0.0;
			y75yg55f = 0.0;			
			hr0852g5 = new ValleRa.Math.Vector3D(0, -1.330, 0);
			xa0dwsgr = true;
			
			u5g69he4 = 2.10; //model length (m)

			// Kept after all assignments so it sees their values.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
