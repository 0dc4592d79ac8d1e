using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits MIM-23C armament parameters.
	/// </summary>
	public class Mim23CArmament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public Mim23CArmament() {

			vyqjf91m = "MIM-23C";
			x6z07926 = "MIM-23C I-Hawk";
			// Also points at MIM-23A. This type matches Mim23BArmament except for g9ajlw3l 80,
			// ll048p2p 16, of7v8jl2 80 and h9pxgs3g 90.
			vja186u5 = "MIM-23A";
			u6vt4ewb = 638.0; //(kg)
			gpx4f42r = 0.37; //(m)
			z2k3w25i = 5.03;
			h382el89 = 0.277;
			rlfj6np9 = 0.632;
			ta1w20p3 = 75.0;
			moz4a579 = 2.0;
			btvtqyzp = vwv6s959.wi720k4r;
			g9ajlw3l =  80; //(deg)
			ll048p2p = 16.0; //(s)            
			u7tn7hub =  1.0;  //(s)
			vs5y65yi =  2.0; //(G)            
			of7v8jl2 =  80.0; //(s)        
			n4vx3936 = 1500.0; //(m)
			b89el98z = 40000.0; //(m)     
			e6mi8d7z = 69.3; //(kg/s)
			h9pxgs3g =  90; //[degrees] Est. given HMS & LOAL capability.
			xpx6fn2h = 5.01; // (kg/s)
            fj5h112z = 18.10; // (o/sec)
			rt206gny = 28.3;
			y75yg55f = 2.127;
			hr0852g5 = new ValleRa.Math.Vector3D(0, -2.540, 0);
			hr376597 = true;
			
			u5g69he4 = 2.4; //model length (m)

			// Runs after every field is assigned.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
