using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits Matra550-2 armament parameters.
	/// </summary>
	public class Matra550Mk2Armament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public Matra550Mk2Armament() {

			vyqjf91m = "Matra550-2";
			x6z07926 = "R.550 Magic 2";
			// Holds the vyqjf91m of Matra550Armament. Diameter, length, shape values and offset
			// match it, while guidance values rise, for example g9ajlw3l from 70 to 90.
			vja186u5 = "Matra550";
			u6vt4ewb = 90.0; //(kg)
			gpx4f42r = 0.16; //(m)
			z2k3w25i = 2.75;
			h382el89 = 0.541;
			rlfj6np9 = 1.275;
			ta1w20p3 = 12.5;
			moz4a579 = 0.5;
			btvtqyzp = vwv6s959.na5may46;
			g9ajlw3l =  90; //(deg)
			ll048p2p = 35.0; //(s)            
			u7tn7hub =  9.0;  //(s)
			p5rgch59 =  95; //(deg)
			vs5y65yi =  0.13; //(G)            
			of7v8jl2 =  40.0; //(s)
			ou72643x =  0.8; //(unitless) --> ratio of the time missile turns on with respect of the time it rotates completely around lock point
			n4vx3936 = 300.0; //(m)
			b89el98z = 10000.0; //(m)     
			e6mi8d7z = 32.1; //(kg/s)
			h9pxgs3g =  90; //[degrees]
			wx2380m2 = 0.0;;
            xpx6fn2h = 1.36; // (m/s)
            fj5h112z = 30.00; // (o/sec)
			rt206gny = 0.0;
			y75yg55f = 0.0;			
			hr0852g5 = new ValleRa.Math.Vector3D(0, -1.330, 0);
			xa0dwsgr = true;
			
			u5g69he4 = 2.10; //model length (m)

			// Runs after every field is set.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
