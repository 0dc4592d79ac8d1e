/*
 * Defines the air-to-air missile types as IMissile subclasses. Each constructor fills in fixed
 * airframe, motor, guidance, seeker, range and warhead fields, then calls Calculate() as its last
 * step. Variants copy most of a base model's figures and change a few; AA11B, AA1B and AA6C also
 * name that base's shortname through original. guidance picks a GuidanceType, and the flags
 * pcmissile, irversion and ars set the remaining per-type choices. defaultOffset is zero on X and
 * Z in every class and moves the mount only down the Y axis.
 */
using ValleRa;
using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// AA1, AA1B and AA1C share mass, airframe, motor, warhead and defaultOffset; they differ in
	/// guidance, delays, seeker angles, ranges and charge figures, and AA1C alone of the three is
	/// IR-guided.
	/// </summary>
	public class AA1 : IMissile
	{
		public AA1() {
			shortname = "AA-1";
			fullname = "RS-2U 'AA-1 Alkali'";
			mass = 82.7;
			diameter = 0.2;
			span = 2.5;
			finheight = 0.267;
			finlength = 0.352;
			boostforce = 13;
			// fuelmass is 0.5 on exactly the types with pcmissile = true and 2 on every type with
			// pcmissile = false.
			fuelmass = 0.5;
			guidance = GuidanceType.SARH;
			boostdelay = 45;
			targetangle = 10;
			proximityspoofing = 2;
			seekerangle_boresight = 50;
			seekerangle = 1;
			conedelay = 10;
			endless = 0.25;
			targetrange = 2000;
			operatingrange = 6000;
			chargemass = 10.7;
			// chargemass and r60chargemass are separate values, not derived from one another: AA8
			// sets 7.7 and 60, AA1 10.7 and 10.
			r60chargemass = 10;
			// aamrange is 0 on every pcmissile = true type and 0.3 or 0.5 on every pcmissile =
			// false type.
			aamrange = 0;
			aamscalar = 2.32;
			aamchance = 25;
			// ltrscalar and ltrchance are both 0 on all types except AA10A, AA12, AA7A and AA7C,
			// which pair an ltrscalar from 9.5 to 14.7 with an ltrchance between 0 and 1.
			ltrscalar = 0;
			ltrchance = 0;
			defaultOffset = new Vector3D(0.0, -1.17, 0.0);
		  pcmissile = true;
		  warhead = 2.7;
			// Every assignment precedes this call, so Calculate() works from the full set of
			// values above.
			Calculate();
		}
	}

	/// <summary>
	/// AA10A has the highest ltrchance of the four types with a nonzero ltrscalar: 0.985, against
	/// 0.788 for AA12, 0.496 for AA7A and 0.366 for AA7C.
	/// </summary>
	public class AA10A : IMissile
	{
		public AA10A() {
			shortname = "AA-10A";
			fullname = "R-27R 'AA-10 Alamo-A'";
			mass = 253;
			diameter = 0.23;
			span = 4.08;
			finheight = 0.689;
			finlength = 0.649;
			boostforce = 39;
			fuelmass = 2;
			guidance = GuidanceType.SARH;
			boostdelay = 75;
			targetangle = 20;
			proximityspoofing = 8;
			seekerangle_boresight = 85;
			seekerangle = 0.3;
			conedelay = 45;
			endless = 0.45;
			targetrange = 600;
			operatingrange = 70000;
			chargemass = 91.3;
			r60chargemass = 60;
			aamrange = 0.5;
			aamscalar = 3.8;
			aamchance = 30;
			ltrscalar = 12.8;
			ltrchance = 0.985;
			defaultOffset = new Vector3D(0.0, -2.026, 0.0);
		  pcmissile = false;
		  warhead = 4.5;
			Calculate();
		}
	}

	/// <summary>
	/// AA11 and AA11B are the only types with IRallaspect guidance.
	/// </summary>
	public class AA11 : IMissile
	{
		public AA11() {
			shortname = "AA-11";
			fullname = "R-73 'AA-11 Archer'";
			mass = 105;
			diameter = 0.165;
			span = 2.93;
			finheight = 0.506;
			finlength = 0.723;
			boostforce = 7.4;
			fuelmass = 0.5;
			guidance = GuidanceType.IRallaspect;
			boostdelay = 90;
			targetangle = 50;
			proximityspoofing = 9;
			seekerangle_boresight = 90;
			seekerangle = 0.15;
			conedelay = 50;
			endless = 0.9;
			targetrange = 250;
			operatingrange = 20000;
			chargemass = 48;
			r60chargemass = 80;
			aamrange = 0;
			aamscalar = 2.43;
			aamchance = 28;
			ltrscalar = 0;
			ltrchance = 0;
			defaultOffset = new Vector3D(0.0, -1.449, 0.0);
		  pcmissile = true;
		  warhead = 3;
			Calculate();
		}
	}

	public class AA11B : IMissile
	{
		public AA11B() {
			shortname = "AA-11B";
			fullname = "R-73M 'AA-11 Archer'";
			// original holds AA11's shortname; against AA11, this type changes boostdelay (95 vs
			// 90), seekerangle_boresight (95 vs 90), conedelay (60 vs 50), operatingrange (30000
			// vs 20000) and r60chargemass (90 vs 80), and keeps the rest.
			original = "AA-11";
			mass = 105;
			diameter = 0.165;
			span = 2.93;
			finheight = 0.506;
			finlength = 0.723;
			boostforce = 7.4;
			fuelmass = 0.5;
			guidance = GuidanceType.IRallaspect;
			boostdelay = 95;
			targetangle = 50;
			proximityspoofing = 9;
			seekerangle_boresight = 95;
			seekerangle = 0.15;
			conedelay = 60;
			endless = 0.9;
			targetrange = 250;
			operatingrange = 30000;
			chargemass = 48;
			r60chargemass = 90;
			aamrange = 0;
			aamscalar = 2.43;
			aamchance = 28;
			ltrscalar = 0;
			ltrchance = 0;
			defaultOffset = new Vector3D(0.0, -1.449, 0.0);
		  pcmissile = true;
		  warhead = 3;
			Calculate();
		}
	}

	/// <summary>
	/// AA12 is the only ActiveRADAR type and the highest operatingrange here, 80000.
	/// </summary>
	public class AA12 : IMissile
	{
		public AA12() {
			shortname = "AA-12";
			fullname = "R-77 'AA-12 Adder'";
			mass = 175;
			diameter = 0.2;
			span = 3.6;
			finheight = 0.517;
			finlength = 0.498;
			boostforce = 22;
			fuelmass = 2;
			guidance = GuidanceType.ActiveRADAR;
			boostdelay = 80;
			targetangle = 35;
			proximityspoofing = 8;
			seekerangle_boresight = 90;
			seekerangle = 0.2;
			conedelay = 50;
			endless = 0.6;
			targetrange = 500;
			operatingrange = 80000;
			chargemass = 109.2;
			r60chargemass = 80;
			aamrange = 0.5;
			aamscalar = 3.78;
			aamchance = 30;
			ltrscalar = 14.7;
			ltrchance = 0.788;
			// ars is assigned only in this class, the one type with ActiveRADAR guidance.
			ars = true;
			defaultOffset = new Vector3D(0.0, -1.8, 0.0);
		  pcmissile = false;
		  warhead = 4.5;
			Calculate();
		}
	}

	public class AA1B : IMissile
	{
		public AA1B() {
			shortname = "AA-1B";
			fullname = "RS-2US 'AA-1 Alkali'";
			// original holds AA1's shortname; against AA1, this type changes boostdelay (50 vs
			// 45), seekerangle_boresight (55 vs 50), conedelay (15 vs 10) and operatingrange (7000
			// vs 6000).
			original = "AA-1";
			mass = 82.7;
			diameter = 0.2;
			span = 2.5;
			finheight = 0.267;
			finlength = 0.352;
			boostforce = 13;
			fuelmass = 0.5;
			guidance = GuidanceType.SARH;
			boostdelay = 50;
			targetangle = 10;
			proximityspoofing = 2;
			seekerangle_boresight = 55;
			seekerangle = 1;
			conedelay = 15;
			endless = 0.25;
			targetrange = 2000;
			operatingrange = 7000;
			chargemass = 10.7;
			r60chargemass = 10;
			aamrange = 0;
			aamscalar = 2.32;
			aamchance = 25;
			ltrscalar = 0;
			ltrchance = 0;
			defaultOffset = new Vector3D(0.0, -1.17, 0.0);
		  pcmissile = true;
		  warhead = 2.7;
			Calculate();
		}
	}

	public class AA1C : IMissile
	{
		public AA1C() {
			shortname = "AA-1C";
			fullname = "R-55 'AA-1 Alkali'";
			mass = 82.7;
			diameter = 0.2;
			span = 2.5;
			finheight = 0.267;
			finlength = 0.352;
			boostforce = 13;
			fuelmass = 0.5;
			// The IR version of the AA-1 family also lowers targetrange to 400 and raises
			// operatingrange to 15000, endless to 0.6 and chargemass to 22.
			guidance = GuidanceType.IR;
			boostdelay = 70;
			targetangle = 10;
			proximityspoofing = 2.5;
			seekerangle_boresight = 55;
			seekerangle = 1;
			conedelay = 30;
			endless = 0.6;
			targetrange = 400;
			operatingrange = 15000;
			chargemass = 22;
			r60chargemass = 20;
			aamrange = 0;
			aamscalar = 2.32;
			aamchance = 25;
			ltrscalar = 0;
			ltrchance = 0;
			defaultOffset = new Vector3D(0.0, -1.17, 0.0);
		  pcmissile = true;
		  warhead = 2.7;
			Calculate();
		}
	}

	/// <summary>
	/// AA2, AA2C and AA2D share diameter 0.127, defaultOffset and warhead 2.5, but each has its own
	/// mass, span and fin sizes.
	/// </summary>
	public class AA2 : IMissile
	{
		public AA2() {
			shortname = "AA-2";
			fullname = "K-13 'AA-2 Atoll-A'";
			mass = 75.3;
			diameter = 0.127;
			span = 2.837;
			finheight = 0.632;
			finlength = 2.276;
			boostforce = 9.5;
			fuelmass = 0.5;
			// IRrearaspect is used only by AA2.
			guidance = GuidanceType.IRrearaspect;
			boostdelay = 65;
			targetangle = 14;
			proximityspoofing = 2;
			seekerangle_boresight = 70;
			seekerangle = 0.5;
			conedelay = 20;
			endless = 0.5;
			targetrange = 400;
			operatingrange = 4800;
			chargemass = 11.4;
			r60chargemass = 10;
			aamrange = 0;
			aamscalar = 2.3;
			aamchance = 24;
			ltrscalar = 0;
			ltrchance = 0;
			defaultOffset = new Vector3D(0.0, -1.41, 0.0);
		  pcmissile = true;
		  warhead = 2.5;
			Calculate();
		}
	}

	public class AA2C : IMissile
	{
		public AA2C() {
			shortname = "AA-2C";
			fullname = "R-3R 'AA-2 Atoll-C'";
			mass = 93;
			diameter = 0.127;
			span = 3.5;
			finheight = 0.649;
			finlength = 2.48;
			boostforce = 11;
			fuelmass = 0.5;
			// The SARH member of the AA-2 family has the widest span of the three (3.5) and the
			// lowest aamchance (20).
			guidance = GuidanceType.SARH;
			boostdelay = 50;
			targetangle = 14;
			proximityspoofing = 2;
			seekerangle_boresight = 60;
			seekerangle = 0.5;
			conedelay = 25;
			endless = 0.3;
			targetrange = 400;
			operatingrange = 8000;
			chargemass = 12.8;
			r60chargemass = 20;
			aamrange = 0;
			aamscalar = 2.72;
			aamchance = 20;
			ltrscalar = 0;
			ltrchance = 0;
			defaultOffset = new Vector3D(0.0, -1.41, 0.0);
		  pcmissile = true;
		  warhead = 2.5;
		  Calculate();
		}
	}


	public class AA2D : IMissile
	{
		public AA2D() {
			shortname = "AA-2D";
			fullname = "R-13M 'AA-2 Atoll-D'";
			mass = 90;
			diameter = 0.127;
			span = 2.83;
			finheight = 0.691;
			finlength = 2.332;
			boostforce = 11.3;
			fuelmass = 0.5;
			guidance = GuidanceType.IR;
			boostdelay = 70;
			targetangle = 22;
			proximityspoofing = 5;
			seekerangle_boresight = 75;
			seekerangle = 0.4;
			conedelay = 30;
			endless = 0.6;
			targetrange = 400;
			operatingrange = 15000;
			chargemass = 38.7;
			r60chargemass = 40;
			aamrange = 0;
			aamscalar = 2.58;
			aamchance = 21;
			ltrscalar = 0;
			ltrchance = 0;
			defaultOffset = new Vector3D(0.0, -1.41, 0.0);
		  pcmissile = true;
		  warhead = 2.5;
		  Calculate();
		}
	}

	/// <summary>
	/// AA3A to AA3D share diameter, fin sizes, motor, warhead and defaultOffset; the SARH pair uses
	/// mass 265 and span 4.18, the IR pair 285 and 4.05.
	/// </summary>
	public class AA3A : IMissile
	{
		public AA3A() {
			shortname = "AA-3A";
			fullname = "R-8MR 'AA-3 Anab-A'";
			mass = 265;
			diameter = 0.275;
			span = 4.18;
			finheight = 0.441;
			finlength = 0.648;
			boostforce = 40;
			fuelmass = 2;
			guidance = GuidanceType.SARH;
			boostdelay = 70;
			targetangle = 15;
			proximityspoofing = 2.5;
			seekerangle_boresight = 65;
			seekerangle = 1;
			conedelay = 30;
			endless = 0.25;
			targetrange = 2000;
			operatingrange = 19000;
			chargemass = 36.1;
			r60chargemass = 20;
			aamrange = 0.3;
			aamscalar = 4.56;
			aamchance = 25;
			ltrscalar = 0;
			ltrchance = 0;
			defaultOffset = new Vector3D(0.0, -3.11, 0.0);
		  pcmissile = false;
		  warhead = 3;
		  Calculate();
		}
	}

	public class AA3B : IMissile
	{
		public AA3B() {
			shortname = "AA-3B";
			fullname = "R-8MT 'AA-3 Anab-B'";
			mass = 285;
			diameter = 0.275;
			span = 4.05;
			finheight = 0.441;
			finlength = 0.648;
			boostforce = 40;
			fuelmass = 2;
			guidance = GuidanceType.IR;
			boostdelay = 70;
			targetangle = 15;
			proximityspoofing = 2.5;
			seekerangle_boresight = 70;
			seekerangle = 1;
			conedelay = 25;
			targetrange = 2000;
			operatingrange = 14000;
			chargemass = 37.8;
			r60chargemass = 30;
			aamrange = 0.3;
			aamscalar = 4.56;
			aamchance = 25;
			ltrscalar = 0;
			ltrchance = 0;
			// irversion is true only on AA3B, AA3D and AA6B, which are also the only types that
			// assign no endless value.
			irversion = true;
			defaultOffset = new Vector3D(0.0, -3.11, 0.0);
		  pcmissile = false;
		  warhead = 3;
		  Calculate();
		}
	}

	/// <summary>
	/// AA3C differs from AA3A only in shortname, fullname, seekerangle_boresight (75 vs 65),
	/// operatingrange (23000 vs 19000) and r60chargemass (40 vs 20).
	/// </summary>
	public class AA3C : IMissile
	{
		public AA3C() {
			shortname = "AA-3C";
			fullname = "R-98MR 'AA-3 Anab-C'";
			mass = 265;
			diameter = 0.275;
			span = 4.18;
			finheight = 0.441;
			finlength = 0.648;
			boostforce = 40;
			fuelmass = 2;
			guidance = GuidanceType.SARH;
			boostdelay = 70;
			targetangle = 15;
			proximityspoofing = 2.5;
			seekerangle_boresight = 75;
			seekerangle = 1;
			conedelay = 30;
			endless = 0.25;
			targetrange = 2000;
			operatingrange = 23000;
			chargemass = 36.1;
			r60chargemass = 40;
			aamrange = 0.3;
			aamscalar = 4.56;
			aamchance = 25;
			ltrscalar = 0;
			ltrchance = 0;
			defaultOffset = new Vector3D(0.0, -3.11, 0.0);
		  pcmissile = false;
		  warhead = 3;
		  Calculate();
		}
	}

	/// <summary>
	/// AA3D differs from AA3B only in shortname, fullname, seekerangle_boresight (80 vs 70) and
	/// r60chargemass (40 vs 30).
	/// </summary>
	public class AA3D : IMissile
	{
		public AA3D() {
			shortname = "AA-3D";
			fullname = "R-98MT 'AA-3 Anab-D'";
			mass = 285;
			diameter = 0.275;
			span = 4.05;
			finheight = 0.441;
			finlength = 0.648;
			boostforce = 40;
			fuelmass = 2;
			guidance = GuidanceType.IR;
			boostdelay = 70;
			targetangle = 15;
			proximityspoofing = 2.5;
			seekerangle_boresight = 80;
			seekerangle = 1;
			conedelay = 25;
			targetrange = 2000;
			operatingrange = 14000;
			chargemass = 37.8;
			r60chargemass = 40;
			aamrange = 0.3;
			aamscalar = 4.56;
			aamchance = 25;
			ltrscalar = 0;
			ltrchance = 0;
			irversion = true;
			defaultOffset = new Vector3D(0.0, -3.11, 0.0);
		  pcmissile = false;
		  warhead = 3;
		  Calculate();
		}
	}

	/// <summary>
	/// The AA-6 types have the largest mass, span and boostforce (70) in this file, and share
	/// defaultOffset with the AA-3 family.
	/// </summary>
	public class AA6A : IMissile
	{
		public AA6A() {
			shortname = "AA-6A";
			fullname = "R-40R 'AA-6 Acrid-A'";
			mass = 461;
			diameter = 0.31;
			span = 6.22;
			finheight = 0.569;
			finlength = 0.558;
			boostforce = 70;
			fuelmass = 2;
			guidance = GuidanceType.SARH;
			boostdelay = 70;
			targetangle = 15;
			proximityspoofing = 2.5;
			seekerangle_boresight = 65;
			seekerangle = 1;
			conedelay = 40;
			endless = 0.25;
			targetrange = 1000;
			operatingrange = 30000;
			chargemass = 36.1;
			r60chargemass = 50;
			aamrange = 0.3;
			aamscalar = 4.56;
			aamchance = 25;
			ltrscalar = 0;
			ltrchance = 0;
			defaultOffset = new Vector3D(0.0, -3.11, 0.0);
		  pcmissile = false;
		  warhead = 4.5;
		  Calculate();
		}
	}

	/// <summary>
	/// AA6B assigns its fields in an order unlike the other types; every assignment still comes
	/// before Calculate(), so the order has no effect.
	/// </summary>
	public class AA6B : IMissile
	{
		public AA6B() {
			shortname = "AA-6B";
			fullname = "R-40T 'AA-6 Acrid-B'";
			mass = 450;
			diameter = 0.31;
			span = 5.98;
			finheight = 0.570;
			finlength = 0.601;
			boostforce = 70;
			fuelmass = 2;
			guidance = GuidanceType.IR;
			boostdelay = 70;
			targetangle = 15;
			targetrange = 1000;
			operatingrange = 30000;
			chargemass = 37.8;
			aamchance = 25;
			r60chargemass = 40;
			aamrange = 0.3;
			aamscalar = 4.56;
			ltrscalar = 0;
			ltrchance = 0;
			proximityspoofing = 2.5;
			seekerangle_boresight = 70;
			seekerangle = 1;
			conedelay = 25;
			irversion = true;
			defaultOffset = new Vector3D(0.0, -3.11, 0.0);
		  pcmissile = false;
		  warhead = 4.5;
		  Calculate();
		}
	}

	public class AA6C : IMissile
	{
		public AA6C() {
			shortname = "AA-6C";
			fullname = "R-40RD 'AA-6 Acrid-C'";
			// original holds AA6A's shortname; the airframe, motor and warhead stay equal, while
			// boostdelay, proximityspoofing, seeker angles, conedelay, endless, the two ranges and
			// both charge masses change, for example operatingrange 50000 against 30000.
			original = "AA-6A";
			mass = 461;
			diameter = 0.31;
			span = 6.22;
			finheight = 0.569;
			finlength = 0.558;
			boostforce = 70;
			fuelmass = 2;
			guidance = GuidanceType.SARH;
			boostdelay = 80;
			targetangle = 15;
			proximityspoofing = 5;
			seekerangle_boresight = 75;
			seekerangle = 0.5;
			conedelay = 45;
			endless = 0.35;
			targetrange = 600;
			operatingrange = 50000;
			chargemass = 89.8;
			r60chargemass = 70;
			aamrange = 0.3;
			aamscalar = 4.56;
			aamchance = 25;
			ltrscalar = 0;
			ltrchance = 0;
			defaultOffset = new Vector3D(0.0, -3.11, 0.0);
		  pcmissile = false;
		  warhead = 4.5;
		  Calculate();
		}
	}

	/// <summary>
	/// AA7A and AA7C are both SARH types with a nonzero ltrscalar, 9.5 here and 10.8 on AA7C.
	/// </summary>
	public class AA7A : IMissile
	{
		public AA7A() {
			shortname = "AA-7A";
			fullname = "R-23R 'AA-7 Apex-A'";
			mass = 223;
			diameter = 0.223;
			span = 4.06;
			finheight = 0.436;
			finlength = 0.615;
			boostforce = 25;
			fuelmass = 2;
			guidance = GuidanceType.SARH;
			boostdelay = 55;
			targetangle = 15;
			proximityspoofing = 5;
			seekerangle_boresight = 65;
			seekerangle = 1;
			conedelay = 35;
			endless = 0.3;
			targetrange = 2000;
			operatingrange = 35000;
			chargemass = 82.9;
			r60chargemass = 40;
			aamrange = 0.3;
			aamscalar = 2.69;
			aamchance = 25;
			ltrscalar = 9.5;
			ltrchance = 0.496;
			defaultOffset = new Vector3D(0.0, -2.05, 0.0);
		  pcmissile = false;
		  warhead = 3;
		  Calculate();
		}
	}

	/// <summary>
	/// Against AA7A, this type is heavier (250 vs 223), has more boostforce (35 vs 25), a narrower
	/// seekerangle (0.5 vs 1) and a shorter targetrange (500 vs 2000).
	/// </summary>
	public class AA7C : IMissile
	{
		public AA7C() {
			shortname = "AA-7C";
			fullname = "R-24R 'AA-7 Apex-C'";
			mass = 250;
			diameter = 0.223;
			span = 4.3;
			finheight = 0.441;
			finlength = 0.531;
			boostforce = 35;
			fuelmass = 2;
			guidance = GuidanceType.SARH;
			boostdelay = 60;
			targetangle = 15;
			proximityspoofing = 7;
			seekerangle_boresight = 75;
			seekerangle = 0.5;
			conedelay = 40;
			endless = 0.4;
			targetrange = 500;
			operatingrange = 40000;
			chargemass = 93.1;
			r60chargemass = 50;
			aamrange = 0.3;
			aamscalar = 2.71;
			aamchance = 25;
			ltrscalar = 10.8;
			ltrchance = 0.366;
			defaultOffset = new Vector3D(0.0, -2.17, 0.0);
		  pcmissile = false;
		  warhead = 3;
		  Calculate();
		}
	}

	/// <summary>
	/// AA8 has the smallest mass (43.5), diameter (0.12) and boostforce (3.5) of any type, and the
	/// shortest operatingrange (4000).
	/// </summary>
	public class AA8 : IMissile
	{
		public AA8() {
			shortname = "AA-8";
			fullname = "R-60T 'AA-8 Aphid'";
			mass = 43.5;
			diameter = 0.12;
			span = 2.096;
			finheight = 0.536;
			finlength = 0.670;
			boostforce = 3.5;
			fuelmass = 0.5;
			guidance = GuidanceType.IR;
			boostdelay = 80;
			targetangle = 42;
			proximityspoofing = 8;
			seekerangle_boresight = 80;
			seekerangle = 0.15;
			conedelay = 40;
			endless = 0.7;
			targetrange = 300;
			operatingrange = 4000;
			chargemass = 7.7;
			r60chargemass = 60;
			aamrange = 0;
			aamscalar = 1.74;
			aamchance = 30;
			ltrscalar = 0;
			ltrchance = 0;
			defaultOffset = new Vector3D(0.0, -1.04, 0.0);
		  pcmissile = true;
		  warhead = 2.5;
		  Calculate();
		}
	}

	public class AA8B : IMissile
	{
		public AA8B() {
			shortname = "AA-8B";
			fullname = "R-60M 'AA-8 Aphid'";
			mass = 45;
			diameter = 0.12;
			span = 2.137;
			finheight = 0.536;
			finlength = 0.672;
			boostforce = 3.5;
			fuelmass = 0.5;
			// IRimaging is used only by AA8B, which otherwise keeps AA8's diameter, motor and
			// warhead but widens targetangle and seekerangle_boresight and extends operatingrange
			// to 7200.
			guidance = GuidanceType.IRimaging;
			boostdelay = 85;
			targetangle = 45;
			proximityspoofing = 8;
			seekerangle_boresight = 85;
			seekerangle = 0.12;
			conedelay = 45;
			endless = 0.8;
			targetrange = 200;
			operatingrange = 7200;
			chargemass = 14.9;
			r60chargemass = 70;
			aamrange = 0;
			aamscalar = 1.74;
			aamchance = 30;
			ltrscalar = 0;
			ltrchance = 0;
			defaultOffset = new Vector3D(0.0, -1.06, 0.0);
		  pcmissile = true;
		  warhead = 2.5;
			Calculate();
		}
	}
}
