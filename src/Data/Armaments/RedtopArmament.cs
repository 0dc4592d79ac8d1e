using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits "Redtop" armament parameters.
	/// </summary>
	public class RedtopArmament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public RedtopArmament() {

			vyqjf91m = "Redtop";
			x6z07926 = "Red Top";						
			u6vt4ewb = 154.0; //(kg)
			gpx4f42r = 0.23; //(m)
			z2k3w25i = 3.32;
			h382el89 = 0.399;
			rlfj6np9 = 1.882;
			ta1w20p3 = 18.144;
			moz4a579 = 0.5;
			btvtqyzp = vwv6s959.zkn8ml3d;
			g9ajlw3l =  70; //(deg)
			ll048p2p = 20.0; //(s)            
			u7tn7hub =  4.0;  //(s)
			p5rgch59 =  80; //(deg)
			vs5y65yi =  0.45; //(G)            
			of7v8jl2 =  40.0; //(s)
			ou72643x =  0.6; //(unitless) --> ratio of the time missile turns on with respect of the time it rotates completely around lock point
			n4vx3936 = 400.0; //(m)
			b89el98z = 12000.0; //(m)     
			e6mi8d7z = 34.7; //(kg/s)
			h9pxgs3g =  60; //[degrees]
			wx2380m2 =  0.0;;
            xpx6fn2h = 3.14; // (m/s)
            fj5h112z = 26; // (o/sec)
			rt206gny = 0.0;
			y75yg55f = 0.0;			
			hr0852g5 = new ValleRa.Math.Vector3D(0, -1.590, 0);
			xa0dwsgr = true;
			// Its place among the assignments does not matter as long as all of them come before
			// the call below.
			u5yw15lr = true;
			u5g69he4 = 3.3; //model length (m)

			// Must follow every assignment.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
