using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits SA2B armament parameters.
	/// </summary>
	public class Sa2BArmament : fzb223xt {

		/// <summary>
		/// Class constructor
		/// </summary>
		public Sa2BArmament() {

			vyqjf91m = "SA-2B";
			x6z07926 = "SA-2B Guideline Mod 1";			
			u6vt4ewb = 2287.0; //(kg)
			gpx4f42r = 0.476; //(m)
			z2k3w25i = 10.8;
			h382el89 = 0.679;
			rlfj6np9 = 0.614;
			ta1w20p3 = 195.0;
			moz4a579 = 25.0;
			btvtqyzp = vwv6s959.wi720k4r;
			g9ajlw3l =  60; //(deg)
			ll048p2p = 10.0; //(s)            
			u7tn7hub =  1.0;  //(s)
			vs5y65yi =  4.5; //(G)            
			of7v8jl2 =  40.0; //(s)        
			// At 10000 m, n4vx3936 is the highest in this set, with b89el98z at 34000 m.
			n4vx3936 = 10000.0; //(m)
			b89el98z = 34000.0; //(m)     
			e6mi8d7z = 36.1; //(kg/s)
			h9pxgs3g =  50; //[degrees] Est. given HMS & LOAL capability.
			xpx6fn2h = 4.93; // (m/s)
            fj5h112z = 26.0; // (o/sec)
			rt206gny = 6.6;
			y75yg55f = 1.751;
			hr0852g5 = new ValleRa.Math.Vector3D(0, -6.590, 0);
			hr376597 = true;
			
			u5g69he4 = 3.5; //model length (m)

			// Kept after every assignment above.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
