using System;
using System.Collections.Generic;
using ValleRa.Environment;
using ValleRa.Math;
using ValleRa.Physics;
using Xunit;

namespace ValleRa.Tests
{
	public class ArmamentTests
	{
		internal static List<Type> ConcreteTypes(Type root)
		{
			List<Type> types = new List<Type>();
			foreach (Type type in root.Assembly.GetTypes())
			{
				if (type.IsSubclassOf(root) && !type.IsAbstract)
					types.Add(type);
			}
			return types;
		}

		[Fact]
		public void EveryMissileRocketAndStoreIsFoundByItsKey()
		{
			List<Type> types = ConcreteTypes(typeof(MissileType));
			Assert.Equal(104, types.Count);
			Assert.Equal(types.Count, MissileCatalog.GetCount());
			foreach (Type type in types)
			{
				string key = ((MissileType)Activator.CreateInstance(type)).vyqjf91m;
				MissileType found = MissileCatalog.FindByName(key.ToLowerInvariant());
				Assert.IsType(type, found);
				Assert.Same(found, MissileCatalog.GetByIndex(MissileCatalog.IndexOfName(key)));
			}
		}

		[Fact]
		public void EveryGunIsFoundByItsKey()
		{
			List<Type> types = ConcreteTypes(typeof(jehkl86m));
			Assert.Equal(63, types.Count);
			Assert.Equal(types.Count, FighterPlanforms.GetPlanformCount());
			foreach (Type type in types)
			{
				string key = ((jehkl86m)Activator.CreateInstance(type)).vyqjf91m;
				jehkl86m found = FighterPlanforms.GetPlanformByName(key);
				Assert.IsType(type, found);
				Assert.Same(found, FighterPlanforms.GetPlanformByIndex(FighterPlanforms.GetPlanformIndex(key)));
			}
		}

		[Fact]
		public void UnknownKeysAndIndicesFindNothingAndTheGenericLookupSearchesBoth()
		{
			Assert.Null(MissileCatalog.FindByName("AIM-999"));
			Assert.Equal(-1, MissileCatalog.IndexOfName("AIM-999"));
			Assert.Null(MissileCatalog.GetByIndex(MissileCatalog.GetCount()));
			Assert.Null(FighterPlanforms.GetPlanformByName("99MM_NONE"));
			Assert.Equal(-1, FighterPlanforms.GetPlanformIndex("99MM_NONE"));
			Assert.Null(FighterPlanforms.GetPlanformByIndex(-1));
			Assert.True(f13gimnr.ybhbem2k("AIM-9M").w74169oe);
			Assert.False(f13gimnr.ybhbem2k("20MM_M61A1").w74169oe);
			Assert.Null(f13gimnr.ybhbem2k("OD5B1VHJ"));
		}

		[Fact]
		public void DefiningAMissileDerivesItsValues()
		{
			fzb223xt matra = (fzb223xt)MissileCatalog.FindByName("Matra530");
			Assert.Equal(System.Math.PI * 0.1315 * 0.1315, matra.fl2gf35e, 9);
			Assert.Equal(System.Math.Cos(System.Math.PI / 6), matra.i19dsg72, 9);
			Assert.Equal(22 * 9.80665, matra.fj5h112z, 9);
			Assert.Equal(0.774 * 9.80665, matra.y75yg55f, 9);
			Assert.Equal(System.Math.Sqrt(2 * 3.28 / (22 * 9.80665)), matra.of2bnshp, 9);
			Assert.Equal(System.Math.Pow(226800, 0.25), matra.r6as7ej7, 9);
			Assert.Equal(36.85640 / 30, matra.qb2uz99h, 4);
			Assert.Equal(0.3, matra.wx2380m2);
			Assert.Equal(2.0, matra.moz4a579);
		}

		[Fact]
		public void DefiningAGunDerivesItsValues()
		{
			jehkl86m gau8 = FighterPlanforms.GetPlanformByName("30MM_GAU8");
			Assert.Equal(GunType.DragConstant * 0.425, gau8.ex581gs0, 12);
			Assert.Equal(60.0 / 4200 * 4, gau8.mtkh0n42, 12);
			Assert.Equal(3000.0 / 1030, gau8.cf8o00hs, 12);
			Assert.Equal(1.0 / 1030, gau8.b7aj92h6, 12);
			Assert.Equal(0.054 * 4184000, gau8.j0l82561(new Vector3D(0, 1030, 0)), 6);
			Assert.Equal(0.5 * 0.034 * 765 * 765, FighterPlanforms.GetPlanformByName("12MM_BREDA").j0l82561(new Vector3D(0, 765, 0)), 6);
			Vector3D muzzle = gau8.q9t1fceo(new Vector3D(0, 1, 0)) - new Vector3D(0, 1030, 0);
			Assert.True(muzzle.GetMagnitude() <= 1030 * 0.0025 * System.Math.Sqrt(3));
			Assert.Equal(2000.0 / 869, FighterPlanforms.GetPlanformByName("762MM_M134").cf8o00hs, 12);
		}

		[Fact]
		public void DialectsFillTheSameFieldsAndGuidanceKinds()
		{
			aim_120c amraam = new aim_120c();
			Assert.Equal(amraam.weight, amraam.scaleReference);
			Assert.Equal(fzb223xt.vwv6s959.cg37a67k, amraam.btvtqyzp);
			Assert.True(MissileGuidance.IsRadarGuided(amraam));
			Aim9B sidewinder = new Aim9B();
			Assert.Equal(fzb223xt.vwv6s959.ow05g2wc, sidewinder.btvtqyzp);
			Assert.True(MissileGuidance.IsPassive(sidewinder));
			Assert.False(MissileGuidance.RequiresLaunchTrack(sidewinder));
			RedtopArmament redtop = new RedtopArmament();
			Assert.True(MissileGuidance.IsPassive(redtop) && !MissileGuidance.RequiresLaunchTrack(redtop));
			Assert.True(AircraftHelpers.hasHeatSeekingMissiles(AircraftList.s1b6zns0("MiG-21F")));
			Assert.Equal(0.0, sidewinder.moz4a579);
			AA3C anab = new AA3C();
			Assert.Equal(IMissile.GuidanceType.SARH, anab.guidance);
			Assert.Equal(fzb223xt.vwv6s959.wi720k4r, anab.btvtqyzp);
			Assert.False(MissileGuidance.IsGuided(new Hvar5Armament()));
			Assert.True(MissileGuidance.IsTargetOfOpportunity(new Kh25MP()));
		}

		[Fact]
		public void MissileEngagementAndGuidanceScores()
		{
			fzb223xt skyflash = (fzb223xt)MissileCatalog.FindByName("Skyflash");
			RigidBody shooter = new RigidBody();
			RigidBody target = new RigidBody();
			target.position = new Vector3D(0, 10000, 0);
			Assert.Equal(1.0, MissileGuidance.ComputeEngagementFactor(skyflash, shooter, target, 1.0), 9);
			target.position = new Vector3D(5000, 5000 * System.Math.Sqrt(3), 0);
			double cos45 = System.Math.Cos(System.Math.PI / 4);
			Assert.Equal((System.Math.Cos(System.Math.PI / 6) - cos45) / (1 - cos45), MissileGuidance.ComputeEngagementFactor(skyflash, shooter, target, 1.0), 9);
			Assert.Equal(0.0, MissileGuidance.ComputeEngagementFactor(skyflash, shooter, target, 10.0));

			m77eh4b9 slowLowTarget = new m77eh4b9();
			slowLowTarget.t06k0397 = true;
			slowLowTarget.e1236e44 = 900;
			slowLowTarget.yawr3kv6 = 1;
			Assert.Equal(80 + 25 + 20, MissileGuidance.ComputeGuidanceScore(skyflash, slowLowTarget, 0.8, 0));
			MissileType firestreak = MissileCatalog.FindByName("Firestreak");
			Assert.Equal(70 - 2 * (100 * 600 / 1500 - 20) + 20, MissileGuidance.ComputeGuidanceScore(firestreak, slowLowTarget, 0.8, 0));
			slowLowTarget.e1236e44 = 250;
			Assert.Equal(0, MissileGuidance.ComputeGuidanceScore(firestreak, slowLowTarget, 0.8, 0));
			slowLowTarget.e1236e44 = 1600;
			Assert.Equal(70 + 20, MissileGuidance.ComputeGuidanceScore(firestreak, slowLowTarget, 0.8, 0));
		}

		[Fact]
		public void AGunRoundFallsSlowsAndExpires()
		{
			jehkl86m gun = FighterPlanforms.GetPlanformByName("20MM_M61A1");
			Projectile round = new Projectile(gun, new Vector3D(0, 1, 0), new Vector3D(0, 0, 1000));
			Vector3D start = round.pointMass.velocity;
			round.Update(0.01);
			double drag = (round.pointMass.velocity.y - start.y) / start.y;
			Assert.True(drag < 0);
			Assert.Equal(Gravity.vector.z * 0.01, round.pointMass.velocity.z - start.z * (1 + drag), 9);
			double time = 0.01;
			while (!round.expired)
			{
				round.Update(0.01);
				time += 0.01;
			}
			Assert.Equal(gun.cf8o00hs, time, 1);
			Assert.True(round.pointMass.velocity.y < 0.5 * gun.muzzleSpeed);
			Assert.True(round.pointMass.position.z < 1000);

			RigidBody shooter = new RigidBody();
			shooter.SetVelocity(new Vector3D(0, -900, 0));
			Projectile slow = new Projectile(gun, shooter, Vector3D.ZeroVector());
			slow.Update(0.01);
			Assert.True(slow.expired);
		}
	}
}
