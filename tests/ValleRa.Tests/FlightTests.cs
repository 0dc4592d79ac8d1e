using ValleRa.Math;
using ValleRa.Physics;
using Xunit;

namespace ValleRa.Tests
{
	public class FlightTests
	{
		const double Step = 0.02;

		static cim34964 Spawn(double x, double y, double z, double yaw, bool player, h87890pk.p18e8469 skill)
		{
			return Spawn(new m77eh4b9(), x, y, z, yaw, player, skill);
		}

		static cim34964 Spawn(m77eh4b9 owner, double x, double y, double z, double yaw, bool player, h87890pk.p18e8469 skill)
		{
			return new cim34964(Setup("F-4J", owner, x, y, z, yaw, player, skill));
		}

		static k41h7698 Setup(string type, m77eh4b9 owner, double x, double y, double z, double yaw, bool player, h87890pk.p18e8469 skill)
		{
			k41h7698 setup = new k41h7698();
			setup.uti8u5sg = AircraftList.s1b6zns0(type);
			setup.ks4npznl = owner;
			setup.a2i8pql7 = new RigidBody();
			setup.a2i8pql7.position = new Vector3D(x, y, z);
			setup.a2i8pql7.SetAngles(new Angles3D(yaw, 0, 0));
			setup.isPlayer = player;
			setup.r0a0zfz5 = 0.5;
			setup.unsr6ye4 = skill;
			return setup;
		}

		static void Fly(double seconds, params cim34964[] aircraft)
		{
			for (int i = 0; i < (int)(seconds / Step); i++)
			{
				foreach (cim34964 a in aircraft)
					a.xlc5rh27(Step);
			}
		}

		[Fact]
		public void AFlightModelIsBuiltFromItsSpawnSetup()
		{
			cim34964 player = Spawn(0, 0, 3000, 0, true, h87890pk.p18e8469.Novice);
			liqp5wia f4j = player.sfs795qs;
			Assert.Equal(f4j.q1ku9o24() + 0.5 * f4j.eis4v7kn, player.quc4mf99.GetMass(), 6);
			Assert.Equal(10, player.m17t797e.Pitch.fh9i14qj);
			Assert.Equal(h87890pk.p18e8469.vz8nlfvu, player.on52fo66.SkillLevel);
			Assert.Equal(f4j.x6lq3n9r, player.t4v79cv3.d523yj8r, 6);
			Assert.Equal(3000, player.t4v79cv3.g36bqfcg);

			cim34964 ai = Spawn(0, 0, 3000, 0, false, h87890pk.p18e8469.Novice);
			Assert.Equal(f4j.sy6vzg0w, ai.m17t797e.Pitch.fh9i14qj);
			Assert.Equal(h87890pk.p18e8469.Novice, ai.on52fo66.SkillLevel);
			Assert.True(ai.on52fo66.MinSpeed > player.on52fo66.MinSpeed);
		}

		[Fact]
		public void FullThrottleAcceleratesAndPullingUpLoadsWithinTheGLimit()
		{
			cim34964 f4j = Spawn(0, 0, 3000, 0, true, h87890pk.p18e8469.Expert);
			f4j.m17t797e.Throttle.e1r6q888 = 1;
			Fly(10, f4j);
			Assert.True(f4j.t4v79cv3.d523yj8r > f4j.sfs795qs.x6lq3n9r + 30);
			Assert.InRange(f4j.t4v79cv3.fjazye07, 0.8, 1.2);

			f4j.m17t797e.Pitch.e1r6q888 = -1;
			Fly(1, f4j);
			Assert.InRange(f4j.t4v79cv3.fjazye07, 4, f4j.t4v79cv3.w2z59166);
			Assert.True(f4j.quc4mf99.GetAngles().pitch > 0.15);
		}

		[Fact]
		public void StoredControlsReplayTheSameFlight()
		{
			PlayerProfile.nla503i4 = true;
			try
			{
				m77eh4b9 recorder = new m77eh4b9();
				m77eh4b9 player = new m77eh4b9();
				recorder.hn7x90yv = 0;
				player.hn7x90yv = 0;
				player.y5a917jr = true;
				cim34964 recorded = Spawn(recorder, 0, 0, 3000, 0, true, h87890pk.p18e8469.Expert);
				cim34964 replayed = Spawn(player, 0, 0, 3000, 0, true, h87890pk.p18e8469.Expert);
				Assert.Null(replayed.on52fo66);
				recorded.m17t797e.Throttle.e1r6q888 = 1;
				for (int i = 0; i < 500; i++)
				{
					recorded.m17t797e.Pitch.e1r6q888 = i < 200 ? -0.4 : 0.1;
					recorded.m17t797e.Roll.e1r6q888 = i < 100 ? 0.5 : -0.2;
					recorded.m17t797e.Yaw.e1r6q888 = 0.3;
					recorded.m17t797e.Airbrake.e1r6q888 = i > 300 ? 1 : 0;
					recorded.xlc5rh27(Step);
					player.rpqa7kh6 = recorder.rpqa7kh6;
					player.kv0vfsre = recorder.kv0vfsre;
					player.p88vd5t0 = recorder.p88vd5t0;
					replayed.xlc5rh27(Step);
				}
				Assert.True(recorder.p88vd5t0);
				Assert.Equal(0.1, recorder.rpqa7kh6.x);
				Assert.Equal(0, (replayed.quc4mf99.position - recorded.quc4mf99.position).GetMagnitude(), 6);
				Assert.Equal(recorded.t4v79cv3.abjt0lmi, replayed.t4v79cv3.abjt0lmi, 9);
			}
			finally
			{
				PlayerProfile.nla503i4 = false;
			}
		}

		[Fact]
		public void ControlInputsMoveTowardsTheirTargetsAtTheirRates()
		{
			zd2x179p controls = new zd2x179p();
			controls.Pitch.fh9i14qj = 2;
			controls.Pitch.e1r6q888 = -1;
			controls.Throttle.fh9i14qj = 0.5;
			controls.Throttle.e1r6q888 = 1;
			controls.lqup6im3(0.1);
			Assert.Equal(-0.2, controls.Pitch.kxi9g32u, 12);
			Assert.Equal(0.05, controls.Throttle.kxi9g32u, 12);
			for (int i = 0; i < 10; i++)
				controls.lqup6im3(0.1);
			Assert.Equal(-1, controls.Pitch.kxi9g32u);
			Assert.Equal(0.55, controls.Throttle.kxi9g32u, 12);
			controls.Pitch.e1r6q888 = 0.1;
			controls.lqup6im3(1);
			Assert.Equal(0.1, controls.Pitch.kxi9g32u);
		}

		// A fighter flown by an expert, built as the world builds it: its pilot knows its weapons from its definition, an F-100A's
		// guns or an F-4J's missiles.
		static cim34964 Fighter(string type, double x, double y, double yaw, cim34964 target)
		{
			AircraftObject aircraft = new UnityEngine.GameObject(type).AddComponent<AircraftObject>();
			aircraft.Init(Setup(type, new m77eh4b9(), x, y, 3000, yaw, false, h87890pk.p18e8469.Expert));
			cim34964 fighter = aircraft.flightModel;
			fighter.m17t797e.Throttle.e1r6q888 = 0.6;
			if (target != null)
				fighter.on52fo66.SetTarget(target);
			return fighter;
		}

		static double Range(cim34964 a, cim34964 b)
		{
			return (b.quc4mf99 - a.quc4mf99).GetMagnitude();
		}

		[Fact]
		public void TheAIPilotClosesOnATargetAndAttacksItWithItsGun()
		{
			cim34964 target = Fighter("F-100A", 0, 3000, 0, null);
			cim34964 fighter = Fighter("F-100A", 0, 0, 0, target);
			bool pursued = false;
			bool tracked = false;
			for (int i = 0; i < 3000; i++)
			{
				Fly(Step, fighter, target);
				pursued |= fighter.on52fo66.CurrentManeuver == AICombatPilot.Maneuver.Pursuit;
				tracked |= fighter.on52fo66.CurrentManeuver == AICombatPilot.Maneuver.GunAttack && fighter.m17t797e.pb04en74;
			}
			Assert.True(pursued && tracked);
			Assert.True(Range(fighter, target) < System.Math.Sqrt(fighter.on52fo66.SkillParams.pz79cn4c));
		}

		[Fact]
		public void AGunAttackPutsTheNoseOnTheTargetAndTracksIt()
		{
			cim34964 target = Fighter("F-100A", 100, 500, 0, null);
			cim34964 fighter = Fighter("F-100A", 0, 0, 0, target);
			fighter.on52fo66.SkillParams.x6r9wr45 = 1e9;
			Assert.True(fighter.on52fo66.SetManeuver(AICombatPilot.Maneuver.GunAttack));
			bool tracked = false;
			for (int i = 0; i < 500; i++)
			{
				Fly(Step, fighter, target);
				tracked |= fighter.m17t797e.pb04en74 && fighter.quc4mf99.GetAngleOffset(target.quc4mf99 - fighter.quc4mf99) > 0.99;
			}
			Assert.Equal(AICombatPilot.Maneuver.GunAttack, fighter.on52fo66.CurrentManeuver);
			Assert.True(tracked);
		}

		[Fact]
		public void UnderOverrideThePlayersAircraftLevelsOffAndHoldsAltitudeAndSpeed()
		{
			cim34964 player = Spawn(0, 0, 3000, 0, true, h87890pk.p18e8469.Expert);
			player.m17t797e.nd566l47 = true;
			player.quc4mf99.SetAngles(new Angles3D(0, 0.3, 1));
			player.quc4mf99.SetVelocity(player.quc4mf99.velocity.GetMagnitude() * player.quc4mf99.GetOrientationVectorJ());
			double speed = player.t4v79cv3.d523yj8r;
			Fly(60, player);
			Assert.Equal(AICombatPilot.Maneuver.Default, player.on52fo66.CurrentManeuver);
			Assert.InRange(player.quc4mf99.position.z, 2990, 3010);
			Assert.InRange(player.quc4mf99.velocity.z, -1, 1);
			Assert.InRange(player.t4v79cv3.d523yj8r, speed - 5, speed + 5);
			Assert.InRange(player.quc4mf99.GetAngles().roll, -0.02, 0.02);
		}

		[Fact]
		public void ExtendingTurnsAwayFromTheTargetAndHoldsTheHeading()
		{
			cim34964 target = Fighter("F-4J", 0, 3000, 0, null);
			cim34964 fighter = Fighter("F-4J", 0, 0, 0, target);
			fighter.on52fo66.SkillParams.x6r9wr45 = 1e9;
			Fly(Step, fighter);
			fighter.on52fo66.SetManeuver(AICombatPilot.Maneuver.Extend);
			Fly(60, fighter);
			Assert.Equal(AICombatPilot.Maneuver.Extend, fighter.on52fo66.CurrentManeuver);
			Assert.InRange(Angle.Normalize(fighter.t4v79cv3.abjt0lmi - System.Math.PI), -0.05, 0.05);
			Assert.Equal(1, fighter.m17t797e.Throttle.kxi9g32u);
			Assert.True(fighter.quc4mf99.velocity.z > 10);
		}

		[Fact]
		public void TooSlowDivesAtTenDegreesUntilFastEnough()
		{
			cim34964 fighter = Fighter("F-4J", 0, 0, 0, null);
			fighter.on52fo66.MinSpeed = 200;
			double lowest = 0;
			Fly(3 * Step, fighter);
			Assert.Equal(AICombatPilot.Maneuver.GainSpeed, fighter.on52fo66.CurrentManeuver);
			for (int i = 0; i < 1500 && fighter.on52fo66.CurrentManeuver != AICombatPilot.Maneuver.Default; i++)
			{
				Fly(Step, fighter);
				lowest = System.Math.Min(lowest, fighter.quc4mf99.GetAngles().pitch);
			}
			Assert.Equal(AICombatPilot.Maneuver.Default, fighter.on52fo66.CurrentManeuver);
			Assert.True(fighter.t4v79cv3.d523yj8r > 220);
			Assert.InRange(lowest, -0.25, -0.15);
		}

		[Fact]
		public void TooLowInADescentPullsUpSteeplyAndClimbsAway()
		{
			cim34964 fighter = Spawn(0, 0, 100, 0, false, h87890pk.p18e8469.Expert);
			fighter.on52fo66.SkillParams.x6r9wr45 = 1e9;
			fighter.on52fo66.SkillParams.ocd2wi41 = 1000;
			fighter.m17t797e.Throttle.e1r6q888 = 0.6;
			fighter.quc4mf99.SetAngles(new Angles3D(0, -0.05, 0));
			fighter.quc4mf99.SetVelocity(fighter.quc4mf99.velocity.GetMagnitude() * fighter.quc4mf99.GetOrientationVectorJ());
			double lowest = 100;
			double steepest = 0;
			bool pulledUp = false;
			for (int i = 0; i < 1500 && fighter.on52fo66.CurrentManeuver != AICombatPilot.Maneuver.Default; i++)
			{
				Fly(Step, fighter);
				pulledUp |= fighter.on52fo66.CurrentManeuver == AICombatPilot.Maneuver.PullUp;
				lowest = System.Math.Min(lowest, fighter.quc4mf99.position.z);
				steepest = System.Math.Max(steepest, fighter.quc4mf99.GetAngles().pitch);
			}
			Assert.True(pulledUp);
			Assert.Equal(AICombatPilot.Maneuver.Default, fighter.on52fo66.CurrentManeuver);
			Assert.True(lowest > 80);
			Assert.True(steepest > 0.6);
			Assert.True(fighter.quc4mf99.position.z > fighter.on52fo66.SkillParams.ocd2wi41);
		}

		[Fact]
		public void TheAircraftStopsAtTheCeiling()
		{
			cim34964 f4j = Spawn(0, 0, 24000, 0, true, h87890pk.p18e8469.Expert);
			f4j.quc4mf99.SetAngles(new Angles3D(0, 0.5, 0));
			f4j.quc4mf99.SetVelocity(600 * f4j.quc4mf99.GetOrientationVectorJ());
			Fly(2, f4j);
			Assert.Equal(24384, f4j.quc4mf99.position.z);
			Assert.Equal(24384, f4j.t4v79cv3.rrb92b7q);
		}

		[Fact]
		public void AboveMachPointNineOrHighUpTheGLimitAndCornerSpeedFall()
		{
			cim34964 f4j = Spawn(0, 0, 3000, 0, true, h87890pk.p18e8469.Expert);
			Fly(Step, f4j);
			Assert.Equal(f4j.sfs795qs.bx3qi928, f4j.t4v79cv3.w2z59166);
			Assert.Equal(f4j.sfs795qs.t7q7s6id, f4j.t4v79cv3.hi615ns7);
			f4j.quc4mf99.SetVelocity(1.3 * Environment.Atmosphere.GetSpeedOfSound(3000) * f4j.quc4mf99.GetOrientationVectorJ());
			Fly(2 * Step, f4j);
			Assert.Equal(6.5, f4j.t4v79cv3.w2z59166);

			cim34964 high = Spawn(0, 0, 11000, 0, true, h87890pk.p18e8469.Expert);
			Fly(Step, high);
			double corner = 0.9 * Environment.Atmosphere.GetSpeedOfSound(11000) * Environment.Atmosphere.GetSqrtDensityRatio(11000);
			double scale = corner / high.sfs795qs.t7q7s6id;
			Assert.Equal(corner, high.t4v79cv3.hi615ns7, 9);
			Assert.Equal(high.sfs795qs.bx3qi928 * scale * scale, high.t4v79cv3.w2z59166, 9);
		}

		[Fact]
		public void APausedOrDestroyedAircraftDoesNotMove()
		{
			cim34964 f4j = Spawn(0, 0, 3000, 0, false, h87890pk.p18e8469.Expert);
			GameSession.r36n7b2p = true;
			try
			{
				Fly(1, f4j);
			}
			finally
			{
				GameSession.r36n7b2p = false;
			}
			f4j.t4v79cv3.rb2u441g = true;
			Fly(1, f4j);
			Assert.Equal(new Vector3D(0, 0, 3000), f4j.quc4mf99.position);
			Assert.Equal(AICombatPilot.Maneuver.None, f4j.on52fo66.CurrentManeuver);
		}

		[Fact]
		public void ThePlayerHasTheRudderOnlyWithTheRudderSetting()
		{
			cim34964 coordinated = Spawn(0, 0, 3000, 0, true, h87890pk.p18e8469.Expert);
			cim34964 rudder = Spawn(0, 0, 3000, 0, true, h87890pk.p18e8469.Expert);
			coordinated.m17t797e.Yaw.e1r6q888 = 1;
			rudder.m17t797e.Yaw.e1r6q888 = 1;
			PlayerProfile.nla503i4 = false;
			Fly(2, coordinated);
			PlayerProfile.nla503i4 = true;
			try
			{
				Fly(2, rudder);
			}
			finally
			{
				PlayerProfile.nla503i4 = false;
			}
			Assert.InRange(coordinated.t4v79cv3.abjt0lmi, -0.001, 0.001);
			Assert.True(System.Math.Abs(rudder.t4v79cv3.abjt0lmi) > 0.02);
		}

		static cim34964 FlyManeuver(AICombatPilot.Maneuver maneuver, cim34964 target, double speed, double seconds)
		{
			cim34964 fighter = Fighter("F-4J", 0, 0, 0, target);
			fighter.t4v79cv3.HasOtherWeapon = true;
			fighter.on52fo66.SkillParams.x6r9wr45 = 1e9;
			fighter.quc4mf99.SetVelocity(speed * fighter.quc4mf99.GetOrientationVectorJ());
			Fly(Step, fighter, target);
			fighter.on52fo66.SetManeuver(maneuver);
			Assert.Equal(maneuver, fighter.on52fo66.CurrentManeuver);
			Fly(seconds, fighter, target);
			return fighter;
		}

		[Fact]
		public void TheWrittenManeuversFlyAsTheirNamesSay()
		{
			AICombatPilot.Maneuver[] towards = { AICombatPilot.Maneuver.ShortRangeMissileAttack, AICombatPilot.Maneuver.MediumRangeMissileAttack, AICombatPilot.Maneuver.OtherWeaponAttack, AICombatPilot.Maneuver.Intercept, AICombatPilot.Maneuver.Pursuit, AICombatPilot.Maneuver.Turn };
			foreach (AICombatPilot.Maneuver maneuver in towards)
			{
				cim34964 target = Fighter("F-4J", 3000, 1000, Angle.halfPi, null);
				cim34964 fighter = FlyManeuver(maneuver, target, 200, 15);
				Assert.True(fighter.quc4mf99.GetAngleOffset(target.quc4mf99 - fighter.quc4mf99) > 0.95, maneuver.ToString());
			}

			cim34964 ahead = Fighter("F-4J", 0, 5000, 0, null);
			cim34964 zoom = FlyManeuver(AICombatPilot.Maneuver.Zoom, ahead, 300, 6);
			Assert.True(zoom.quc4mf99.GetAngles().pitch > 0.8);
			Fly(20, zoom, ahead);
			Assert.Equal(AICombatPilot.Maneuver.Default, zoom.on52fo66.CurrentManeuver);

			cim34964 yoyo = FlyManeuver(AICombatPilot.Maneuver.HighYoYo, ahead, 300, 5);
			Assert.True(yoyo.quc4mf99.position.z > ahead.quc4mf99.position.z + 300);

			cim34964 behind = Fighter("F-4J", 0, -2000, 0, null);
			cim34964 dive = FlyManeuver(AICombatPilot.Maneuver.DiveAway, behind, 200, 20);
			cim34964 climb = FlyManeuver(AICombatPilot.Maneuver.ClimbAway, behind, 250, 20);
			Assert.True(dive.quc4mf99.position.z < 2000 && climb.quc4mf99.position.z > 3500);
			Assert.True(Range(dive, behind) > 2000 && Range(climb, behind) > 2000);
		}
	}
}
