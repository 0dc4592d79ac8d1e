/*
 * Simulates gun rounds as point masses. A constructor takes a jehkl86m, sets the launch velocity
 * through q9t1fceo, and copies out the mass, gravity, drag and lifetime inputs before dropping the
 * gun reference. Update then applies speed-squared drag each step, integrates, and flags the round
 * expired once its lifetime runs out or its speed falls below 0.8 of the speed whose inverse
 * Atmosphere reported at launch. The rest of the file is jehkl86m subclasses whose constructors
 * only assign fields and then call sq01f34s. Projectile reads yl61t7x8, ex581gs0 and cf8o00hs from
 * a gun, and of those the subclasses here assign only yl61t7x8.
 */
using ValleRa.Environment;
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	
public class Projectile
{
	public readonly PointMass			pointMass;
	/// <summary>
	/// Only Update sets this within the class, and nothing here clears it. Once it is true, every
	/// later Update returns at once.
	/// </summary>
	public bool							expired;
	private readonly jehkl86m			gun;
	/// <summary>
	/// Both fields are readonly yet filled by InitAtmosphere. Passing them by ref from the
	/// constructor is how a helper method may write readonly fields.
	/// </summary>
	private readonly double				invSpeedOfSoundSquared, dragFactor;
	/// <summary>
	/// Starts at gun.cf8o00hs and is reduced by deltaTime on each Update that is not skipped.
	/// </summary>
	private double						lifeTime;

	/// <summary>
	/// The launch velocity is the shooter's own velocity plus q9t1fceo applied to the shooter's J
	/// orientation vector, so a round fired from a moving RigidBody carries that motion.
	/// </summary>
	public Projectile ( jehkl86m gunData, RigidBody shooter, Vector3D position)
	{
		gun				= gunData;
		
		pointMass			= new PointMass();
		pointMass.position	= position;
		pointMass.velocity	= shooter.velocity
							+ gun.q9t1fceo(shooter.GetOrientationVectorJ());
		
		// Both helpers read gun and pointMass, so they run after those are set and before gun is
		// cleared. InitAtmosphere also needs the final position and velocity to choose its
		// altitude.
		InitMass	();
		InitAtmosphere	( ref invSpeedOfSoundSquared, ref dragFactor	);

		// Update never reads gun, so the reference is cleared once its values are copied. After
		// that, this projectile no longer keeps the jehkl86m reachable.
		gun				= null;
	}
	/// <summary>
	/// Matches the other constructor, except that the launch velocity comes from direction alone,
	/// with no shooter velocity added.
	/// </summary>
	public Projectile ( jehkl86m gunData, Vector3D direction, Vector3D position)
	{
		gun				= gunData;
		
		pointMass			= new PointMass();
		pointMass.position	= position;
		pointMass.velocity	= gun.q9t1fceo(direction);
		
		InitMass	();
		InitAtmosphere	( ref invSpeedOfSoundSquared, ref dragFactor	);

		gun				= null;
	}
		
	/// <summary>
	/// yl61t7x8 serves as the point mass, and gravity is stored once as a constant force equal to
	/// Gravity.vector times that same mass.
	/// </summary>
	private void InitMass()
	{
		pointMass.SetMass			( gun.yl61t7x8			);
		pointMass.SetConstantForce	( Gravity.vector * gun.yl61t7x8	);
	}
	
	private void InitAtmosphere(ref double outInvSpeedSquared, ref double outDrag				)
	{
		// The atmosphere is sampled at z plus velocity.z rather than at the launch point. For
		// example, z = 1000 with velocity.z = 300 samples altitude 1300. The values read here are
		// kept for the whole flight.
		Atmosphere.SetCurrentAltitude		( pointMass.position.z + pointMass.velocity.z);
		
		double		invSpeedOfSound			= Atmosphere.GetCurrentInvSpeedOfSound	();
		double		densityRatio			= Atmosphere.GetCurrentDensityRatio		();
		// This pairs with SetCurrentAltitude above, and both Get calls must sit between the two to
		// read values for that altitude.
		Atmosphere.ClearCurrentAltitude		();
		// Squaring the value here lets Update compare speed squared against it without taking a
		// square root.
		outInvSpeedSquared					= invSpeedOfSound*invSpeedOfSound;
		// dragFactor scales ex581gs0 by the density ratio, so a ratio of 0.5 halves the
		// coefficient used for the round's entire flight.
		outDrag						= gun.ex581gs0 * densityRatio;
		lifeTime					= gun.cf8o00hs;
	}
	
	public void Update ( double	deltaTime)
	{
		// While GameSession.r36n7b2p is true, drag, integration and the lifetime countdown are all
		// skipped, so lifeTime does not run down.
		if (expired || GameSession.r36n7b2p)
		{
			return;
		}

		double speed		 = pointMass.velocity.GetMagnitude();
		
		// The drag force is dragFactor times the speed times v. Its size therefore grows with
		// speed squared, and it points along v with the sign of dragFactor. With dragFactor =
		// -0.00001 and speed 800, the force has size 6.4 and points against v.
		pointMass.AddForce(dragFactor * speed * pointMass.velocity);

		pointMass.Update(deltaTime);

		// The round expires only once lifeTime goes below zero, so a value of exactly zero still
		// allows one more step.
		lifeTime			-= deltaTime;

		// This uses the velocity after this step's integration. impactforce equals (speed ×
		// inverse speed of sound)², and 0.64 = 0.8 × 0.8 tests that ratio against 0.8 without a
		// square root. With an inverse of 1/340, speed 300 gives about 0.78 and the round stays
		// live, while speed 250 gives about 0.54 and it expires.
		double impactforce = pointMass.velocity.GetSquare() * invSpeedOfSoundSquared;

		if (lifeTime < 0d || impactforce < 0.8*0.8)
		{
			expired			= true;
		}
	}
}
	


/// <summary>
/// Each subclass below assigns jehkl86m fields and calls sq01f34s last, so sq01f34s sees the values
/// just set. Any field a subclass leaves unset, such as d141g858, crklp64i or efgwb7j4, keeps the
/// value from jehkl86m. Through InitMass, yl61t7x8 becomes each round's mass.
/// </summary>
public class Breda12mmGun : jehkl86m
{
	public Breda12mmGun ()
	{
		vyqjf91m			= "12MM_BREDA";
		x6z07926			= "12.7mm Breda machine gun";
		kp7i9edj			= 12.7;
		lu4df4iy				= 575;
		s239776c			= 765.0;
		yl61t7x8			= 0.034;
		// ag7fg698 is zero here and in every class whose zl22gfy9 is "50cal", and all of those
		// classes set efgwb7j4 to "bMO".
		ag7fg698			= 0.0000;
		s413hr87			= 0.107;
		zl22gfy9			= "50cal";
		efgwb7j4			= "bMO";
		
		sq01f34s		();
	}
}
public class DShK12mmGun : jehkl86m
{
	public DShK12mmGun ()
	{
		vyqjf91m			= "12MM_DSHK";
		x6z07926			= "12.7mm DShK-38 machine gun";
		kp7i9edj			= 12.7;
		lu4df4iy				= 600;
		s239776c			= 850;
		yl61t7x8			= 0.052;
		ag7fg698			= 0.0000;
		s413hr87			= 0.141;
		zl22gfy9			= "50cal";
		efgwb7j4			= "bMO";

		sq01f34s		();
	}
}
public class MG131Gun : jehkl86m
{
	public MG131Gun ()
	{
		vyqjf91m			= "13MM_MG131";
		x6z07926			= "13mm MG-131 machine gun";
		kp7i9edj			= 13;
		lu4df4iy				= 800;
		s239776c			= 710.0;
		yl61t7x8			= 0.039;
		ag7fg698			= 0.0000;
		s413hr87			= 0.141;
		zl22gfy9			= "50cal";
		efgwb7j4			= "bMO";
		
		sq01f34s		();
	}
}
public class KPV14mmGun : jehkl86m
{
	public KPV14mmGun ()
	{
		vyqjf91m			= "14MM_KPV";
		x6z07926			= "14.5mm KPV machine gun";
		kp7i9edj			= 14.5;
		lu4df4iy				= 600;
		s239776c			= 976.0;
		yl61t7x8			= 0.064;
		ag7fg698			= 0.0000;
		s413hr87			= 0.200;
		zl22gfy9			= "50cal";
		efgwb7j4			= "bMO";
		
		sq01f34s		();
	}
}
public class HispanoMk2Cannon : jehkl86m
{
	public HispanoMk2Cannon ()
	{
		vyqjf91m			= "20MM_HISPANO2";
		x6z07926			= "20mm Hispano Mk.II cannon";
		kp7i9edj			= 20;
		lu4df4iy				= 600;
		s239776c			= 880;
		yl61t7x8			= 0.130;
		ag7fg698			= 0.013;
		s413hr87			= 0.245;
		zl22gfy9			= "Cannon";
		
		sq01f34s		();
	}
}
/// <summary>
/// Matches HispanoMk2Cannon except for lu4df4iy, which is 700 here instead of 600. HispanoMk5Cannon
/// also shares the mass, ag7fg698 and s413hr87, but sets lu4df4iy to 750 and s239776c to 850.
/// </summary>
public class HS404Cannon : jehkl86m
{
	public HS404Cannon ()
	{
		vyqjf91m			= "20MM_HS404";
		x6z07926			= "20mm H.S.404 cannon";
		kp7i9edj			= 20;
		lu4df4iy				= 700;
		s239776c			= 880;
		yl61t7x8			= 0.130;
		ag7fg698			= 0.013;
		s413hr87			= 0.245;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class HispanoMk5Cannon : jehkl86m
{
	public HispanoMk5Cannon ()
	{
		vyqjf91m			= "20MM_HISPANO5";
		x6z07926			= "20mm Hispano Mk.V cannon";
		kp7i9edj			= 20;
		lu4df4iy				= 750;
		s239776c			= 850;
		yl61t7x8			= 0.130;
		ag7fg698			= 0.013;
		s413hr87			= 0.245;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
/// <summary>
/// Most classes with zl22gfy9 "Vulcan" set d141g858, always to 0.0025. M61A1ApdsCannon and
/// AO18Cannon do not set it, so they keep the jehkl86m value.
/// </summary>
public class M168Vulcan : jehkl86m
{
	public M168Vulcan ()
	{
		vyqjf91m			= "20MM_M168";
		x6z07926			= "20mm M168 Vulcan";
		kp7i9edj			= 20;
		lu4df4iy				= 3000;
		s239776c			= 1030;
		yl61t7x8			= 0.101;
		ag7fg698			= 0.0111;
		s413hr87			= 0.2648;
		d141g858			= 0.0025;
		zl22gfy9			= "Vulcan";
		
		sq01f34s		();
	}
}
public class M2Cannon20mm : jehkl86m
{
	public M2Cannon20mm ()
	{
		vyqjf91m			= "20MM_M2";
		x6z07926			= "20mm M2 cannon";
		kp7i9edj			= 20;
		lu4df4iy				= 650;
		s239776c			= 880;
		yl61t7x8			= 0.130;
		ag7fg698			= 0.013;
		s413hr87			= 0.260;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class M24Cannon : jehkl86m
{
	public M24Cannon ()
	{
		vyqjf91m			= "20MM_M24";
		x6z07926			= "20mm M24 cannon";
		kp7i9edj			= 20;
		lu4df4iy				= 800;
		s239776c			= 945;
		yl61t7x8			= 0.102;
		ag7fg698			= 0.010;
		s413hr87			= 0.260;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class M3Cannon : jehkl86m
{
	public M3Cannon ()
	{
		vyqjf91m			= "20MM_M3";
		x6z07926			= "20mm M3 cannon";
		kp7i9edj			= 20;
		lu4df4iy				= 750;
		s239776c			= 880;
		yl61t7x8			= 0.130;
		ag7fg698			= 0.013;
		s413hr87			= 0.260;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
/// <summary>
/// Apart from the names, this matches M168Vulcan except that lu4df4iy is 6000 instead of 3000.
/// M61A2Cannon differs again only in lu4df4iy, at 6600.
/// </summary>
public class M61A1Cannon : jehkl86m
{
	public M61A1Cannon ()
	{
		vyqjf91m			= "20MM_M61A1";
		x6z07926			= "20mm M61A1 Vulcan cannon";
		kp7i9edj			= 20;
		lu4df4iy				= 6000;
		s239776c			= 1030;
		yl61t7x8			= 0.101;
		ag7fg698			= 0.0111;
		s413hr87			= 0.2648;
		d141g858			= 0.0025;
		zl22gfy9			= "Vulcan";

		sq01f34s		();
	}
}
public class M61A2Cannon : jehkl86m
{
	public M61A2Cannon ()
	{
		vyqjf91m			= "20MM_M61A2";
		x6z07926			= "20mm M61A2 Vulcan cannon";
		kp7i9edj			= 20;
		lu4df4iy				= 6600;
		s239776c			= 1030;
		yl61t7x8			= 0.101;
		ag7fg698			= 0.0111;
		s413hr87			= 0.2648;
		d141g858			= 0.0025;
		zl22gfy9			= "Vulcan";
		
		sq01f34s		();
	}
}
public class MG151Cannon : jehkl86m
{
	public MG151Cannon ()
	{
		vyqjf91m			= "20MM_MG151";
		x6z07926			= "20mm MG-151/20 cannon";
		kp7i9edj			= 20;
		lu4df4iy				= 700;
		s239776c			= 800;
		yl61t7x8			= 0.092;
		ag7fg698			= 0.020;
		s413hr87			= 0.268;
		zl22gfy9			= "Cannon";
		
		sq01f34s		();
	}
}

/// <summary>
/// Unlike M61A1Cannon, this class sets neither s413hr87 nor d141g858, so both keep whatever
/// jehkl86m holds.
/// </summary>
public class M61A1ApdsCannon : jehkl86m
{
	public M61A1ApdsCannon ()
	{
		vyqjf91m			= "20MM_MK15";
		x6z07926			= "20mm M61A1 Vulcan APDS Mk149";
		kp7i9edj			= 12.75;
		lu4df4iy				= 3000;
		s239776c			= 1113;
		yl61t7x8			= 0.100;
		ag7fg698			= 0.000;
		zl22gfy9			= "Vulcan";
		
		sq01f34s		();
	}
}
/// <summary>
/// M2Cannon20mm, M3Cannon and this class share every value except lu4df4iy, which is 650, 750 and
/// 800 respectively.
/// </summary>
public class Mk16Cannon : jehkl86m
{
	public Mk16Cannon ()
	{
		vyqjf91m			= "20MM_MK16";
		x6z07926			= "20mm Mk.16 cannon";
		kp7i9edj			= 20;
		lu4df4iy				= 800;
		s239776c			= 880;
		yl61t7x8			= 0.130;
		ag7fg698			= 0.013;
		s413hr87			= 0.260;
		zl22gfy9			= "Cannon";
		
		sq01f34s		();
	}
}
public class Mk11Cannon : jehkl86m
{
	public Mk11Cannon ()
	{
		vyqjf91m			= "20MM_MK11";
		x6z07926			= "20mm Mk.11 cannon";
		kp7i9edj			= 20;
		lu4df4iy				= 4200;
		s239776c			= 1010;
		yl61t7x8			= 0.110;
		ag7fg698			= 0.011;
		s413hr87			= 0.3222;
		zl22gfy9			= "Cannon";
		
		sq01f34s		();
	}
}
public class ShVAKCannon : jehkl86m
{
	public ShVAKCannon ()
	{
		vyqjf91m			= "20MM_SHVAK";
		x6z07926			= "20mm ShVAK cannon";
		kp7i9edj			= 20;
		lu4df4iy				= 800;
		s239776c			= 790;
		yl61t7x8			= 0.068;
		ag7fg698			= 0.0067;
		s413hr87			= 0.268;
		zl22gfy9			= "Cannon";
		
		sq01f34s		();
	}
}
public class M39Cannon : jehkl86m
{
	public M39Cannon ()
	{
		vyqjf91m			= "20MM_M39";
		x6z07926			= "20mm M39 cannon";
		kp7i9edj			= 20;
		lu4df4iy				= 1700;
		s239776c			= 1030;
		yl61t7x8			= 0.101;
		ag7fg698			= 0.0111;
		s413hr87			= 0.318;
		zl22gfy9			= "Cannon";
		
		sq01f34s		();
	}
}
/// <summary>
/// Matches Mk11Cannon in every value except lu4df4iy, which is 1000 here instead of 4200.
/// </summary>
public class Mk12Cannon : jehkl86m
{
	public Mk12Cannon ()
	{
		vyqjf91m			= "20MM_MK12";
		x6z07926			= "20mm Mk.12 cannon";
		kp7i9edj			= 20;
		lu4df4iy				= 1000;
		s239776c			= 1010;
		yl61t7x8			= 0.110;
		ag7fg698			= 0.011;
		s413hr87			= 0.3222;
		zl22gfy9			= "Cannon";
		
		sq01f34s		();
	}
}
public class AM23Cannon : jehkl86m
{
	public AM23Cannon ()
	{
		vyqjf91m			= "23MM_AM23";
		x6z07926			= "23mm AM-23 cannon";
		kp7i9edj			= 23;
		lu4df4iy				= 1250;
		s239776c			= 715;
		yl61t7x8			= 0.175;
		ag7fg698			= 0.0189;
		s413hr87			= 0.35443;
		zl22gfy9			= "Cannon";
		
		sq01f34s		();
	}
}
public class AZP23Cannon : jehkl86m
{
	public AZP23Cannon ()
	{
		vyqjf91m			= "23MM_AZP23";
		x6z07926			= "23mm AZP-23 cannon";
		kp7i9edj			= 23;
		lu4df4iy				= 1000;
		s239776c			= 1000;
		yl61t7x8			= 0.183;
		ag7fg698			= 0.0183;
		s413hr87			= 0.35443;
		zl22gfy9			= "Cannon";
		
		sq01f34s		();
	}
}
/// <summary>
/// Matches AM23Cannon except that lu4df4iy is 3200 instead of 1250. GSh623Cannon reuses the same
/// mass and coefficients, but with lu4df4iy 10000, d141g858 0.0025 and zl22gfy9 "Vulcan".
/// </summary>
public class GSh23Cannon : jehkl86m
{
	public GSh23Cannon ()
	{
		vyqjf91m			= "23MM_GSH23";
		x6z07926			= "23mm GSh-23 cannon";
		kp7i9edj			= 23;
		lu4df4iy				= 3200;
		s239776c			= 715;
		yl61t7x8			= 0.175;
		ag7fg698			= 0.0189;
		s413hr87			= 0.35443;
		zl22gfy9			= "Cannon";
		
		sq01f34s		();
	}
}
public class GSh623Cannon : jehkl86m
{
	public GSh623Cannon ()
	{
		vyqjf91m			= "23MM_GSH623";
		x6z07926			= "23mm GSh-6-23 cannon";
		kp7i9edj			= 23;
		lu4df4iy				= 10000;
		s239776c			= 715;
		yl61t7x8			= 0.175;
		ag7fg698			= 0.0189;
		s413hr87			= 0.35443;
		d141g858			= 0.0025;
		zl22gfy9			= "Vulcan";

		sq01f34s		();
	}
}
public class NS23Cannon : jehkl86m
{
	public NS23Cannon ()
	{
		vyqjf91m			= "23MM_NS23";
		x6z07926			= "23mm NS-23 cannon";
		kp7i9edj			= 23;
		lu4df4iy				= 550;
		s239776c			= 690;
		yl61t7x8			= 0.175;
		ag7fg698			= 0.0189;
		s413hr87			= 0.35443;
		// NS23Cannon is the only class outside the "Vulcan" group that sets d141g858, and its
		// value of 0.0005 differs from the 0.0025 the others use.
		d141g858			= 0.0005;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class ZU23Cannon : jehkl86m
{
	public ZU23Cannon ()
	{
		vyqjf91m			= "23MM_ZU23";
		x6z07926			= "23mm ZU-23 cannon";
		kp7i9edj			= 23;
		lu4df4iy				= 800;
		s239776c			= 970;
		yl61t7x8			= 0.183;
		ag7fg698			= 0.018;
		s413hr87			= 0.35443;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class NR23Cannon : jehkl86m
{
	public NR23Cannon ()
	{
		vyqjf91m			= "23MM_NR23";
		x6z07926			= "23mm NR-23 cannon";
		kp7i9edj			= 23;
		lu4df4iy				= 850;
		s239776c			= 690;
		yl61t7x8			= 0.175;
		ag7fg698			= 0.0189;
		s413hr87			= 0.35443;
		zl22gfy9			= "Cannon";
		
		sq01f34s		();
	}
}
public class GAU12Cannon : jehkl86m
{
	public GAU12Cannon ()
	{
		vyqjf91m			= "25MM_GAU12";
		x6z07926			= "25mm GAU-12/A Equalizer cannon";
		kp7i9edj			= 25;
		lu4df4iy				= 4200;
		s239776c			= 1100;
		yl61t7x8			= 0.180;
		ag7fg698			= 0.030728;
		s413hr87			= 0.493;
		d141g858			= 0.0025;
		zl22gfy9			= "Vulcan";
		
		sq01f34s		();
	}
}
public class BK27Cannon : jehkl86m
{
	public BK27Cannon ()
	{
		vyqjf91m			= "27MM_BK27";
		x6z07926			= "27mm BK-27";
		kp7i9edj			= 27;
		lu4df4iy				= 1700;
		s239776c			= 1025;
		yl61t7x8			= 0.260;
		ag7fg698			= 0.039;
		s413hr87			= 0.516;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class Browning303Gun : jehkl86m
{
	public Browning303Gun()
	{
		vyqjf91m		= "303CAL_BROWNING";
		x6z07926		= "0.303 cal. Browning machine gun";
		kp7i9edj		= 7.7;
		lu4df4iy			= 600;
		s239776c		= 740;
		yl61t7x8		= 0.011;
		ag7fg698		= 0.000;
		s413hr87		= 0.0254;
		zl22gfy9		= "50cal";
		efgwb7j4		= "bMO";

		sq01f34s	();
	}
}
public class M2Gun30Cal : jehkl86m
{
	public M2Gun30Cal()
	{
		vyqjf91m		= "30CAL_M2";
		x6z07926		= "0.30 cal. M2 machine gun";
		kp7i9edj		= 7.62;
		lu4df4iy			= 600;
		s239776c		= 835;
		// At 0.01, this is the smallest yl61t7x8 in the file, so InitMass gives these rounds the
		// smallest mass and gravity force.
		yl61t7x8		= 0.01;
		ag7fg698		= 0.000;
		s413hr87		= 0.0290;
		zl22gfy9		= "50cal";
		efgwb7j4		= "bMO";
		
		sq01f34s	();
	}
}
public class Aden3MCannon : jehkl86m
{
	public Aden3MCannon ()
	{
		vyqjf91m			= "30MM_ADEN3M";
		x6z07926			= "30mm ADEN 3M cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 1200;
		s239776c			= 604;
		yl61t7x8			= 0.273;
		ag7fg698			= 0.0270;
		s413hr87			= 0.603;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class AO18Cannon : jehkl86m
{
	public AO18Cannon ()
	{
		vyqjf91m			= "30MM_AO18";
		x6z07926			= "30mm AO-18 cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 5000;
		s239776c			= 900;
		yl61t7x8			= 0.390;
		ag7fg698			= 0.0475;
		s413hr87			= 0.832;
 		zl22gfy9			= "Vulcan";

		sq01f34s		();
	}
}
public class Defa541Cannon : jehkl86m
{
	public Defa541Cannon ()
	{
		vyqjf91m			= "30MM_DEFA541";
		x6z07926			= "30mm DEFA 541 cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 1200;
		s239776c			= 670;
		yl61t7x8			= 0.296;
		ag7fg698			= 0.0290;
		s413hr87			= 0.603;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class Defa552Cannon : jehkl86m
{
	public Defa552Cannon ()
	{
		vyqjf91m			= "30MM_DEFA552";
		x6z07926			= "30mm DEFA 552 cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 1300;
		s239776c			= 810;
		yl61t7x8			= 0.247;
		// A double keeps only about 17 significant digits, so this literal is rounded to the
		// nearest double. Defa553Cannon has exactly the same values as this class, while
		// Defa554Cannon and Giat554Cannon change only lu4df4iy, to 1800.
		ag7fg698			= 0.04248434821659255948504672164325;
		s413hr87			= 0.520;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class Defa553Cannon : jehkl86m
{
	public Defa553Cannon ()
	{
		vyqjf91m			= "30MM_DEFA553";
		x6z07926			= "30mm DEFA 553 cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 1300;
		s239776c			= 810;
		yl61t7x8			= 0.247;
		ag7fg698			= 0.04248434821659255948504672164325;
		s413hr87			= 0.520;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class Defa554Cannon : jehkl86m
{
	public Defa554Cannon ()
	{
		vyqjf91m			= "30MM_DEFA554";
		x6z07926			= "30mm DEFA 554 cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 1800;
		s239776c			= 810;
		yl61t7x8			= 0.247;
		ag7fg698			= 0.04248434821659255948504672164325;
		s413hr87			= 0.520;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class GAU13Cannon : jehkl86m
{
	public GAU13Cannon ()
	{
		vyqjf91m			= "30MM_GAU13";
		x6z07926			= "30mm GAU-13/A cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 2400;
		s239776c			= 1030;
		yl61t7x8			= 0.425;
		ag7fg698			= 0.054;
		s413hr87			= 0.955;
		d141g858			= 0.0025;
		zl22gfy9			= "Vulcan";
		// crklp64i is set to true only here and in GAU8Cannon, so every other class keeps the
		// jehkl86m value.
		crklp64i	= true;
		
		sq01f34s		();
	}
}
/// <summary>
/// Matches GAU13Cannon except that lu4df4iy is 4200 instead of 2400.
/// </summary>
public class GAU8Cannon : jehkl86m
{
	public GAU8Cannon ()
	{
		vyqjf91m			= "30MM_GAU8";
		x6z07926			= "30mm GAU-8/A Avenger cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 4200;
		s239776c			= 1030;
		yl61t7x8			= 0.425;
		ag7fg698			= 0.054;
		s413hr87			= 0.955;
		d141g858			= 0.0025;
		zl22gfy9			= "Vulcan";
		crklp64i	= true;
		
		sq01f34s		();
	}
}
public class Giat554Cannon : jehkl86m
{
	public Giat554Cannon ()
	{
		vyqjf91m			= "30MM_GIAT554";
		x6z07926			= "30mm GIAT 554 cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 1800;
		s239776c			= 810;
		yl61t7x8			= 0.247;
		ag7fg698			= 0.04248434821659255948504672164325;
		s413hr87			= 0.520;
		zl22gfy9			= "Cannon";
		
		sq01f34s		();
	}
}
public class GiatM791Cannon : jehkl86m
{
	public GiatM791Cannon ()
	{
		vyqjf91m			= "30MM_GIATM791";
		x6z07926			= "30mm GIAT 30M791 cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 2500;
		s239776c			= 1025;
		yl61t7x8			= 0.275;
		ag7fg698			= 0.048125;
		s413hr87			= 0.53;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class GSh30Cannon : jehkl86m
{
	public GSh30Cannon ()
	{
		vyqjf91m			= "30MM_GSH30";
		x6z07926			= "30mm GSh-30 cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 3000;
		s239776c			= 870;
		yl61t7x8			= 0.390;
		ag7fg698			= 0.04836;
		s413hr87			= 0.83;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class GSh301Cannon : jehkl86m
{
	public GSh301Cannon ()
	{
		vyqjf91m			= "30MM_GSH301";
		x6z07926			= "30mm GSh-301 cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 1800;
		s239776c			= 860;
		yl61t7x8			= 0.390;
		ag7fg698			= 0.04836;
		s413hr87			= 0.83;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
/// <summary>
/// Has the same values as GSh30Cannon, since 0.830 and 0.83 are the same double. GSh301Cannon
/// differs only in lu4df4iy (1800) and s239776c (860).
/// </summary>
public class GSh302Cannon : jehkl86m
{
	public GSh302Cannon ()
	{
		vyqjf91m			= "30MM_GSH302";
		x6z07926			= "30mm GSh-30-2 cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 3000;
		s239776c			= 870;
		yl61t7x8			= 0.390;
		ag7fg698			= 0.04836;
		s413hr87			= 0.830;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class GSh630Cannon : jehkl86m
{
	public GSh630Cannon ()
	{
		vyqjf91m			= "30MM_GSH630";
		x6z07926			= "30mm GSh-6-30 cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 6000;
		s239776c			= 845;
		yl61t7x8			= 0.390;
		ag7fg698			= 0.04836;
		s413hr87			= 0.83;
		d141g858			= 0.0025;
		zl22gfy9			= "Vulcan";

		sq01f34s		();
	}
}
public class KCACannon : jehkl86m
{
	public KCACannon ()
	{
		vyqjf91m			= "30MM_KCA";
		x6z07926			= "30mm KCA cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 1350;
		s239776c			= 1080;
		yl61t7x8			= 0.360;
		ag7fg698			= 0.054;
		s413hr87			= 0.89;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class Aden4Cannon : jehkl86m
{
	public Aden4Cannon ()
	{
		vyqjf91m			= "30MM_ADEN4";
		x6z07926			= "30mm ADEN Mk.4 cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 1200;
		s239776c			= 810;
		yl61t7x8			= 0.247;
		ag7fg698			= 0.04248434821659255948504672164325;
		s413hr87			= 0.520;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class NR30Cannon : jehkl86m
{
	public NR30Cannon ()
	{
		vyqjf91m			= "30MM_NR30";
		x6z07926			= "30mm NR-30 cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 900;
		s239776c			= 800;
		yl61t7x8			= 0.400;
		ag7fg698			= 0.0485;
		s413hr87			= 0.840;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
/// <summary>
/// Matches NR30Cannon except that lu4df4iy is 850 instead of 900.
/// </summary>
public class Type301Cannon : jehkl86m
{
	public Type301Cannon ()
	{
		vyqjf91m			= "30MM_TYPE301";
		x6z07926			= "30mm Type 30-1 cannon";
		kp7i9edj			= 30;
		lu4df4iy				= 850;
		s239776c			= 800;
		yl61t7x8			= 0.400;
		ag7fg698			= 0.0485;
		s413hr87			= 0.840;
		zl22gfy9			= "Cannon";

		sq01f34s		();
	}
}
public class M10Cannon : jehkl86m
{
	public M10Cannon ()
	{
		vyqjf91m			= "37MM_M10";
		x6z07926			= "37mm M10 cannon";
		kp7i9edj			= 37;
		lu4df4iy				= 150;
		s239776c			= 610;
		yl61t7x8			= 0.608;
		ag7fg698			= 0.061;
		// As with the 30 mm literal, only about 17 significant digits of this value survive in a
		// double. M4Cannon matches this class except that lu4df4iy is 140 instead of 150.
		s413hr87			= 0.91722772277227722772277227722772;
		zl22gfy9			= "Cannon";
		// efgwb7j4 is "bLO" for the four classes with kp7i9edj 37 and for TypeSCannon. The "50cal"
		// group uses "bMO", and every other cannon leaves it unset.
		efgwb7j4		= "bLO";

		sq01f34s		();
	}
}
public class M4Cannon : jehkl86m
{
	public M4Cannon ()
	{
		vyqjf91m			= "37MM_M4";
		x6z07926			= "37mm M4 cannon";
		kp7i9edj			= 37;
		lu4df4iy				= 140;
		s239776c			= 610;
		yl61t7x8			= 0.608;
		ag7fg698			= 0.061;
		s413hr87			= 0.91722772277227722772277227722772;
		zl22gfy9			= "Cannon";
		efgwb7j4		= "bLO";

		sq01f34s		();
	}
}
public class N37DCannon : jehkl86m
{
	public N37DCannon ()
	{
		vyqjf91m			= "37MM_N37D";
		x6z07926			= "37mm N-37D cannon";
		kp7i9edj			= 37;
		lu4df4iy				= 400;
		s239776c			= 690;
		yl61t7x8			= 0.735;
		ag7fg698			= 0.049;
		s413hr87			= 0.91722772277227722772277227722772;
		zl22gfy9			= "Cannon";
		efgwb7j4		= "bLO";

		sq01f34s		();
	}
}
/// <summary>
/// Shares its mass, ag7fg698 and s413hr87 with N37DCannon, but uses lu4df4iy 260 instead of 400 and
/// s239776c 900 instead of 690.
/// </summary>
public class NS37Cannon : jehkl86m
{
	public NS37Cannon ()
	{
		vyqjf91m			= "37MM_NS37";
		x6z07926			= "37mm NS-37 cannon";
		kp7i9edj			= 37;
		lu4df4iy				= 260;
		s239776c			= 900;
		yl61t7x8			= 0.735;
		ag7fg698			= 0.049;
		s413hr87			= 0.91722772277227722772277227722772;
		zl22gfy9			= "Cannon";
		efgwb7j4		= "bLO";

		sq01f34s		();
	}
}
/// <summary>
/// Holds the largest kp7i9edj (40) and yl61t7x8 (1.130) in the file, along with the lowest lu4df4iy
/// (100).
/// </summary>
public class TypeSCannon : jehkl86m
{
	public TypeSCannon ()
	{
		vyqjf91m			= "40MM_TYPE_S";
		x6z07926			= "40mm Type S";
		kp7i9edj			= 40;
		lu4df4iy				= 100;
		s239776c			= 615;
		yl61t7x8			= 1.130;
		ag7fg698			= 0.113;
		s413hr87			= 1.072;
		zl22gfy9			= "Cannon";
		efgwb7j4		= "bLO";

		sq01f34s		();
	}
}

}
