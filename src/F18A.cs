/*
 * Configures a liqp5wia subclass with the same sequence as F16C: fields, local arrays, s26cx4f4,
 * Set calls, MultiplyValues scaling, then z97v5tp2. It also assigns s9n1509u, qcignz69, g90g0f75
 * and kj78n291. Its tables are shorter than F16C's: 20 drag and factor entries, 21 thrust-by-key
 * entries and 28 altitude entries. The int constructor reruns all of this and then sets c29za9hj.
 */
using ValleRa.Math;

namespace ValleRa
{
	public class F18A : liqp5wia
	{
		public F18A ()
		{
			this.w644g5m0 = "F-18A";
			this.wnm1rm5c = "F/A-18A Hornet";
			this.t88om52o = global::ValleRa.k3xs0is5.vw7djewh.USN;
			this.pec09tgt = 1983;
			this.uw0oe8z6 = 2050;
			this.b14l5e81 = 4;
			this.q17k383f = "F-18";
			this.s9n1509u = true;
			this.vcechw35 = true;
			this.g605l1zr = 12.0;
			this.z30qcb1s = 1.5;
			this.qcignz69 = 8.50;
			this.g90g0f75 = 1.10;
			this.dlv52w2o = 0.5;
			this.sy6vzg0w = 10.0;
			this.l5oxt2u5 = 10.0;
			this.u08123kp = 180.0;
			this.ro31v71p = true;
			this.cewt4ou1 = 2918.916;
			this.d20sgjj3 = 0.70;
			this.iy42w682 = 21.0;
			this.kz1s43f5 = 4.0;
			this.c54v95fv = 10.30;
			this.hj4820gu = "loading_f16a";
			this.zata875b = "The F/A-18A is a multi-role aircraft replacing F-4, A-4 and A-7 on US carriers.";
			this.u6gg61o8 = 10432.80;
			this.eis4v7kn = 4930.0;
			this.k476psbn = 121542.10;
			this.a7bc92r2 = 24621.40;
			this.z9h739y0 = 143555.30;
			this.v0841a62 = 37.16;
			this.z7q8kjgf = 12.19;
			this.fe1c96fk = 3.05;
			this.bx3qi928 = 7.50;
			this.vib415n6 = 409.04;
			this.hgm65956 = 1.803;
			this.bz3hv6ow = 0.98;
			this.x5rg5839 = 15240.0;
			this.ec747z2c = 0.0940;
			this.q79928iu = 5.6763;
			this.r0woeqkg = 0.0161;
			this.o6zflzr3 = -43.5534;
			this.xw1dte8r = -6.5755;
			this.b23w402q = -0.8495;
			this.p8219wey = -0.0436;
			this.n23cp5l8 = -0.3676;
			this.qq373n7n = 0.0522;
			this.pnh5m62g = 0.1847;
			this.u6414h5l = 0.0074;
			this.mw08l9bb = -1.4436;
			this.f14vv8c9 = 0.85;
			this.w18mf0k5 = 0.1;
			this.cl3v62d3 = 22.92;
			this.r4im22i9 = 270.0;
			this.lk2762l7 = 231.6;
			this.sod85zl8 = 3.0;
			// 20 entries at step 0.1 from 0.0, so this table ends at key 1.9, two steps before the
			// F16C tables.
			double[] dragByMach = new double[] {
				1.0,
				1.0,
				1.0,
				1.0,
				1.0,
				1.0,
				0.984,
				0.997,
				1.008,
				1.094,
				3.117,
				2.993,
				2.648,
				2.386,
				2.216,
				2.061,
				1.935,
				1.836,
				1.752,
				1.680
			};
			this.j9164xrl = true;
			this.ca0k58i7 = 140566.20;
			this.q47x15ar = 94303.80;
			// 28 entries at step 609.6, ending with 0.0 at key 27 × 609.6 = 16459.2. The first 27
			// values equal F16C's.
			double[] thrustByAltitude = new double[] {
				1.0,
				0.94,
				0.883,
				0.829,
				0.777,
				0.727,
				0.68,
				0.636,
				0.593,
				0.553,
				0.515,
				0.479,
				0.444,
				0.412,
				0.382,
				0.353,
				0.326,
				0.3,
				0.277,
				0.25,
				0.227,
				0.206,
				0.187,
				0.17,
				0.155,
				0.14,
				0.128,
				0.0
			};
			// 21 entries, with the final 0.0 at key 2.0. After MultiplyValues by ca0k58i7, entry
			// 10 becomes 1.596 × 140566.20 ≈ 224343.66.
			double[] afterburnerThrustByMach = new double[] {
				1.0,
				0.98,
				0.98,
				0.99,
				1.02,
				1.071,
				1.131,
				1.212,
				1.323,
				1.444,
				1.596,
				1.768,
				1.97,
				2.192,
				2.424,
				2.505,
				2.616,
				2.727,
				2.848,
				2.99,
				0.0
			};
			// From entry 9 on, these values rise faster than F16C's. After scaling by q47x15ar,
			// entry 10 becomes 1.496 × 94303.80 ≈ 141078.48.
			double[] militaryThrustByMach = new double[] {
				1.0,
				0.974,
				0.957,
				0.965,
				0.983,
				1.017,
				1.070,
				1.139,
				1.226,
				1.357,
				1.496,
				1.678,
				1.896,
				2.148,
				2.4,
				2.443,
				2.487,
				2.53,
				2.583,
				2.643,
				0.0
			};
			double firstTableStart = 0.0;
			double firstTableStep = 0.1;
			// Same 0.1 step and 0.0 start as the second table, each holding 20 values to match the
			// drag table's length.
			double[] firstFactorByMach = new double[] {
				1.0,
				1.0,
				1.0,
				1.0,
				0.998,
				0.985,
				0.969,
				0.95,
				0.927,
				0.927,
				0.846,
				0.846,
				0.846,
				0.846,
				0.846,
				0.846,
				0.846,
				0.846,
				0.846,
				0.846
			};
			double secondTableStart = 0.0;
			double secondTableStep = 0.1;
			double[] secondFactorByMach = new double[] {
				1.105,
				1.099,
				1.079,
				1.046,
				0.999,
				0.985,
				0.973,
				0.955,
				0.942,
				0.933,
				0.852,
				0.805,
				0.765,
				0.730,
				0.700,
				0.678,
				0.659,
				0.643,
				0.635,
				0.622
			};
			this.nca458y5 = new string[] {
				"AIM-9M",
				"AIM-7M"
			};
			// Counts 2 + 4 = 6, matching the six entries of i2trl4yd and g5yjt8xa.
			this.o420678x = new int[] {
				2,
				4
			};
			// Positions come in pairs with x negated. At the same indices, g5yjt8xa gives the
			// ±6.086 pair ±90 and the ±1.26 pair ±53 in its third component.
			this.i2trl4yd = new Vector3D[] {
				new Vector3D (-6.086, -0.991, -0.026),
				new Vector3D (6.086, -0.991, -0.026),
				new Vector3D (-3.423, 0.459, -0.771),
				new Vector3D (3.423, 0.459, -0.771),
				new Vector3D (-1.26, -0.802, -0.759),
				new Vector3D (1.26, -0.802, -0.759)
			};
			this.g5yjt8xa = new Angles3D[] {
				new Angles3D (-0.0, -4.5, 90.0),
				new Angles3D (0.0, -4.5, -90.0),
				new Angles3D (0.0, -3.0, 0.0),
				new Angles3D (0.0, -3.0, 0.0),
				new Angles3D (0.0, -1.0, 53.0),
				new Angles3D (0.0, -1.0, -53.0)
			};
			this.t1476ma0 = new string[] {
				"20MM_M61A2"
			};
			this.nouh0rv0 = new int[] {
				1
			};
			this.t8v54ea1 = new Vector3D[] {
				new Vector3D (0.0, 8.653, 0.378)
			};
			this.thm4500b = 578;
			this.j852qetk = "AN/APG-65";
			this.oub5v74f = 64820.0;
			this.qn916v55 = 2;
			this.yu79l45l = 2;
			this.q02p6x0n = 50.0;
			this.qc22upk8 = 6;
			// Reads cl3v62d3 set above: the second row starts at 22.92 − 2.0 = 20.92.
			double[,] alphaTable = new double[,] {
				{
					10.0,
					0.0
				},
				{
					this.cl3v62d3 - 2.0,
					1.0
				}
			};
			this.sj6829k7 = new TablePair (alphaTable, false);
			this.sj6829k7.MultiplyScale (0.017453292519943295);
			this.cez2326i = 2.0;
			this.ywf3f04m = new Vector3D[] {
				new Vector3D (-5.784, -0.928, 0.008),
				new Vector3D (5.784, -0.928, 0.008)
			};
			// This array has two entries here, where F16C and F16C89 have one.
			this.r5urwj9y = new Vector3D[] {
				new Vector3D (-0.509, -6.045, 0.0),
				new Vector3D (0.509, -6.045, 0.0)
			};
			// kj78n291 is set after all other fields and just before s26cx4f4. F16C and F16C89 do
			// not assign it.
			this.kj78n291 = true;
			this.s26cx4f4 ();
			this.k958kly2.Set (0.1, 0.0, dragByMach, false);
			this.dohq5x42.Set (firstTableStep, firstTableStart, firstFactorByMach, false);
			this.bl7i5f38.Set (secondTableStep, secondTableStart, secondFactorByMach, false);
			// Same 609.6 step as F16C, but with 28 entries the table ends at 16459.2.
			this.u44n9482.Set (609.6, 0.0, thrustByAltitude, false);
			this.m67fu56b.Set (0.1, 0.0, afterburnerThrustByMach, false);
			this.m67fu56b.MultiplyValues (this.ca0k58i7);
			this.r7y7k55s.Set (0.1, 0.0, militaryThrustByMach, false);
			this.r7y7k55s.MultiplyValues (this.q47x15ar);
			this.z97v5tp2 ();
		}

		/// <summary>
		/// The full setup runs first, and only then is c29za9hj assigned.
		/// </summary>
		public F18A (int instid) : this ()
		{
			this.c29za9hj = instid;
		}
	}
}
