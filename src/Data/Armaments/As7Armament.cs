using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits Kh-23 'AS-7 Kerry' armament parameters.
	/// </summary>
	public class As7Armament : fzb223xt {

		/// <summary>
		/// Class constructor.
		/// </summary>
		public As7Armament() {

			// Fields this constructor leaves unassigned, such as h9pxgs3g and u5yw15lr, keep
			// whatever value fzb223xt gives them.
			vyqjf91m = "AS-7";
			x6z07926 = "Kh-23 'AS-7 Kerry'";    		    
			u6vt4ewb = 287.0; //(kg)
			gpx4f42r = 0.275; //(m)
			z2k3w25i = 3.525;    
			h382el89 = 0.44;
			rlfj6np9 = 0.615;
			ta1w20p3 = 111.0;
			moz4a579 = 0.0;
			btvtqyzp = vwv6s959.a56b42bc;
			g9ajlw3l =  45; //(deg)
			ll048p2p = 10.0; //(s)            
			u7tn7hub =  2.5;  //(s)
			p5rgch59 =  75; //(deg)
			vs5y65yi =  2.0; //(G)            
			of7v8jl2 =  15.0; //(s)
			ou72643x =  0.3; //(unitless) --> ratio of the time missile turns on with respect of the time it rotates completely around lock point
			n4vx3936 = 2000.0; //(m)
			b89el98z = 10000.0; //(m)     
			e6mi8d7z =  17.1; //(kg/s)
			wx2380m2 = 0.3;
            xpx6fn2h = 2.79; // (m/s)
            fj5h112z = 23.50; // (o/sec)
			rt206gny = 0.0;
			y75yg55f = 0.0;
			hr0852g5 = new ValleRa.Math.Vector3D(0, -1.231, 0);
			xa0dwsgr = false;					
			
			u5g69he4 = 2.2; //model length (m)

			// Called last, so anything it reads from the fields above already holds this type's
			// values.
			h82hq9tq();

		}

	}//cl        

}//ns
