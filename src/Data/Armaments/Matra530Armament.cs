using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits Matra530 armament parameters.
	/// </summary>
	public class Matra530Armament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public Matra530Armament() {

			vyqjf91m = "Matra530";
			x6z07926 = "R.530";
			u6vt4ewb = 192.0; //(kg)
			gpx4f42r = 0.263; //(m)
			z2k3w25i = 3.28;
			h382el89 = 0.518;
			rlfj6np9 = 0.670;
			ta1w20p3 = 27.0;
			moz4a579 = 2.0;
			// Matra530EArmament keeps the same airframe values but uses wa94iy15 here.
			btvtqyzp = vwv6s959.wi720k4r;
			g9ajlw3l =  45; //(deg)
			ll048p2p = 12.0; //(s)            
			u7tn7hub =  2.0;  //(s)
			p5rgch59 =  60; //(deg)
			vs5y65yi =  2.0; //(G)            
			of7v8jl2 =  30.0; //(s)
			ou72643x =  0.25; //(unitless) --> ratio of the time missile turns on with respect of the time it rotates completely around lock point
			ou72643x =  0.25; //(unitless) --> ratio of the time missile turns on with respect of the time it rotates completely around lock point
			n4vx3936 = 1500.0; //(m)
			b89el98z = 18000.0; //(m)     
			e6mi8d7z = 43.7; //(kg/s)
			h9pxgs3g =  10; //[degrees]
			wx2380m2 =  0.3;
            xpx6fn2h = 2.7; // (m/s)
            fj5h112z = 22.00; // (o/sec)
			// Most types leave both of these at 0.0. This one sets 5.2 and 0.774, the same pair
			// Matra530EArmament uses.
			rt206gny = 5.2;
			y75yg55f = 0.774;
			hr0852g5 = new ValleRa.Math.Vector3D(0, -1.870, 0);
			xa0dwsgr = false;					
			
			u5g69he4 = 2.7; //model length (m)

			// Runs last so it reads the final field values.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
