using System;
using System.Collections.Generic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValleRa.Tests
{
	public class AircraftTests
	{
		[Fact]
		public void EveryDefinitionIsListedWithItsTablesAndDerivedValues()
		{
			List<Type> listed = new List<Type>();
			for (int i = 0; i < AircraftList.f7200dak(); i++)
			{
				liqp5wia aircraft = AircraftList.AtIndex(i);
				listed.Add(aircraft.GetType());
				Assert.Equal(i, AircraftList.c65dj7tj(aircraft.w644g5m0));
				Assert.True(aircraft.k958kly2.GetSize() > 0 && aircraft.dohq5x42 != null && aircraft.bl7i5f38.GetSize() > 0, aircraft.w644g5m0);
				Assert.True(aircraft.u44n9482.GetSize() > 0 && aircraft.r7y7k55s.GetSize() > 0, aircraft.w644g5m0);
				Assert.True(aircraft.izs6k2yl > aircraft.u6gg61o8 + aircraft.eis4v7kn, aircraft.w644g5m0);
				Assert.True(aircraft.x8y95l78 > 0 && aircraft.t7q7s6id > aircraft.x8y95l78 && aircraft.x6lq3n9r > 0, aircraft.w644g5m0);
				Assert.True(aircraft.cl3v62d3 > 0 && aircraft.cl3v62d3 < 1 && aircraft.egxm6gao > 0, aircraft.w644g5m0);
			}
			Assert.Equal(AircraftList.c65dj7tj("MiG-27_aa"), AircraftList.v26v1u62());
			foreach (Type type in ArmamentTests.ConcreteTypes(typeof(liqp5wia)))
			{
				Assert.True(listed.Exists(t => type.IsAssignableFrom(t)), type.Name);
			}
		}

		[Fact]
		public void MasterListFindsFiltersByYearAndSteps()
		{
			int f4j = AircraftList.c65dj7tj("f-4j");
			Assert.Equal("F-4J", AircraftList.se6x990v(f4j));
			Assert.Same(AircraftList.AtIndex(f4j), AircraftList.s1b6zns0("F-4J"));
			Assert.Null(AircraftList.s1b6zns0("F-4X"));

			int hunter1 = AircraftList.c65dj7tj("Hunter1");
			int hunter2 = AircraftList.c65dj7tj("Hunter2");
			AircraftList.Build(1955, false, 0);
			List<int> shown = new List<int>();
			for (int i = 0; i < AircraftList.g435vh08(); i++)
			{
				shown.Add(AircraftList.mmxuavk0(i));
				liqp5wia aircraft = AircraftList.AtIndex(shown[i]);
				Assert.True(aircraft.pec09tgt <= 1955 && !aircraft.q41brd93, aircraft.w644g5m0);
			}
			Assert.Contains(hunter1, shown);
			Assert.DoesNotContain(hunter2, shown);
			Assert.DoesNotContain(f4j, shown);
			int at = shown.IndexOf(hunter1);
			Assert.Equal(hunter1, AircraftList.ClampIndex(hunter2));
			Assert.Equal(shown[at + 1], AircraftList.NextIndex(hunter2));
			Assert.Equal(shown[0], AircraftList.NextIndex(shown[shown.Count - 1]));
			Assert.Equal(shown[shown.Count - 1], AircraftList.uduracpb(shown[0]));

			AircraftList.Build(1955, true, 0);
			Assert.Equal(hunter2, AircraftList.NextIndex(hunter1));
		}

		[Fact]
		public void F4JDerivedValuesMatchFiguresWorkedFromItsData()
		{
			// empty 13960.9 + fuel 6163.1 + 2 crew x 90 + 4 AIM-9G x 89.36 + 4 AIM-7E-2 x 193.69
			liqp5wia f4j = AircraftList.s1b6zns0("F-4J");
			Assert.Equal(21436.2, f4j.izs6k2yl, 6);
			Assert.Equal(15273.1, f4j.q1ku9o24(), 6);
			// span 11.79^2 / area 49.24
			Assert.Equal(2.822991, f4j.h8kceg15, 6);
			Assert.Equal(283.52762, f4j.GetWingLoading(), 4);
			// sqrt(2 W / (1.225 S (0.0116 + 3.388 x 23.39 deg))), W = 15273.1 x 9.80665; corner at 8.5 g
			Assert.Equal(59.672296, f4j.x8y95l78, 5);
			Assert.Equal(173.97314, f4j.t7q7s6id, 4);
			// CL = sqrt(0.0206 / (3 / (pi 0.564 AR)))
			Assert.Equal(163.69701, f4j.x6lq3n9r, 4);
			// 0.2 (23 - 5) / 55 + 0.41 D / 6.5 + 0.28 (0.05 x 3 decoys + 40 % ECM) + 0.19 x RWR 2 / 10, D = 3.96299
			Assert.Equal(51, f4j.agilityRating);
			// the 1974 upgrade's own ECM (50 %) and decoys (6)
			Assert.Equal(58, AircraftList.s1b6zns0("F-4J_74").agilityRating);
		}
	}
}
