using System;
using ValleRa.Environment;
using ValleRa.Math;
using ValleRa.Physics;
using Xunit;

namespace ValleRa.Tests
{
	public class WeaponTests
	{
		static k41h7698 Spawn(liqp5wia type, Vector3D position, double heading)
		{
			k41h7698 setup = new k41h7698();
			setup.uti8u5sg = type;
			setup.ks4npznl = new m77eh4b9();
			setup.a2i8pql7 = new RigidBody();
			setup.a2i8pql7.position = position;
			setup.a2i8pql7.SetAngles(new Angles3D(heading, 0, 0));
			return setup;
		}

		static SAMDeviceTracking Launch(string type, RigidBody launcher, TrackingState.Phase mode)
		{
			SAMDeviceTracking missile = new SAMDeviceTracking((fzb223xt)MissileCatalog.FindByName(type));
			missile.StartLaunch(launcher, new Vector3D(0, 0, -1), false, new Angles3D(), false);
			missile.UpdateAttachedPosition();
			missile.Release(mode, false);
			return missile;
		}

		static RigidBody Launcher()
		{
			RigidBody launcher = new RigidBody();
			launcher.position = new Vector3D(0, 0, 3000);
			launcher.SetVelocity(new Vector3D(0, 250, 0));
			return launcher;
		}

		[Fact]
		public void AnUnguidedRocketFliesBallisticWithItsNoseOnItsVelocity()
		{
			RigidBody launcher = Launcher();
			SAMDeviceTracking rocket = Launch("HVAR_5", launcher, TrackingState.Phase.Phase2);
			Assert.False(rocket.Missile.option1);
			double burnout = 0;
			for (double time = 0; time < 10; time += 0.02)
			{
				rocket.UpdatePhysics(0.02);
				rocket.UpdateAttachedPosition();
				if (burnout == 0 && rocket.Missile.kind == TrackingState.Kind.Kind4)
					burnout = rocket.Body.velocity.GetMagnitude();
			}
			Assert.Equal(TrackingState.Mode.Mode1, rocket.Missile.mode);
			Assert.True(burnout > 500 && rocket.Body.velocity.GetMagnitude() < burnout);
			Assert.True(rocket.Body.velocity.z < -50 && rocket.Body.position.z < 2800);
			Assert.Equal(1.0, rocket.Body.GetAngleOffset(rocket.Body.velocity), 9);
			Assert.Equal(0.0, rocket.Body.position.x, 9);
		}

		[Fact]
		public void AWeaponStationCountsItsShotsAndSetsItsCooldown()
		{
			xsrd107f missiles = new xsrd107f(2, "AIM-9M", 1);
			Assert.True(missiles.fhg0yi68());
			missiles.ed9jm311();
			Assert.Equal(1, missiles.oh16v3yy);
			Assert.Equal(((fzb223xt)missiles.jr211x1p).vs5y65yi, missiles.f6d19441);
			missiles.y59h87h4();
			missiles.v3lnuh0p();
			Assert.Equal(1, missiles.oh16v3yy);

			xsrd107f rockets = new xsrd107f(19, "HVAR_5", 2);
			rockets.ed9jm311();
			Assert.Equal(18, rockets.oh16v3yy);
			Assert.Equal(0.0, rockets.f6d19441);

			xsrd107f gun = new xsrd107f(640, "20MM_M61A1", 0);
			double interval = ((jehkl86m)gun.jr211x1p).mtkh0n42;
			gun.y59h87h4();
			gun.y59h87h4();
			Assert.Equal(2 * interval, gun.f6d19441, 12);
			gun.ly4yz3qy(5);
			Assert.Equal(5 * interval, gun.f6d19441, 12);
			gun.ed9jm311();
			Assert.Equal(640, gun.oh16v3yy);

			xsrd107f decoys = new xsrd107f(6, "od5b1vhj", 3);
			Assert.Null(decoys.jr211x1p);
			Assert.False(decoys.fhg0yi68());
			decoys.v3lnuh0p();
			decoys.v3lnuh0p();
			Assert.Equal(4, decoys.oh16v3yy);
			Assert.Equal(2.0, decoys.f6d19441);
		}

		[Fact]
		public void ADecoyFallsSlowsAndExpires()
		{
			y6lu8330 flare = new y6lu8330(new Vector3D(0, 0, 1000), new Vector3D(0, 200, 0));
			for (int i = 0; i < 10; i++)
				flare.q0tij926(0.1);
			Vector3D position = flare.cnraq54w();
			Assert.True(position.y < 200 && position.y > 190);
			Assert.Equal(1000 + 0.5 * Gravity.vector.z, position.z, 0);
			for (int i = 0; i < 90; i++)
				flare.q0tij926(0.1);
			Assert.False(flare.rs1603l6);
			flare.q0tij926(0.1);
			Assert.True(flare.rs1603l6);
			flare.q0tij926(0.1);
		}

		[Fact]
		public void RadarRwrAndStealthDecideWhoSeesWhom()
		{
			liqp5wia raptor = AircraftList.s1b6zns0("F-22A");
			liqp5wia phantom = AircraftList.s1b6zns0("F-4E");
			Assert.True(u7630jy9.k5978j9m(raptor));
			Assert.False(u7630jy9.k5978j9m(phantom));
			Assert.Equal(phantom.glvdx4pz * (1 - 0.75 * phantom.q02p6x0n * 0.01), u7630jy9.srfgc40o(phantom), 12);

			u7630jy9.q6on171m look = new u7630jy9.q6on171m();
			look.y1611b0j = raptor;
			look.z9n5tq52 = u7630jy9.r6z2630q(raptor);
			look.ta87rq0v = phantom;
			look.c86k988i = 40000;
			look.b2798p7b = new Vector3D(0, 1, 0);
			Assert.True(u7630jy9.nzzstu92(look));
			look.y1611b0j = phantom;
			look.z9n5tq52 = u7630jy9.r6z2630q(phantom);
			look.ta87rq0v = raptor;
			Assert.False(u7630jy9.nzzstu92(look));

			Assert.True(u7630jy9.wtc64gqs(phantom, 100));
			liqp5wia fresco = AircraftList.s1b6zns0("MiG-17PF");
			Assert.False(u7630jy9.wtc64gqs(fresco, 100));
			Assert.True(u7630jy9.wtc64gqs(fresco, -100));
			Assert.True(u7630jy9.jzl07y75(phantom, 0.5));
			liqp5wia hunter = AircraftList.s1b6zns0("Hunter1");
			Assert.Equal(u7630jy9.oruadj77, u7630jy9.r6z2630q(hunter));
			Assert.False(u7630jy9.jzl07y75(hunter, 0.99));
			Assert.True(u7630jy9.jzl07y75(hunter, 0.997));
			Assert.Equal(0.0, u7630jy9.r6z2630q(AircraftList.s1b6zns0("CF-104")));
		}

		[Fact]
		public void LookingDownIntoGroundClutterShortensTheRadarsReach()
		{
			u7630jy9.q6on171m look = new u7630jy9.q6on171m();
			look.y1611b0j = AircraftList.s1b6zns0("MiG-17PF");
			look.z9n5tq52 = u7630jy9.r6z2630q(look.y1611b0j);
			look.ta87rq0v = AircraftList.s1b6zns0("F-4E");
			look.c86k988i = 4000;
			look.s707t25x = 3000;
			look.s9aeqb04 = 5000;
			look.c0t5555w = 100;
			look.b2798p7b = new Vector3D(0, 0.8, -0.6);
			Assert.True(u7630jy9.nzzstu92(look));
			look.b2798p7b = new Vector3D(0, 0.6, -0.8);
			Assert.False(u7630jy9.nzzstu92(look));
			look.c0t5555w = 2500;
			Assert.True(u7630jy9.nzzstu92(look));
			look.c0t5555w = 100;
			look.y1611b0j = AircraftList.s1b6zns0("F-4E");
			Assert.True(u7630jy9.nzzstu92(look));

			u7630jy9.rrrkgmx1 site = new u7630jy9.rrrkgmx1();
			site.o3k0c61s = new qusno486();
			site.o3k0c61s.uhmo8b2d = 40000;
			site.o3k0c61s.l0no03rn = 500;
			site.llugelb8 = look.ta87rq0v;
			site.fk1n88le = 1000;
			site.zasf15ac = 30000;
			Assert.True(u7630jy9.sf2b257p(site));
			site.fk1n88le = 100;
			Assert.False(u7630jy9.sf2b257p(site));
		}

		[Fact]
		public void AnAircraftsEquipmentReadsAsText()
		{
			liqp5wia raptor = AircraftList.s1b6zns0("F-22A");
			Assert.Equal((float)(raptor.ca0k58i7 / (raptor.izs6k2yl * 9.80665)), AircraftStats.thrustToWeight(raptor));
			Assert.Equal(0f, AircraftStats.powerToWeight(raptor));
			Assert.Equal("1x 20mm M61A2 Vulcan cannon", AircraftStats.gunName(raptor, 0));
			Assert.Equal("6x AIM-120C AMRAAM", AircraftStats.missileName(raptor, 1));
			Assert.Equal(string.Empty, AircraftStats.missileName(raptor, 2));
			Assert.Equal(raptor.j08bi981(0).btvtqyzp, AircraftStats.i6toie4x(raptor, 0));
			Assert.Equal(fzb223xt.vwv6s959.k835c70r, AircraftStats.i6toie4x(raptor, 2));
			Assert.Equal("AN/APG-77 radar", AircraftStats.v4n6p5v2(raptor));
			Assert.Equal("ECM, RWR, 6 decoys", AircraftStats.we75e2q4(raptor));
			Assert.Equal("Stealth, RWR, 6 decoys", AircraftStats.countermeasures(raptor));

			liqp5wia hunter = AircraftList.s1b6zns0("Hunter1");
			Assert.Equal("4x 30mm ADEN Mk.4 cannons", AircraftStats.gunName(hunter, 0));
			Assert.Equal("None", AircraftStats.missileName(hunter, 0));
			Assert.Equal("ARI 5820 ranging radar", AircraftStats.v4n6p5v2(hunter));
			Assert.Equal("None", AircraftStats.countermeasures(hunter));
			Assert.Equal("None", AircraftStats.gunName(AircraftList.s1b6zns0("CF-104"), 0));
			Assert.Equal("ECM pod, RWR", AircraftStats.we75e2q4(AircraftList.s1b6zns0("F-4E")));
			Assert.Equal("RWR (tail-only)", AircraftStats.we75e2q4(AircraftList.s1b6zns0("MiG-17PF")));

			liqp5wia podded = (liqp5wia)Activator.CreateInstance(hunter.GetType());
			podded.uct3z70m = "Rocket_68mm";
			podded.vm1vu162 = 19;
			podded.d341mh1m = new Vector3D[] { new Vector3D(-2, 0, -1), new Vector3D(2, 0, -1) };
			Assert.Equal("38x 68mm rocket", AircraftStats.rocketName(podded));
			Assert.Equal(string.Empty, AircraftStats.rocketName(hunter));
		}

		static tx15444k Site(qusno486 data)
		{
			k41h7698 setup = Spawn(null, new Vector3D(0, 0, 100), 0);
			setup.oua06kq2 = data;
			setup.unsr6ye4 = h87890pk.p18e8469.Veteran;
			return new tx15444k(setup);
		}

		static cim34964 Intruder(Vector3D position, double heading)
		{
			return new cim34964(Spawn(AircraftList.s1b6zns0("F-4E"), position, heading));
		}

		[Fact]
		public void AGunSiteLeadsItsTargetMoreBurstByBurstWithinItsPitchLimit()
		{
			qusno486 data = new qusno486();
			data.u6gg61o8 = 12000;
			data.d5357806 = true;
			data.nog0qkab = new Vector3D(0, 0, 2);
			data.u6kb71p5 = new Vector3D(0, 0.5, 0.5);
			data.f52m6u2k = 1.0;
			data.c6142lm9 = 0.8;
			data.v49pa9ug = -0.05;
			data.sq3tg8i6 = 0.2;
			data.x58i2z63 = FighterPlanforms.GetPlanformByName("20MM_M168");
			data.t8v54ea1 = new Vector3D[] { new Vector3D(0, 2, 0) };
			data.uph740mf = 3000;
			tx15444k site = Site(data);
			cim34964 target = Intruder(new Vector3D(300, 2000, 600), -System.Math.PI / 2);
			site.flightModel.dc82l4ro(target);

			int bursts = 0;
			double lead = 0;
			for (double time = 0; time < 20; time += 0.05)
			{
				bool firing = site.state.z7a1pu33;
				site.Update(0.05);
				target.quc4mf99.Update(0.05);
				Assert.True(site.state.psnr4621 <= data.sq3tg8i6);
				if (site.state.z7a1pu33 && !firing)
				{
					bursts++;
					Angles3D sight = new Angles3D();
					sight.SetFromVector(target.quc4mf99.position - site.flightModel.c202m265.position);
					Assert.True(sight.yaw - site.flightModel.ajwtjkm1.yaw > lead);
					lead = sight.yaw - site.flightModel.ajwtjkm1.yaw;
				}
			}
			Assert.True(bursts >= 3);
			Assert.False(site.state.z7a1pu33);
			Assert.Equal(0.0, site.state.p9tq7886);
		}
	}
}
