using System;

namespace ValleRa {

	/// <summary>
	/// Inherits fzb223xt and inits "Rocket_3in" armament parameters.
	/// </summary>
	public class Rp3Armament : fzb223xt {

		/// <summary>
		/// //Class constructor.
		/// </summary>
		public Rp3Armament() {

			vyqjf91m = "RP-3"; //from F-86F-40-NH-k10148-19-014900-1011044.pdf --> reports number to be "JATO 3 in RP-3"
			x6z07926 = "3\" rocket";						
			u6vt4ewb = 44.20f; //(kg)
			gpx4f42r = 0.125; //(m)
			z2k3w25i = 1.397; //from f-86f-34-NH-BD-68371-1007296-19-013116-1010826.pdf
			h382el89 = 0.2;
			rlfj6np9 = 0.37;
			ta1w20p3 = 27.22f;
			moz4a579 = 0.0;
			btvtqyzp = vwv6s959.k835c70r;
			// At 2.0, the highest among the rocket types here, which use 1.0 to 2.0.
			vs5y65yi =  2.0; //(G)            
			wx2380m2 =  0.0;
            xpx6fn2h = 1.54; // (m/s)
            fj5h112z = 23.10; // (o/sec)
			hr0852g5 = new ValleRa.Math.Vector3D(0, -0.669, 0); //from f-86f-34-NH-BD-68371-1007296-19-013116-1010826.pdf
			xa0dwsgr = true;
			n4bxd7ku = true;
			
			u5g69he4 = 1.40; //model length (m)

			// Must stay after the field assignments.
			h82hq9tq();

		}//constructor

	}//cl

}//ns
