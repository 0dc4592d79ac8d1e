/*
 * Defines the gun and gun-pod types as IWeapon subclasses. Each constructor only fills in fixed
 * naming and ballistic fields, then calls Calculate() as its last step. The fields are caliber,
 * two muzzle-velocity figures, bullet mass, minimum pressure and drag coefficient, with pitch and
 * twistrate on some types. Several types share a figure set and differ in only one or two values.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// AN_M2 and AN_M3 share every value except shortname, fullname and maxmuzvel_phys (750 here
	/// against 1200), so any shared figure edited in one needs the same edit in the other.
	/// </summary>
	public class AN_M2 : IWeapon
	{
		public AN_M2() {
			shortname = "50CAL_M2";
			fullname = "0.50 cal. M2 machine gun";
			caliber = 12.7;
			maxmuzvel_phys = 750;
			maxmuzvel_rec = 880;
			bulletmass = 0.046;
			// minpressure is 0 for the three machine guns (AN_M2, AN_M3, M134) and nonzero for the
			// cannon and every gun pod.
			minpressure = 0;
			dragcoeff = 0.141;
			mpsprefix = "50cal";
			refName = "bMO";
			// Calculate() runs after every field is assigned, so it sees this constructor's final
			// values; an assignment placed after it would not be seen by it.
			Calculate();
		}
	}

	public class AN_M3 : IWeapon
	{
		public AN_M3() {
			shortname = "50CAL_M3";
			fullname = "0.50 cal. M3 machine gun";
			caliber = 12.7;
			maxmuzvel_phys = 1200;
			maxmuzvel_rec = 880;
			bulletmass = 0.046;
			minpressure = 0;
			dragcoeff = 0.141;
			mpsprefix = "50cal";
			refName = "bMO";
			Calculate();
		}
	}

	public class S_68 : IWeapon
	{
		public S_68() {
			shortname = "57MM_S68";
			fullname = "57mm S-68 cannon";
			caliber = 57;
			maxmuzvel_phys = 120;
			maxmuzvel_rec = 1000;
			bulletmass = 2.85;
			minpressure = 0.154;
			dragcoeff = 2.17683;
			mpsprefix = "Cannon";
			refName = "bLO";
			Calculate();
		}
	}

	/// <summary>
	/// M134 is the one non-pod type that sets twistrate, and it sets no pitch.
	/// </summary>
	public class M134 : IWeapon
	{
		public M134() {
			shortname = "762MM_M134";
			fullname = "7.62mm M134 Minigun";
			caliber = 7.62;
			maxmuzvel_phys = 4000;
			maxmuzvel_rec = 869;
			bulletmass = 0.01;
			minpressure = 0;
			dragcoeff = 0.029;
			mpsprefix = "Vulcan";
			refName = "bMO";
			//Add barrel twist
			twistrate = 0.0025;
			Calculate();
		}
	}

	public class GP9 : IWeapon
	{
		public GP9() {
			shortname = "GP_GP9";
			fullname = "23mm GP-9 gun pod";
			caliber = 23;
			maxmuzvel_phys = 3200;
			maxmuzvel_rec = 715;
			bulletmass = 0.175;
			minpressure = 0.0189;
			dragcoeff = 0.35443;
			// pitch is set only on the gun pods; GP9 gives it 0, while the other pods use values
			// from 218 to 785.
			pitch = 0;
			//Add barrel twist
			twistrate = 0.0025;
			mpsprefix = "Cannon";
			Calculate();
		}
	}

	public class MK4 : IWeapon
	{
		public MK4() {
			shortname = "GP_MK4";
			fullname = "20mm Mk.4 gun pod";
			caliber = 20;
			maxmuzvel_phys = 4200;
			maxmuzvel_rec = 1010;
			bulletmass = 0.11;
			minpressure = 0.011;
			dragcoeff = 0.3222;
			pitch = 640.5;
			//Add barrel twist
			twistrate = 0.003;
			mpsprefix = "Cannon";
			Calculate();
		}
	}

	public class SUU16 : IWeapon
	{
		/// <summary>
		/// SUU16 and SUU23 differ only in pitch (750 against 785) and twistrate (0.0045 against
		/// 0.004).
		/// </summary>
		public SUU16() {
			shortname = "GP_SUU16";
			fullname = "20mm SUU-16/A gun pod";
			caliber = 20;
			maxmuzvel_phys = 6000;
			maxmuzvel_rec = 1030;
			bulletmass = 0.101;
			minpressure = 0.0111;
			dragcoeff = 0.2648;
			pitch = 750;
			//Add barrel twist
			twistrate = 0.0045;
			mpsprefix = "Vulcan";
			Calculate();
		}
	}

	public class SUU23 : IWeapon
	{
		public SUU23() {
			shortname = "GP_SUU23";
			fullname = "20mm SUU-23/A gun pod";
			caliber = 20;
			maxmuzvel_phys = 6000;
			maxmuzvel_rec = 1030;
			bulletmass = 0.101;
			minpressure = 0.0111;
			dragcoeff = 0.2648;
			pitch = 785;
			//Add barrel twist
			twistrate = 0.004;
			mpsprefix = "Vulcan";
			Calculate();
		}
	}

	public class UPK23 : IWeapon
	{
		/// <summary>
		/// UPK23 repeats GP9's figures except pitch (218 against 0) and twistrate (0.003 against
		/// 0.0025).
		/// </summary>
		public UPK23() {
			shortname = "GP_UPK23";
			fullname = "23mm UPK-23-250 gun pod";
			caliber = 23;
			maxmuzvel_phys = 3200;
			maxmuzvel_rec = 715;
			bulletmass = 0.175;
			minpressure = 0.0189;
			dragcoeff = 0.35443;
			pitch = 218;
			//Add barrel twist
			twistrate = 0.003;
			mpsprefix = "Cannon";
			Calculate();
		}
	}

}
