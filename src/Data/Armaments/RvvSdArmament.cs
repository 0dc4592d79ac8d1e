using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits K-77M 'AA-12 (R-77M)' armament parameters.
	/// </summary>
	public class RvvSdArmament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public RvvSdArmament() {

			vyqjf91m = "RVV-SD";
			x6z07926 = "K-77M";
			vja186u5 = "AA-12";
			u6vt4ewb = 190.0; //(kg)
			gpx4f42r = 0.2; //(m)
			z2k3w25i = 3.71;
			h382el89 = 0.516;
			rlfj6np9 = 0.5;
			ta1w20p3 = 39.0;
			moz4a579 = 2.0;
			btvtqyzp = vwv6s959.cg37a67k;
			g9ajlw3l =  95; //(deg)
			ll048p2p = 28.0; //(s)            
			u7tn7hub =  8.0;  //(s)
			p5rgch59 =  98; //(deg)
			vs5y65yi =  0.2; //(G)            
			of7v8jl2 =  60.0; //(s)
			ou72643x =  0.8; //(unitless) --> ratio of the time missile turns on with respect of the time it rotates completely around lock point
			n4vx3936 = 500.0; //(m)
			b89el98z = 110000.0; //(m)     
			e6mi8d7z = 120.7; //(kg/s)
			h9pxgs3g =  90; //[degrees] Est. given HMS & LOAL capability.
			// At 0.5, the highest wx2380m2 set here. The other types use 0.0 or 0.3.
			wx2380m2 =  0.5;
            xpx6fn2h = 3.78; // (m/s)
            fj5h112z = 30.00; // (o/sec)
			// One of the few types with a nonzero pair here, 20.4 and 0.729.
			rt206gny = 20.4;
			y75yg55f = 0.729;			
			hr0852g5 = new ValleRa.Math.Vector3D(0, -1.8, 0); //Just an estimation
			xa0dwsgr = false;
			n4bxd7ku = true;
			
			u5g69he4 = 4.5; //model length (m)

			// Runs last so it reads the final values.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
