using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits MIM-23A armament parameters.
	/// </summary>
	public class Mim23AArmament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public Mim23AArmament() {

			vyqjf91m = "MIM-23A";
			x6z07926 = "MIM-23A Hawk";
			u6vt4ewb = 584.0; //(kg)
			gpx4f42r = 0.37; //(m)
			z2k3w25i = 5.08;
			h382el89 = 0.277;
			rlfj6np9 = 0.632;
			ta1w20p3 = 54.0;
			moz4a579 = 2.0;
			btvtqyzp = vwv6s959.wi720k4r;
			g9ajlw3l =  60; //(deg)
			ll048p2p = 12.0; //(s)            
			u7tn7hub =  1.0;  //(s)
			vs5y65yi =  2.0; //(G)            
			of7v8jl2 =  40.0; //(s)        
			n4vx3936 = 2000.0; //(m)
			b89el98z = 25000.0; //(m)     
			e6mi8d7z = 49.5; //(kg/s)
			h9pxgs3g =  80; //[degrees] Est. given HMS & LOAL capability.
			xpx6fn2h = 4.98; // (kg/s)
            fj5h112z = 18.30; // (o/sec)
			rt206gny = 9.2;
			y75yg55f = 2.265;
			hr0852g5 = new ValleRa.Math.Vector3D(0, -2.540, 0);
			// Types setting hr376597 here leave p5rgch59, ou72643x, wx2380m2 and xa0dwsgr
			// unassigned, so those keep the fzb223xt values.
			hr376597 = true;
			
			u5g69he4 = 2.4; //model length (m)

			// Must stay after the assignments above.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
