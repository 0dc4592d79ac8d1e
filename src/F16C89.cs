/*
 * Configures another liqp5wia subclass with the same constructor sequence as F16C: fields, local
 * arrays, s26cx4f4, Set calls, MultiplyValues scaling and z97v5tp2. It also assigns q41brd93,
 * yl51ks39, q3fc77a1 and kpp216ns, and sets zs6kv04g just before z97v5tp2. Many tables and
 * coefficients match F16C, but ca0k58i7, q47x15ar, the first factor table and several coefficients
 * differ. F16C91 derives from this class, so its constructor runs this whole setup first.
 */
using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// Any subclass gets this constructor's complete setup, through z97v5tp2, before its own
	/// assignments run.
	/// </summary>
	public class F16C89 : liqp5wia
	{
		public F16C89 ()
		{
			this.w644g5m0 = "F-16C_89";
			this.wnm1rm5c = "F-16C Fighting Falcon";
			this.t88om52o = global::ValleRa.k3xs0is5.vw7djewh.USAF;
			this.pec09tgt = 1989;
			this.uw0oe8z6 = 1991;
			this.b14l5e81 = 4;
			this.q17k383f = "F-16";
			this.q41brd93 = true;
			this.yl51ks39 = true;
			// F16C91 later sets q3fc77a1 to "F-16C_89", the w644g5m0 value assigned in this class.
			this.q3fc77a1 = "F-16C_87";
			this.kpp216ns = "Block 40 MSIP III";
			this.vcechw35 = true;
			this.g605l1zr = 12.0;
			this.he5pui85 = 1.2;
			this.dlv52w2o = 0.5;
			this.sy6vzg0w = 10.0;
			this.l5oxt2u5 = 10.0;
			this.u08123kp = 240.0;
			this.z30qcb1s = 1.5;
			this.ro31v71p = true;
			this.cewt4ou1 = 3039.0;
			this.d20sgjj3 = 0.73;
			this.iy42w682 = 21.0;
			this.kz1s43f5 = 4.0;
			this.c54v95fv = 8.20;
			this.hj4820gu = "loading_f16a";
			this.zata875b = string.Empty;
			this.u6gg61o8 = 8272.80;
			this.eis4v7kn = 3247.80;
			this.k476psbn = 67324.0;
			this.a7bc92r2 = 11454.50;
			this.z9h739y0 = 76113.10;
			this.v0841a62 = 27.87;
			this.z7q8kjgf = 9.14;
			this.fe1c96fk = 3.45;
			this.bx3qi928 = 9.0;
			this.vib415n6 = 401.50;
			this.hgm65956 = 2.023;
			this.bz3hv6ow = 0.98;
			this.x5rg5839 = 17617.0;
			this.uti9697r = 17068.80;
			this.ec747z2c = 0.0141;
			this.q79928iu = 4.5435;
			this.r0woeqkg = 0.0159;
			this.o6zflzr3 = -20.6512;
			this.xw1dte8r = -1.9743;
			this.b23w402q = -0.7956;
			this.p8219wey = -0.0995;
			this.n23cp5l8 = -0.2719;
			this.qq373n7n = 0.0722;
			this.pnh5m62g = 0.1344;
			this.u6414h5l = 0.0163;
			this.mw08l9bb = -1.5987;
			this.f14vv8c9 = 0.794;
			this.w18mf0k5 = 0.1;
			this.cl3v62d3 = 25.65;
			this.r4im22i9 = 350.0;
			this.lk2762l7 = 231.6;
			this.sod85zl8 = 3.0;
			// These are the same 22 values as in F16C, loaded into k958kly2 at step 0.1 from 0.0.
			double[] dragByMach = new double[] {
				1.0,
				1.0,
				1.0,
				1.0,
				1.0,
				1.0,
				0.987,
				0.994,
				1.0,
				1.0,
				3.335,
				1.555,
				3.439,
				3.455,
				3.371,
				3.273,
				3.178,
				3.087,
				3.01,
				2.939,
				2.878,
				2.82
			};
			this.j9164xrl = true;
			// These two fields scale the afterburner and military tables below, so at key 0.0
			// those tables hold 110538.30 and 66189.50.
			this.ca0k58i7 = 110538.30;
			this.q47x15ar = 66189.50;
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
				0.116,
				0.105,
				0.096,
				0.087,
				0.0
			};
			// After MultiplyValues by ca0k58i7, entry 10 becomes 1.596 × 110538.30 ≈ 176419.13.
			// The final 0.0 at key 2.2 stays 0.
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
				3.131,
				3.293,
				0.0
			};
			// Scaled by q47x15ar: entry 10 becomes 0.898 × 66189.50 ≈ 59438.17.
			double[] militaryThrustByMach = new double[] {
				1.0,
				0.974,
				0.957,
				0.965,
				0.983,
				1.017,
				1.07,
				1.139,
				1.226,
				1.176,
				0.898,
				1.007,
				1.138,
				1.289,
				1.44,
				1.466,
				1.492,
				1.518,
				1.55,
				1.586,
				1.622,
				1.659,
				0.0
			};
			double firstTableStart = 0.0;
			double firstTableStep = 0.1;
			// From entry 6 on, these values sit 0.003 to 0.004 above F16C's (0.991 here against
			// 0.987 there).
			double[] firstFactorByMach = new double[] {
				1.0,
				1.0,
				1.0,
				1.0,
				1.0,
				1.0,
				0.991,
				0.968,
				0.94,
				0.94,
				0.776,
				0.754,
				0.754,
				0.754,
				0.754,
				0.754,
				0.754,
				0.754,
				0.754,
				0.754,
				0.754,
				0.754
			};
			double secondTableStart = 0.0;
			double secondTableStep = 0.1;
			double[] secondFactorByMach = new double[] {
				1.178,
				1.167,
				1.134,
				1.078,
				1.0,
				0.99,
				0.982,
				0.965,
				0.956,
				0.966,
				0.825,
				0.743,
				0.676,
				0.619,
				0.571,
				0.535,
				0.504,
				0.477,
				0.464,
				0.442,
				0.433,
				0.425
			};
			// A single entry with count 6, matching the six entries of i2trl4yd and g5yjt8xa.
			// F16C91 replaces this array and o420678x with two-entry versions.
			this.nca458y5 = new string[] {
				"AIM-9M"
			};
			this.o420678x = new int[] {
				6
			};
			// Here the ±3.03 pair is at indices 2 and 3 and the ±4.83 pair at 4 and 5. g5yjt8xa is
			// reordered the same way, so its ±90 entries stay at the ±4.83 indices.
			this.i2trl4yd = new Vector3D[] {
				new Vector3D (-3.9, -1.1, -0.49),
				new Vector3D (3.9, -1.1, -0.49),
				new Vector3D (-3.03, -0.72, -0.5),
				new Vector3D (3.03, -0.72, -0.5),
				new Vector3D (-4.83, -1.31, -0.08),
				new Vector3D (4.83, -1.31, -0.08)
			};
			this.g5yjt8xa = new Angles3D[] {
				new Angles3D (0.0, -3.0, 0.0),
				new Angles3D (0.0, -3.0, 0.0),
				new Angles3D (0.0, -3.0, 0.0),
				new Angles3D (0.0, -3.0, 0.0),
				new Angles3D (0.0, -2.5, 90.0),
				new Angles3D (0.0, -2.5, -90.0)
			};
			this.t1476ma0 = new string[] {
				"20MM_M61A1"
			};
			this.nouh0rv0 = new int[] {
				1
			};
			this.t8v54ea1 = new Vector3D[] {
				new Vector3D (-0.74, 2.87, 0.17)
			};
			this.thm4500b = 515;
			this.j852qetk = "AN/APG-68(V)5";
			this.oub5v74f = 76672.80;
			this.qn916v55 = 2;
			this.yu79l45l = 2;
			this.q02p6x0n = 60.0;
			this.l27mlo9y = true;
			this.h7w8kc5l = 298.90;
			this.mbzkzt8b = 1.20;
			this.qc22upk8 = 6;
			this.qf3b757h = new Vector3D (0.92, -3.91, -0.16);
			this.dc1rb396 = new Vector3D (2.59, 0.0, -9.66);
			this.w60y2h0w = true;
			// Reads cl3v62d3 set above: the second row starts at 25.65 − 2.0 = 23.65.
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
				new Vector3D (-4.58, -1.55, 0.0),
				new Vector3D (4.58, -1.55, 0.0)
			};
			this.r5urwj9y = new Vector3D[] {
				new Vector3D (0.0, -6.1, 0.0)
			};
			// As in F16C, s26cx4f4 comes after all field assignments and before the table Set
			// calls.
			this.s26cx4f4 ();
			this.k958kly2.Set (0.1, 0.0, dragByMach, false);
			this.dohq5x42.Set (firstTableStep, firstTableStart, firstFactorByMach, false);
			this.bl7i5f38.Set (secondTableStep, secondTableStart, secondFactorByMach, false);
			this.u44n9482.Set (609.6, 0.0, thrustByAltitude, false);
			this.m67fu56b.Set (0.1, 0.0, afterburnerThrustByMach, false);
			this.m67fu56b.MultiplyValues (this.ca0k58i7);
			this.r7y7k55s.Set (0.1, 0.0, militaryThrustByMach, false);
			this.r7y7k55s.MultiplyValues (this.q47x15ar);
			// zs6kv04g is assigned after the tables are set and just before z97v5tp2. F16C does
			// not assign it.
			this.zs6kv04g = 1;
			this.z97v5tp2 ();
		}
	}
}
