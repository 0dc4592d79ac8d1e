/*
 * Keeps a master list of aircraft objects in the fixed order set by Initialize, and a filtered
 * list of master-list indexes that Build fills from a year and two flags. s1b6zns0, c65dj7tj,
 * se6x990v, AtIndex, f7200dak, v26v1u62 and Build fill the master list on first use. g435vh08,
 * mmxuavk0, NextIndex, uduracpb and ClampIndex read only the filtered list, which is null until
 * Build runs, so Build must come first. The navigation members turn a master index into a filtered
 * position with FindFilteredIndex, step or clamp there, and hand back a master index. The second
 * class holds the user enum and maps each value to a display string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValleRa
{
	public static class AircraftList
	{
		//flag that gets set if Initialize() has been called:
		private static bool initialized;
		//list of all aircraft/weapons:
		private static List<liqp5wia> items;
		//an abbreviated list of master list indexes which pass the current filter:
		private static List<int> filteredIndexes = null;
		//*******************
		//public static methods
		//*******************
		//return the class instance containing data for the given item, or null if not
		//found:
		public static liqp5wia s1b6zns0(string typeName)
		{
			// the first call to any of the lazily initializing members fills the master list;
			// later calls reuse it.
			if (!AircraftList.initialized)
			{
				AircraftList.Initialize();
			}
			foreach (liqp5wia item in AircraftList.items)
			{
				// matching is ordinal and ignores case, so "f-100a" matches "F-100A"; with
				// duplicate type names the first in master-list order wins.
				if (item.w644g5m0.Equals(typeName, StringComparison.OrdinalIgnoreCase))
				{
					return item;
				}
			}
			return null;
		}

		//return the list index for the item with the given name, or -1 if not found:
		public static int c65dj7tj(string typeName)
		{
			if (!AircraftList.initialized)
			{
				AircraftList.Initialize();
			}
			// the count follows master-list positions, so the result can go straight to AtIndex or
			// se6x990v, and -1 makes AtIndex return null.
			int index = 0;
			foreach (liqp5wia item in AircraftList.items)
			{
				if (item.w644g5m0.Equals(typeName, StringComparison.OrdinalIgnoreCase))
				{
					return index;
				}
				index++;
			}
			return -1;
		}

		//returns the typename at the given master list index, or null:
		public static string se6x990v(int index)
		{
			if (!AircraftList.initialized)
			{
				AircraftList.Initialize();
			}
			// unlike AtIndex there is no range check here, so the index must lie in 0..count-1 or
			// the List indexer throws ArgumentOutOfRangeException.
			liqp5wia item = AircraftList.items[index];
			if (item != null)
			{
				return item.w644g5m0;
			}
			return null;
		}

		//returns the class instance at the given index, or null:
		public static liqp5wia AtIndex(int index)
		{
			//initialize if needed:
			if (!AircraftList.initialized)
			{
				AircraftList.Initialize();
			}
			//validate index value:
			if (index >= 0 && index < AircraftList.items.Count)
			{
				return AircraftList.items[index];
			}
			return null;
		}

		//returns the total number of managed items:
		public static int f7200dak()
		{
			//initialize if needed:
			if (!AircraftList.initialized)
			{
				AircraftList.Initialize();
			}
			// counts every entry, whether or not Build let it through.
			return AircraftList.items.Count;
		}

		//return the number of aircraft items at the start of the master list:
		public static int v26v1u62()
		{
			//initialize if needed:
			if (!AircraftList.initialized)
			{
				AircraftList.Initialize();
			}
			int count = 0;
			foreach (liqp5wia item in AircraftList.items)
			{
				// only the leading run of entries with s6r6p6tp false is counted; flags false,
				// false, true, false give 2, because the loop stops at the first true.
				if (!item.s6r6p6tp)
				{
					count++;
				}
				else
				{
					break;
				}
			}
			return count;
		}

		//initialize the filtered list:
		public static void Build(int year, bool includeAll, int option)
		{
			if (!AircraftList.initialized)
			{
				AircraftList.Initialize();
			}
			// each call replaces the previous filtered list; indexes are added in ascending master
			// order, which FindFilteredIndex relies on.
			AircraftList.filteredIndexes = new List<int>();
			for (int i = 0; i < AircraftList.items.Count; i++)
			{
				liqp5wia item = AircraftList.items[i];
				// year -1 turns off the year test, includeAll turns off the q41brd93 test, and
				// entries with s6r6p6tp set are always left out; with year 1960 an entry with
				// pec09tgt 1962 is skipped.
				if ((year == -1 || item.pec09tgt <= year) && (includeAll || !item.q41brd93) && !item.s6r6p6tp)
				{
					AircraftList.filteredIndexes.Add(i);
				}
			}
		}

		//returns the number of indexes in the partial list:
		public static int g435vh08()
		{
			// this reads the list Build creates, so calling it before any Build throws
			// NullReferenceException.
			return AircraftList.filteredIndexes.Count;
		}

		//returns the (actual) master list index for the given filtered index:
		public static int mmxuavk0(int filteredIndex)
		{
			// filteredIndex must be in 0..g435vh08()-1; the result is a master-list index for
			// AtIndex.
			return AircraftList.filteredIndexes[filteredIndex];
		}

		//returns the next actual index given the real master list index:
		public static int NextIndex(int masterIndex)
		{
			//check the current filtered index:
			int index = AircraftList.FindFilteredIndex(masterIndex);
			//increment filtered index:
			index++;
			//if value goes out of bounds, reset to index 0 in the filtered list:
			if (index >= AircraftList.filteredIndexes.Count)
			{
				// with filtered list [2, 5, 9], master index 9 is position 2, stepping to 3 wraps
				// to 0 and returns 2; master 6, which is absent, maps to the position of 5 and
				// returns 9. The filtered list needs at least one entry, or the indexer below
				// throws.
				index = 0;
			}
			//return the new actual master list index:
			return AircraftList.filteredIndexes[index];
		}

		//returns the previous actual index given the real master list index:
		public static int uduracpb(int masterIndex)
		{
			//check the current filtered index:
			int index = AircraftList.FindFilteredIndex(masterIndex);
			//decrement filtered index:
			index--;
			//if value goes out of bounds, reset to last index in the filtered list:
			if (index < 0)
			{
				// with [2, 5, 9], master 2 is position 0 and wraps to the last, returning 9;
				// master 1, which is below every entry, also maps to position 0 and so also
				// returns 9.
				index = AircraftList.filteredIndexes.Count - 1;
			}
			//return the new actual master list index:
			return AircraftList.filteredIndexes[index];
		}

		//return the nearest master list index held in the filtered list for the given master list index:
		public static int ClampIndex(int masterIndex)
		{
			// with [2, 5, 9], 7 gives 5, 12 gives 9 and 1 gives 2, because positions below the
			// first entry fall back to 0; an empty filtered list throws here.
			return AircraftList.filteredIndexes[AircraftList.FindFilteredIndex(masterIndex)];
		}

		//return the filtered list position of the given master list index, or of the
		//nearest smaller index held in the filtered list:
		private static int FindFilteredIndex(int masterIndex)
		{
			//fallback index value is 0 (not found):
			int result = 0;
			//search for exact value or nearest smaller index:
			for (int i = 0; i < AircraftList.filteredIndexes.Count; i++)
			{
				//get the item index at the current search position:
				int current = AircraftList.filteredIndexes[i];
				//return this index value if found:
				if (masterIndex == current)
				{
					// an exact match returns its position at once.
					return i;
				}
				//if the value goes beyond this index, keep the last index:
				if (masterIndex > current)
				{
					// records the last entry still smaller than masterIndex while the scan moves
					// upward.
					result = i;
				}
				else
				{
					// stopping at the first larger entry is correct only because Build stores
					// indexes in ascending order.
					break;
				}
			}
			// 0 is also returned when masterIndex is below every entry or the list is empty, so
			// callers then get the first entry rather than a smaller one.
			return result;
		}
		
		//*******************
		//set up master list
		//*******************
		private static void Initialize()
		{
			// a new list is created each time; the order of the Add calls below fixes every master
			// index used by c65dj7tj, AtIndex, Build and the navigation methods, so inserting an
			// entry shifts all later indexes. It also sets the order in which g3i2g4x1's reports
			// list items, and the length of the leading run that v26v1u62 counts.
			AircraftList.items = new List<liqp5wia>();

			AircraftList.items.Add(new F_100A());
			AircraftList.items.Add(new F_100C());
			AircraftList.items.Add(new F_100C65());
			AircraftList.items.Add(new F9F());
			AircraftList.items.Add(new F9F_56());
			AircraftList.items.Add(new F11F());
			AircraftList.items.Add(new PlaneF8A());
			AircraftList.items.Add(new PlaneF8B());
			AircraftList.items.Add(new PlaneF8C());
			AircraftList.items.Add(new F8DPerformance());
			AircraftList.items.Add(new F8EPerformance());
			AircraftList.items.Add(new F8HPerformance());
			AircraftList.items.Add(new F8H69Performance());
			AircraftList.items.Add(new F8J());
			AircraftList.items.Add(new F8J69());
			AircraftList.items.Add(new F104C61());
			AircraftList.items.Add(new F104C66());
			AircraftList.items.Add(new StarfighterCF104());
			AircraftList.items.Add(new qga4efp2());
			AircraftList.items.Add(new ry9vaxm5());
			AircraftList.items.Add(new F104G());
			AircraftList.items.Add(new F104S());
			AircraftList.items.Add(new F105D());
			AircraftList.items.Add(new F105D66());
			AircraftList.items.Add(new F4BPhantom());
			AircraftList.items.Add(new F4B65Phantom());
			AircraftList.items.Add(new F4B67Phantom());
			AircraftList.items.Add(new F4CAircraft());
			AircraftList.items.Add(new F4DAircraft());
			AircraftList.items.Add(new F4D67Aircraft());
			AircraftList.items.Add(new F4D75Aircraft());
			AircraftList.items.Add(new F4E());
			AircraftList.items.Add(new F4E72());
			AircraftList.items.Add(new F4E75());
			AircraftList.items.Add(new F4EJ());
			AircraftList.items.Add(new a3cr199e());
			AircraftList.items.Add(new xyt9303q());
			AircraftList.items.Add(new u7q71999());
			AircraftList.items.Add(new vw3w55w8());
			AircraftList.items.Add(new s16d2zu7());
			AircraftList.items.Add(new F_4K_75());
			AircraftList.items.Add(new F_4M());
			AircraftList.items.Add(new F_4M_75());
			AircraftList.items.Add(new F_4M_80());
			AircraftList.items.Add(new bek1x81o());
			AircraftList.items.Add(new NF5A());
			AircraftList.items.Add(new NF5A78());
			AircraftList.items.Add(new PlaneF5E());
			AircraftList.items.Add(new F14A());
			AircraftList.items.Add(new F14A77());
			AircraftList.items.Add(new F14.F_14B(34));
			AircraftList.items.Add(new F14.F_14B_S());
			AircraftList.items.Add(new F14.F_14D(42));
			AircraftList.items.Add(new F14.F_14D_S());
			AircraftList.items.Add(new F15.F_15A());
			AircraftList.items.Add(new xp3zq46z());
			AircraftList.items.Add(new dg6iypei(28));
			AircraftList.items.Add(new ibcyqbkz(40));
			AircraftList.items.Add(new df356j18());
			AircraftList.items.Add(new i4pdht6h(20));
			AircraftList.items.Add(new F16C(26));
			AircraftList.items.Add(new F16C91Amraam(39));
			AircraftList.items.Add(new F18A(22));
			AircraftList.items.Add(new F18CHornet(32));
			AircraftList.items.Add(new F18C1992(41));
			AircraftList.items.Add(new F18ESuperHornet(56));
			AircraftList.items.Add(new F18EBlockII(72));
			AircraftList.items.Add(new F22ARaptor(76));
			AircraftList.items.Add(new HunterF1());
			AircraftList.items.Add(new HunterF2());
			AircraftList.items.Add(new HunterF4());
			AircraftList.items.Add(new HunterF5());
			AircraftList.items.Add(new HunterF6());
			AircraftList.items.Add(new HunterF6Sidewinder());
			AircraftList.items.Add(new HunterFGA9());
			AircraftList.items.Add(new LightningF1());
			AircraftList.items.Add(new LightningF1A());
			AircraftList.items.Add(new LightningF2());
			AircraftList.items.Add(new LightningF2A());
			AircraftList.items.Add(new LightningF3());
			AircraftList.items.Add(new d394bw77());
			AircraftList.items.Add(new HarrierGR1());
			AircraftList.items.Add(new HarrierGR1A());
			AircraftList.items.Add(new HarrierAV8A());
			AircraftList.items.Add(new HarrierGR3());
			AircraftList.items.Add(new SeaHarrierFRS1Flightmodel());
			AircraftList.items.Add(new HarrierAV8B(27));
			AircraftList.items.Add(new HarrierAV8BPlus(44));
			AircraftList.items.Add(new ccv39z88(68));
			AircraftList.items.Add(new un5n7y2a(71));
			AircraftList.items.Add(new mz3v48cv(70));
			AircraftList.items.Add(new Typhoon4(80));
			AircraftList.items.Add(new MystereIVA());
			AircraftList.items.Add(new SuperMystereB2());
			AircraftList.items.Add(new SuperMystereB2_60());
			AircraftList.items.Add(new w6mb1175());
			AircraftList.items.Add(new fc5njb30());
			AircraftList.items.Add(new eymu5r39());
			AircraftList.items.Add(new ork0j8d7());
			AircraftList.items.Add(new xfu9046w());
			AircraftList.items.Add(new Mirage5BA80());
			AircraftList.items.Add(new Mirage5F());
			AircraftList.items.Add(new Mirage5F75());
			AircraftList.items.Add(new RafaleMFlightmodel(60));
			AircraftList.items.Add(new RafaleM06Flightmodel(74));
			AircraftList.items.Add(new RafaleCFlightmodel(75));
			AircraftList.items.Add(new t5c3n17p());
			AircraftList.items.Add(new qce55805());
			AircraftList.items.Add(new i55z4n30());
			AircraftList.items.Add(new n8mmc30d());
			AircraftList.items.Add(new Mig19S());
			AircraftList.items.Add(new Mig21F_B());
			AircraftList.items.Add(new Mig21());
			AircraftList.items.Add(new MiG_21PF());
			AircraftList.items.Add(new MiG_21PFM());
			AircraftList.items.Add(new MiG_21S());
			AircraftList.items.Add(new MiG_21SM());
			AircraftList.items.Add(new Mig21M());
			AircraftList.items.Add(new Mig21MF());
			AircraftList.items.Add(new MiG_21bis());
			AircraftList.items.Add(new MiG_23M());
			AircraftList.items.Add(new MiG_23MF());
			AircraftList.items.Add(new MiG_23ML());
			AircraftList.items.Add(new MiG_23MLA());
			AircraftList.items.Add(new MiG_23P());
			AircraftList.items.Add(new MiG_23MLD());
			AircraftList.items.Add(new MiG27());
			AircraftList.items.Add(new MiG25P());
			AircraftList.items.Add(new MiG25PD());
			AircraftList.items.Add(new MiG29(24));
			AircraftList.items.Add(new auiopm15(30));
			AircraftList.items.Add(new e018yfz2(45));
			AircraftList.items.Add(new Su9());
			AircraftList.items.Add(new Su11Flightmodel());
			AircraftList.items.Add(new Yak36M());
			AircraftList.items.Add(new Yak38());
			AircraftList.items.Add(new ph70t66v());
			AircraftList.items.Add(new T50(90));
			AircraftList.items.Add(new MiG27AA());

			// the flag is set only after every Add succeeds, so if a constructor throws, the next
			// call starts over with a fresh list.
			AircraftList.initialized = true;
		}
	}
	//holder of the nation (user) enum and its display names:
	public static class k3xs0is5
	{
		/// <summary>
		/// members have no explicit values, so their underlying ints follow declaration order from
		/// 0; inserting one in the middle renumbers all later members wherever the numbers are
		/// stored or compared as ints.
		/// </summary>
		public enum vw7djewh
		{
			USAF, USAF_OLD, USN, USMC, RAF, ROYALNAVY,
			WGERMANY, FRANCE, FRENCHNAVY, ITALY, CANADA, CANADA_OLD,
			GREECE, TURKEY, BELGIUM, SWEDEN, FINLAND, TAIWAN,
			JAPAN, SVIETNAM, SKOREA, ISRAEL, IRAN_OLD, PAKISTAN,
			AUSTRALIA, NEWZEALAND, SPAIN, NETHERLANDS, NORWAY, DENMARK,
			BRAZIL, THAILAND, SAUDIARABIA, KUWAIT, WGERMANNAVY, AUSTRALIANNAVY,
			AUSTRIA, SWISS, SINGAPORE, SOUTHAFRICA, RHODESIA, ETHIOPIA,
			CHAD, SYEMEN, OMAN, OMAN_OLD, PHILIPPINES, PORTUGAL,
			UKRAINE, GEORGIA, AZERBAIJAN, MOLDOVA, COLOMBIA, PERU,
			BOLIVIA, CHILE, PARAGUAY, URUGUAY, HONDURAS, MEXICO,
			BRAZILIANNAVY, MOROCCO, BOTSWANA, TUNISIA, BAHRAIN, QATAR,
			UAE, CROATIA, MACEDONIA, SLOVENIA, ESTONIA, LATVIA,
			LITHUANIA, SPAINISHNAVY, ITALIANNAVY, THAINAVY, NETHERLANDSNAVY, LAOS,
			LAOS_OLD, CAMEROON, GABON, GHANA, IVORYCOAST, KENYA,
			TOGO, ZAIRE, ZAIRE_OLD71, ZAIRE_OLD, ZIMBABWE, DOMINICANREPUBLIC,
			GERMANY_NEW, SOVIET, POLAND, EGERMANY, CZECHOSLOVAKIA, CZECH_OLD,
			ROMANIA, BULGARIA, HUNGARY, RUSSIA_NEW, SOVIET_PVO, SOVIET_NAVY,
			RUSSIAN_NAVY
		}

		//returns the display name of the given nation:
		public static string kbo05y6o(vw7djewh user)
		{
			// every declared member has a case, so default is reached only for values outside the
			// declared set, such as a cast int, or for a member added without a case; the result
			// is then the enum's own identifier text.
			switch (user)
			{
				// several values share one string (USAF and USAF_OLD here, and likewise for
				// Canada, Oman, Laos and Czechoslovakia), so FormatByUser, which groups by enum
				// value, can print two separate groups under the same heading.
				case vw7djewh.USAF: case vw7djewh.USAF_OLD: return "USAF";
				case vw7djewh.USN: return "US Navy";
				case vw7djewh.USMC: return "US Marine Corps";
				case vw7djewh.RAF: return "RAF";
				case vw7djewh.ROYALNAVY: return "Royal Navy";
				case vw7djewh.WGERMANY: return "West Germany";
				case vw7djewh.FRANCE: return "France";
				case vw7djewh.FRENCHNAVY: return "French Navy";
				case vw7djewh.ITALY: return "Italy";
				case vw7djewh.CANADA: case vw7djewh.CANADA_OLD: return "Canada";
				case vw7djewh.GREECE: return "Greece";
				case vw7djewh.TURKEY: return "Turkey";
				case vw7djewh.BELGIUM: return "Belgium";
				case vw7djewh.SWEDEN: return "Sweden";
				case vw7djewh.FINLAND: return "Finland";
				case vw7djewh.TAIWAN: return "Taiwan";
				case vw7djewh.JAPAN: return "Japan";
				case vw7djewh.SVIETNAM: return "South Vietnam";
				case vw7djewh.SKOREA: return "South Korea";
				case vw7djewh.ISRAEL: return "Israel";
				case vw7djewh.IRAN_OLD: return "Iran";
				case vw7djewh.PAKISTAN: return "Pakistan";
				case vw7djewh.AUSTRALIA: return "Australia";
				case vw7djewh.NEWZEALAND: return "New Zealand";
				case vw7djewh.SPAIN: return "Spain";
				case vw7djewh.NETHERLANDS: return "Netherlands";
				case vw7djewh.NORWAY: return "Norway";
				case vw7djewh.DENMARK: return "Denmark";
				case vw7djewh.BRAZIL: return "Brazil";
				case vw7djewh.THAILAND: return "Thailand";
				case vw7djewh.SAUDIARABIA: return "Saudi Arabia";
				case vw7djewh.KUWAIT: return "Kuwait";
				case vw7djewh.WGERMANNAVY: return "West German Navy";
				case vw7djewh.AUSTRALIANNAVY: return "Australian Navy";
				case vw7djewh.AUSTRIA: return "Austria";
				case vw7djewh.SWISS: return "Switzerland";
				case vw7djewh.SINGAPORE: return "Singapore";
				case vw7djewh.SOUTHAFRICA: return "South Africa";
				case vw7djewh.RHODESIA: return "Rhodesia";
				case vw7djewh.ETHIOPIA: return "Ethiopia";
				case vw7djewh.CHAD: return "Chad";
				case vw7djewh.SYEMEN: return "South Yemen";
				case vw7djewh.OMAN: case vw7djewh.OMAN_OLD: return "Oman";
				case vw7djewh.PHILIPPINES: return "Philippines";
				case vw7djewh.PORTUGAL: return "Portugal";
				case vw7djewh.UKRAINE: return "Ukraine";
				case vw7djewh.GEORGIA: return "Georgia";
				case vw7djewh.AZERBAIJAN: return "Azerbaijan";
				case vw7djewh.MOLDOVA: return "Moldova";
				case vw7djewh.COLOMBIA: return "Colombia";
				case vw7djewh.PERU: return "Peru";
				case vw7djewh.BOLIVIA: return "Bolivia";
				case vw7djewh.CHILE: return "Chile";
				case vw7djewh.PARAGUAY: return "Paraguay";
				case vw7djewh.URUGUAY: return "Uruguay";
				case vw7djewh.HONDURAS: return "Honduras";
				case vw7djewh.MEXICO: return "Mexico";
				case vw7djewh.BRAZILIANNAVY: return "Brazilian Navy";
				case vw7djewh.MOROCCO: return "Morocco";
				case vw7djewh.BOTSWANA: return "Botswana";
				case vw7djewh.TUNISIA: return "Tunisia";
				case vw7djewh.BAHRAIN: return "Bahrain";
				case vw7djewh.QATAR: return "Qatar";
				case vw7djewh.UAE: return "United Arab Emirates";
				case vw7djewh.CROATIA: return "Croatia";
				case vw7djewh.MACEDONIA: return "Macedonia";
				case vw7djewh.SLOVENIA: return "Slovenia";
				case vw7djewh.ESTONIA: return "Estonia";
				case vw7djewh.LATVIA: return "Latvia";
				case vw7djewh.LITHUANIA: return "Lithuania";
				case vw7djewh.SPAINISHNAVY: return "Spanish Navy";
				case vw7djewh.ITALIANNAVY: return "Italian Navy";
				case vw7djewh.THAINAVY: return "Thai Navy";
				case vw7djewh.NETHERLANDSNAVY: return "Netherlands Navy";
				case vw7djewh.LAOS: case vw7djewh.LAOS_OLD: return "Laos";
				case vw7djewh.CAMEROON: return "Cameroon";
				case vw7djewh.GABON: return "Gabon";
				case vw7djewh.GHANA: return "Ghana";
				case vw7djewh.IVORYCOAST: return "Ivory Coast";
				case vw7djewh.KENYA: return "Kenya";
				case vw7djewh.TOGO: return "Togo";
				case vw7djewh.ZAIRE: return "Zaire";
				// both older values map to "Congo", while ZAIRE itself maps to "Zaire".
				case vw7djewh.ZAIRE_OLD71: case vw7djewh.ZAIRE_OLD: return "Congo";
				case vw7djewh.ZIMBABWE: return "Zimbabwe";
				case vw7djewh.DOMINICANREPUBLIC: return "Dominican Republic";
				case vw7djewh.GERMANY_NEW: return "Germany";
				case vw7djewh.SOVIET: return "Soviet Union";
				case vw7djewh.POLAND: return "Poland";
				case vw7djewh.EGERMANY: return "East Germany";
				case vw7djewh.CZECHOSLOVAKIA: case vw7djewh.CZECH_OLD: return "Czechoslovakia";
				case vw7djewh.ROMANIA: return "Romania";
				case vw7djewh.BULGARIA: return "Bulgaria";
				case vw7djewh.HUNGARY: return "Hungary";
				case vw7djewh.RUSSIA_NEW: return "Russia";
				case vw7djewh.SOVIET_PVO: return "Soviet Air Defence Forces";
				case vw7djewh.SOVIET_NAVY: return "Soviet Navy";
				case vw7djewh.RUSSIAN_NAVY: return "Russian Navy";
				default: return user.ToString();
			}
		}
	}
}
