using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits SA-2E armament parameters.
	/// </summary>
	public class Sa2EArmament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public Sa2EArmament() {

			vyqjf91m = "SA-2E";
			x6z07926 = "SA-2E Guideline Mod 4";
			// Also points at SA-2B. This type matches Sa2CArmament except for g9ajlw3l 70,
			// ll048p2p 13, of7v8jl2 60, n4vx3936 6000 and h9pxgs3g 70.
			vja186u5 = "SA-2B";
			u6vt4ewb = 2287.0; //(kg)
			gpx4f42r = 0.476; //(m)
			z2k3w25i = 10.8;
			h382el89 = 0.679;
			rlfj6np9 = 0.614;
			ta1w20p3 = 195.0;
			moz4a579 = 25.0;
			btvtqyzp = vwv6s959.wi720k4r;
			g9ajlw3l =  70; //(deg)
			ll048p2p = 13.0; //(s)            
			u7tn7hub =  1.0;  //(s)
			vs5y65yi =  4.0; //(G)            
			of7v8jl2 =  60.0; //(s)        
			n4vx3936 = 6000.0; //(m)
			b89el98z = 43000.0; //(m)     
			e6mi8d7z = 48.3; //(kg/s)
			h9pxgs3g =  70; //[degrees]
			xpx6fn2h = 4.39; // (m/s)
            fj5h112z = 29.0; // (o/sec)
			rt206gny = 8.6;
			y75yg55f = 1.751;
			hr0852g5 = new ValleRa.Math.Vector3D(0, -6.590, 0);
			hr376597 = true;
			
			u5g69he4 = 3.5; //model length (m)
			
			// Called last so it sees the values set above.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
