using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits MatraSuper530F armament parameters.
	/// </summary>
	public class MatraSuper530FArmament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public MatraSuper530FArmament() {

			vyqjf91m = "MatraSuper530F";
			x6z07926 = "Super R.530F";			
			// Differs from MatraSuper530DArmament only in this value, b89el98z and h9pxgs3g, so
			// keep the rest of the pair in step.
			u6vt4ewb = 270.0; //(kg) From https://en.wikipedia.org/wiki/R530 [Ret 30/07/17] Some said 260. Some not listed in version F versión. Given lack of information of whether the rest of the mass is the same or not I have decided to do this in this way
			gpx4f42r = 0.263; //(m) From https://en.wikipedia.org/wiki/R530 [Ret 30/07/17]
			z2k3w25i = 3.81; //From https://en.wikipedia.org/wiki/R530 [Ret 30/07/17]
			h382el89 = 0.526;
			rlfj6np9 = 1.961;
			ta1w20p3 = 30.0; //(kg) From https://en.wikipedia.org/wiki/R530 [Ret 30/07/17]
			moz4a579 = 2.0;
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
			b89el98z = 37000.0; //(m)    
			h9pxgs3g = 60; //(deg) From https://nl.wikipedia.org/wiki/R530#Algemeen [Ret 30/07/17]
			wx2380m2 =  0.3; //From https://en.wikipedia.org/wiki/R530 [Ret 30/07/17]
            xpx6fn2h = 1.2; // (m/s)
            fj5h112z = 44.37; // (o/sec)
			rt206gny = 14.0; //(kg)
			// 14.0 kg over 7.7 kg/s is about 1.82 s, going by the units given on these two lines.
			y75yg55f = 7.7; //(kg/s) From https://en.wikipedia.org/wiki/R530 [Ret 30/07/17] Said exactly the same for IR and Semi-A [Ret 30/07/17]
			hr0852g5 = new ValleRa.Math.Vector3D(0, -1.870, 0);
			// Neither e6mi8d7z nor u5g69he4 is set here, so both keep the values fzb223xt gives
			// them.
			xa0dwsgr = false;					

			// Called last so it reads the values set above.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
