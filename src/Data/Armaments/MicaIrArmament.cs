using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits "MICA-IR" armament parameters
	/// </summary>
	public class MicaIrArmament : fzb223xt {

		/// <summary>
		/// Class constructor.
		/// </summary>
		public MicaIrArmament() {

			vyqjf91m = "MICA-IR";
			x6z07926 = "MICA-IR";						    
			u6vt4ewb = 110.0; //(kg)
			gpx4f42r = 0.16; //(m)
			z2k3w25i = 3.1;
			h382el89 = 0.755;
			rlfj6np9 = 0.674;
			ta1w20p3 = 9.4;
			moz4a579 = 1.0;
			// Counterpart of MicaEmArmament. Mass (110 vs 112 kg), rlfj6np9 (0.674 vs 0.654) and
			// e6mi8d7z (93.2 vs 91.2) differ, as do btvtqyzp and the flags.
			btvtqyzp = vwv6s959.na5may46;
			g9ajlw3l =  95; //(deg)
			ll048p2p = 60.0; //(s)            
			u7tn7hub =  9.0;  //(s)
			p5rgch59 =  98; //(deg)
			vs5y65yi =  0.2; //(G)            
			of7v8jl2 =  60.0; //(s)
			ou72643x =  1.0; //(unitless) --> ratio of the time missile turns on with respect of the time it rotates completely around lock point
			n4vx3936 = 400.0; //(m)
			b89el98z = 60000.0; //(m)     
			e6mi8d7z = 93.2; //(kg/s)
			h9pxgs3g =  95; //[degrees] Est. given HMS & LOAL capability.
			wx2380m2 =  0.0;
            xpx6fn2h = 2.36; // (m/s)
            fj5h112z = 30.00; // (o/sec)
			rt206gny = 0.0;
			y75yg55f = 0.0;			
			hr0852g5 = new ValleRa.Math.Vector3D(0, -1.468, 0);
			xa0dwsgr = true;
			n4bxd7ku = true;
			u5yw15lr = true;
			
			u5g69he4 = 3.10; //model length (m) From http://en.wikipedia.org/wiki/MICA_(missile)

			// Runs only once all fields are set.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
