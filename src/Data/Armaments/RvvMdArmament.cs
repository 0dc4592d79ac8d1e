using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits K-74M2 'AA-11 (R-74M2)' armament parameters.
	/// </summary>
	public class RvvMdArmament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public RvvMdArmament() {

			vyqjf91m = "RVV-MD";
			x6z07926 = "K-74M2";
			vja186u5 = "AA-11";
			u6vt4ewb = 106.0; //(kg)
			gpx4f42r = 0.17; //(m)
			z2k3w25i = 2.92;
			h382el89 = 0.476;
			rlfj6np9 = 0.681;
			ta1w20p3 = 8.0;
			moz4a579 = 0.5;
			btvtqyzp = vwv6s959.na5may46;
			g9ajlw3l =  95; //(deg)
			ll048p2p = 60.0; //(s)            
			u7tn7hub =  9.0;  //(s)
			p5rgch59 =  98; //(deg)
			vs5y65yi =  0.14; //(G)            
			of7v8jl2 =  60.0; //(s)
			ou72643x =  1.0; //(unitless) --> ratio of the time missile turns on with respect of the time it rotates completely around lock point
			n4vx3936 = 250.0; //(m)
			// This type shares g9ajlw3l 95, p5rgch59 98, vs5y65yi 0.14 and n4vx3936 250 with
			// IrisTArmament, but b89el98z is 40000 m against 25000 m.
			b89el98z = 40000.0; //(m)     
			e6mi8d7z = 59.5; //(kg/s)
			h9pxgs3g =  95; //[degrees] Est. given HMS & LOAL capability.
			wx2380m2 =  0.0;
            xpx6fn2h = 2.36; // (m/s)
            fj5h112z = 30.00; // (o/sec)
			rt206gny = 0.0;
			y75yg55f = 0.0;			
			hr0852g5 = new ValleRa.Math.Vector3D(0, -1.449, 0);
			xa0dwsgr = true;
			n4bxd7ku = true;
			
			u5g69he4 = 3.10; //model length (m)

			// Called only once all fields hold their values.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
