using System;
using System.Collections.Generic;
using System.Linq;

namespace ValleRa
{
	public static class sxc1ihj3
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
			if (!sxc1ihj3.initialized)
			{
				sxc1ihj3.Initialize();
			}
			foreach (liqp5wia item in sxc1ihj3.items)
			{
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
			if (!sxc1ihj3.initialized)
			{
				sxc1ihj3.Initialize();
			}
			int index = 0;
			foreach (liqp5wia item in sxc1ihj3.items)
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
			if (!sxc1ihj3.initialized)
			{
				sxc1ihj3.Initialize();
			}
			liqp5wia item = sxc1ihj3.items[index];
			if (item != null)
			{
				return item.w644g5m0;
			}
			return null;
		}

		//returns the class instance at the given index, or null:
		public static liqp5wia cvsv677p(int index)
		{
			//initialize if needed:
			if (!sxc1ihj3.initialized)
			{
				sxc1ihj3.Initialize();
			}
			//validate index value:
			if (index >= 0 && index < sxc1ihj3.items.Count)
			{
				return sxc1ihj3.items[index];
			}
			return null;
		}

		//returns the total number of managed items:
		public static int f7200dak()
		{
			//initialize if needed:
			if (!sxc1ihj3.initialized)
			{
				sxc1ihj3.Initialize();
			}
			return sxc1ihj3.items.Count;
		}

		//return the number of aircraft items at the start of the master list:
		public static int v26v1u62()
		{
			//initialize if needed:
			if (!sxc1ihj3.initialized)
			{
				sxc1ihj3.Initialize();
			}
			int count = 0;
			foreach (liqp5wia item in sxc1ihj3.items)
			{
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
		public static void lzw6ml24(int year, bool includeAll, int option)
		{
			if (!sxc1ihj3.initialized)
			{
				sxc1ihj3.Initialize();
			}
			sxc1ihj3.filteredIndexes = new List<int>();
			for (int i = 0; i < sxc1ihj3.items.Count; i++)
			{
				liqp5wia item = sxc1ihj3.items[i];
				if ((year == -1 || item.pec09tgt <= year) && (includeAll || !item.q41brd93) && !item.s6r6p6tp)
				{
					sxc1ihj3.filteredIndexes.Add(i);
				}
			}
		}

		//returns the number of indexes in the partial list:
		public static int g435vh08()
		{
			return sxc1ihj3.filteredIndexes.Count;
		}

		//returns the (actual) master list index for the given filtered index:
		public static int mmxuavk0(int filteredIndex)
		{
			return sxc1ihj3.filteredIndexes[filteredIndex];
		}

		//returns the next actual index given the real master list index:
		public static int l188onuz(int masterIndex)
		{
			//check the current filtered index:
			int index = sxc1ihj3.FindFilteredIndex(masterIndex);
			//increment filtered index:
			index++;
			//if value goes out of bounds, reset to index 0 in the filtered list:
			if (index >= sxc1ihj3.filteredIndexes.Count)
			{
				index = 0;
			}
			//return the new actual master list index:
			return sxc1ihj3.filteredIndexes[index];
		}

		//returns the previous actual index given the real master list index:
		public static int uduracpb(int masterIndex)
		{
			//check the current filtered index:
			int index = sxc1ihj3.FindFilteredIndex(masterIndex);
			//decrement filtered index:
			index--;
			//if value goes out of bounds, reset to last index in the filtered list:
			if (index < 0)
			{
				index = sxc1ihj3.filteredIndexes.Count - 1;
			}
			//return the new actual master list index:
			return sxc1ihj3.filteredIndexes[index];
		}

		//return the nearest master list index held in the filtered list for the given master list index:
		public static int j590ycxk(int masterIndex)
		{
			return sxc1ihj3.filteredIndexes[sxc1ihj3.FindFilteredIndex(masterIndex)];
		}

		//return the filtered list position of the given master list index, or of the
		//nearest smaller index held in the filtered list:
		private static int FindFilteredIndex(int masterIndex)
		{
			//fallback index value is 0 (not found):
			int result = 0;
			//search for exact value or nearest smaller index:
			for (int i = 0; i < sxc1ihj3.filteredIndexes.Count; i++)
			{
				//get the item index at the current search position:
				int current = sxc1ihj3.filteredIndexes[i];
				//return this index value if found:
				if (masterIndex == current)
				{
					return i;
				}
				//if the value goes beyond this index, keep the last index:
				if (masterIndex > current)
				{
					result = i;
				}
				else
				{
					break;
				}
			}
			return result;
		}
		
		//*******************
		//set up master list
		//*******************
		private static void Initialize()
		{
			sxc1ihj3.items = new List<liqp5wia>();

			sxc1ihj3.items.Add(new F_100A());
			sxc1ihj3.items.Add(new F_100C());
			sxc1ihj3.items.Add(new F_100C65());
			sxc1ihj3.items.Add(new F9F());
			sxc1ihj3.items.Add(new F9F_56());
			sxc1ihj3.items.Add(new F11F());
			sxc1ihj3.items.Add(new PlaneF8A());
			sxc1ihj3.items.Add(new PlaneF8B());
			sxc1ihj3.items.Add(new PlaneF8C());
			sxc1ihj3.items.Add(new F8DPerformance());
			sxc1ihj3.items.Add(new F8EPerformance());
			sxc1ihj3.items.Add(new F8HPerformance());
			sxc1ihj3.items.Add(new F8H69Performance());
			sxc1ihj3.items.Add(new F8J());
			sxc1ihj3.items.Add(new F8J69());
			sxc1ihj3.items.Add(new F104C61());
			sxc1ihj3.items.Add(new F104C66());
			sxc1ihj3.items.Add(new StarfighterCF104());
			sxc1ihj3.items.Add(new qga4efp2());
			sxc1ihj3.items.Add(new ry9vaxm5());
			sxc1ihj3.items.Add(new F104G());
			sxc1ihj3.items.Add(new F104S());
			sxc1ihj3.items.Add(new F105D());
			sxc1ihj3.items.Add(new F105D66());
			sxc1ihj3.items.Add(new F4BPhantom());
			sxc1ihj3.items.Add(new F4B65Phantom());
			sxc1ihj3.items.Add(new F4B67Phantom());
			sxc1ihj3.items.Add(new F4CAircraft());
			sxc1ihj3.items.Add(new F4DAircraft());
			sxc1ihj3.items.Add(new F4D67Aircraft());
			sxc1ihj3.items.Add(new F4D75Aircraft());
			sxc1ihj3.items.Add(new F4E());
			sxc1ihj3.items.Add(new F4E72());
			sxc1ihj3.items.Add(new F4E75());
			sxc1ihj3.items.Add(new F4EJ());
			sxc1ihj3.items.Add(new a3cr199e());
			sxc1ihj3.items.Add(new xyt9303q());
			sxc1ihj3.items.Add(new u7q71999());
			sxc1ihj3.items.Add(new vw3w55w8());
			sxc1ihj3.items.Add(new s16d2zu7());
			sxc1ihj3.items.Add(new F_4K_75());
			sxc1ihj3.items.Add(new F_4M());
			sxc1ihj3.items.Add(new F_4M_75());
			sxc1ihj3.items.Add(new F_4M_80());
			sxc1ihj3.items.Add(new bek1x81o());
			sxc1ihj3.items.Add(new NF5A());
			sxc1ihj3.items.Add(new NF5A78());
			sxc1ihj3.items.Add(new PlaneF5E());
			sxc1ihj3.items.Add(new F14A());
			sxc1ihj3.items.Add(new F14A77());
			sxc1ihj3.items.Add(new F14.F_14B(34));
			sxc1ihj3.items.Add(new F14.F_14B_S());
			sxc1ihj3.items.Add(new F14.F_14D(42));
			sxc1ihj3.items.Add(new F14.F_14D_S());
			sxc1ihj3.items.Add(new F15.F_15A());
			sxc1ihj3.items.Add(new xp3zq46z());
			sxc1ihj3.items.Add(new dg6iypei(28));
			sxc1ihj3.items.Add(new ibcyqbkz(40));
			sxc1ihj3.items.Add(new df356j18());
			sxc1ihj3.items.Add(new i4pdht6h(20));
			sxc1ihj3.items.Add(new F16C(26));
			sxc1ihj3.items.Add(new F16C91Amraam(39));
			sxc1ihj3.items.Add(new F18A(22));
			sxc1ihj3.items.Add(new F18CHornet(32));
			sxc1ihj3.items.Add(new F18C1992(41));
			sxc1ihj3.items.Add(new F18ESuperHornet(56));
			sxc1ihj3.items.Add(new F18EBlockII(72));
			sxc1ihj3.items.Add(new F22ARaptor(76));
			sxc1ihj3.items.Add(new HunterF1());
			sxc1ihj3.items.Add(new HunterF2());
			sxc1ihj3.items.Add(new HunterF4());
			sxc1ihj3.items.Add(new HunterF5());
			sxc1ihj3.items.Add(new HunterF6());
			sxc1ihj3.items.Add(new HunterF6Sidewinder());
			sxc1ihj3.items.Add(new HunterFGA9());
			sxc1ihj3.items.Add(new LightningF1());
			sxc1ihj3.items.Add(new LightningF1A());
			sxc1ihj3.items.Add(new LightningF2());
			sxc1ihj3.items.Add(new LightningF2A());
			sxc1ihj3.items.Add(new LightningF3());
			sxc1ihj3.items.Add(new d394bw77());
			sxc1ihj3.items.Add(new HarrierGR1());
			sxc1ihj3.items.Add(new HarrierGR1A());
			sxc1ihj3.items.Add(new HarrierAV8A());
			sxc1ihj3.items.Add(new HarrierGR3());
			sxc1ihj3.items.Add(new SeaHarrierFRS1Flightmodel());
			sxc1ihj3.items.Add(new HarrierAV8B(27));
			sxc1ihj3.items.Add(new HarrierAV8BPlus(44));
			sxc1ihj3.items.Add(new ccv39z88(68));
			sxc1ihj3.items.Add(new un5n7y2a(71));
			sxc1ihj3.items.Add(new mz3v48cv(70));
			sxc1ihj3.items.Add(new Typhoon4(80));
			sxc1ihj3.items.Add(new MystereIVA());
			sxc1ihj3.items.Add(new SuperMystereB2());
			sxc1ihj3.items.Add(new SuperMystereB2_60());
			sxc1ihj3.items.Add(new w6mb1175());
			sxc1ihj3.items.Add(new fc5njb30());
			sxc1ihj3.items.Add(new eymu5r39());
			sxc1ihj3.items.Add(new ork0j8d7());
			sxc1ihj3.items.Add(new xfu9046w());
			sxc1ihj3.items.Add(new Mirage5BA80());
			sxc1ihj3.items.Add(new Mirage5F());
			sxc1ihj3.items.Add(new Mirage5F75());
			sxc1ihj3.items.Add(new RafaleMFlightmodel(60));
			sxc1ihj3.items.Add(new RafaleM06Flightmodel(74));
			sxc1ihj3.items.Add(new RafaleCFlightmodel(75));
			sxc1ihj3.items.Add(new t5c3n17p());
			sxc1ihj3.items.Add(new qce55805());
			sxc1ihj3.items.Add(new i55z4n30());
			sxc1ihj3.items.Add(new n8mmc30d());
			sxc1ihj3.items.Add(new Mig19S());
			sxc1ihj3.items.Add(new Mig21F_B());
			sxc1ihj3.items.Add(new Mig21());
			sxc1ihj3.items.Add(new MiG_21PF());
			sxc1ihj3.items.Add(new MiG_21PFM());
			sxc1ihj3.items.Add(new MiG_21S());
			sxc1ihj3.items.Add(new MiG_21SM());
			sxc1ihj3.items.Add(new Mig21M());
			sxc1ihj3.items.Add(new Mig21MF());
			sxc1ihj3.items.Add(new MiG_21bis());
			sxc1ihj3.items.Add(new MiG_23M());
			sxc1ihj3.items.Add(new MiG_23MF());
			sxc1ihj3.items.Add(new MiG_23ML());
			sxc1ihj3.items.Add(new MiG_23MLA());
			sxc1ihj3.items.Add(new MiG_23P());
			sxc1ihj3.items.Add(new MiG_23MLD());
			sxc1ihj3.items.Add(new MiG27());
			sxc1ihj3.items.Add(new MiG25P());
			sxc1ihj3.items.Add(new MiG25PD());
			sxc1ihj3.items.Add(new MiG29(24));
			sxc1ihj3.items.Add(new auiopm15(30));
			sxc1ihj3.items.Add(new e018yfz2(45));
			sxc1ihj3.items.Add(new Su9());
			sxc1ihj3.items.Add(new Su11Flightmodel());
			sxc1ihj3.items.Add(new Yak36M());
			sxc1ihj3.items.Add(new Yak38());
			sxc1ihj3.items.Add(new ph70t66v());
			sxc1ihj3.items.Add(new T50(90));
			sxc1ihj3.items.Add(new MiG27AA());

			sxc1ihj3.initialized = true;
		}
	}
	//holder of the nation (user) enum and its display names:
	public static class k3xs0is5
	{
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
			switch (user)
			{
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
