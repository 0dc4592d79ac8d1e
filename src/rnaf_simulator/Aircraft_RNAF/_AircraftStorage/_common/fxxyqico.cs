/*
 * Holds one active decade-data object, k8mc6l70, and exposes it through static members; most of
 * them check it for null, then forward to it or fall back to a fixed value (false, true, 0, null
 * or empty text). m763c153 is the only place that sets it. e5qwdrpb builds a per-year text report
 * by walking AircraftList's filtered list, so AircraftList.Build must have run first. The co8y4oi8
 * flag on the active object chooses between plain comma-separated lists and lists grouped by user
 * through FormatByUser.
 */
using System.Collections.Generic;
using System.Linq;

namespace ValleRa
{
	public class g3i2g4x1
	{
		//currently active decade data:
		public static zk57w968 k8mc6l70
		{
			get;
			// only m763c153 assigns this; until it runs, every reader here sees null and takes its
			// fallback.
			private set;
		}

		public static void x28lee07()
		{
			// with no active object this is a no-op; otherwise the call goes to its n4un7bhy.
			if (k8mc6l70 != null)
			{
				k8mc6l70.n4un7bhy();
			}
		}

		//true if no decade data is active, otherwise the decade data's own check:
		public static bool wog71hi2()
		{
			// with no active object this answers true, while p3mb65zs answers false in the same
			// case.
			return k8mc6l70 == null || k8mc6l70.jl0m2ybv();
		}

		//true if the given values are valid:
		public static bool p3mb65zs(int first, int second, bool option)
		{
			return k8mc6l70 != null && k8mc6l70.n8rz09m7(first, second, option);
		}

		//returns the decade data's value for the given range, or 0 if no decade data is active:
		public static int s1c0in6q(int start, int end)
		{
			return g3i2g4x1.k8mc6l70 != null ? k8mc6l70.w0a4o01e(start, end) : 0;
		}

		//true if the given year is in the range of decade data:
		public static bool v08e4c98(int year)
		{
			// both bounds are inclusive: with eqhxscf3's 1954 and 1979, years 1954 and 1979 pass
			// and 1980 fails.
			return k8mc6l70 != null && year >= k8mc6l70.uo235us8 && year <= k8mc6l70.f0k61963;
		}

		//true if the current year is in the range of decade data and the given aircraft is available in it:
		public static bool c8lwi8tc(liqp5wia aircraft)
		{
			// the && short-circuits, so the aircraft is read only when the year is in range; an
			// aircraft with pec09tgt 1962 is refused while GameConfig.r1q73t6d is 1960.
			return g3i2g4x1.v08e4c98(GameConfig.r1q73t6d) && aircraft.pec09tgt <= GameConfig.r1q73t6d;
		}

		//returns aircraft availability text for the given year if decade data is currently active:
		public static string e5qwdrpb(int year)
		{
			string text = string.Empty;
			if (g3i2g4x1.k8mc6l70 != null)
			{
				// the e7xp61kj flag decides whether av84em2b's text leads the report; every
				// section below is appended after it.
				if (g3i2g4x1.k8mc6l70.e7xp61kj)
				{
					text = g3i2g4x1.k8mc6l70.av84em2b(year);
				}
				// years at or before the start year get the full list of items with pec09tgt up to
				// that year (e.g. 1954 when the start is 1954); later years get only that year's
				// changes.
				if (year <= g3i2g4x1.k8mc6l70.uo235us8)
				{
					string prefix = text;
					text = string.Concat(new string[]
					{
						prefix,
						"----- Aircraft available in ",
						year.ToString(),
						": -----\n",
						g3i2g4x1.ListAvailableAircraft(year),
						"."
					});
				}
				else
				{
					bool noNewUsers = true;
					// this is computed before the other sections because whether it is empty
					// decides the spacing before the upgrade section; in grouped mode it is null,
					// so noNewUsers stays true.
					string newUsers = g3i2g4x1.ListNewUsers(year);
					if (!string.IsNullOrEmpty(newUsers))
					{
						noNewUsers = false;
					}
					string prefix = text;
					text = string.Concat(new string[]
					{
						prefix,
						"----- New aircraft available in ",
						year.ToString(),
						": -----\n",
						g3i2g4x1.ListNewAircraft(year),
						"."
					});
					string upgraded = g3i2g4x1.ListUpgradedAircraft(year);
					if (!string.IsNullOrEmpty(upgraded))
					{
						// when no new-users section follows, the extra newline leaves a blank line
						// before the upgrade header.
						if (noNewUsers)
						{
							text += "\n";
						}
						prefix = text;
						text = prefix + "\n----- Aircraft upgraded in " + year.ToString() + ": -----\n" + upgraded + ".";
					}
					if (!string.IsNullOrEmpty(newUsers))
					{
						prefix = text;
						text = prefix + "\n----- New users in " + year.ToString() + ": -----\n" + newUsers + ".";
					}
				}
			}
			return text;
		}

		public static string ht4q94gr()
		{
			if (g3i2g4x1.k8mc6l70 != null)
			{
				return g3i2g4x1.k8mc6l70.q2v4299x();
			}
			return null;
		}

		public static int dvp02jt5()
		{
			if (g3i2g4x1.k8mc6l70 != null)
			{
				return g3i2g4x1.k8mc6l70.ov07h5lh();
			}
			return 0;
		}

		private static string ListAvailableAircraft(int year)
		{
			// co8y4oi8 switches each of these lists to the form grouped by user.
			if (g3i2g4x1.k8mc6l70.co8y4oi8)
			{
				return g3i2g4x1.ListAvailableAircraftByUser(year);
			}
			string text = string.Empty;
			// walks only the entries Build let through, joining each match's wnm1rm5c with ", ".
			int count = AircraftList.g435vh08();
			for (int i = 0; i < count; i++)
			{
				int index = AircraftList.mmxuavk0(i);
				liqp5wia aircraft = AircraftList.AtIndex(index);
				if (aircraft != null && aircraft.pec09tgt <= year)
				{
					if (!string.IsNullOrEmpty(text))
					{
						text += ", ";
					}
					text += aircraft.wnm1rm5c;
				}
			}
			return text;
		}

		private static string ListNewAircraft(int year)
		{
			string text = string.Empty;
			if (g3i2g4x1.k8mc6l70.co8y4oi8)
			{
				text = g3i2g4x1.ListNewAircraftByUser(year);
			}
			else
			{
				int count = AircraftList.g435vh08();
				for (int i = 0; i < count; i++)
				{
					int index = AircraftList.mmxuavk0(i);
					liqp5wia aircraft = AircraftList.AtIndex(index);
					// an item counts as new only when introduced exactly this year with neither
					// yl51ks39 nor tu82j2rp set; items with those flags go to the upgraded and
					// new-users lists.
					if (aircraft != null && aircraft.pec09tgt == year && !aircraft.yl51ks39 && !aircraft.tu82j2rp)
					{
						if (!string.IsNullOrEmpty(text))
						{
							text += ", ";
						}
						text += aircraft.wnm1rm5c;
					}
				}
			}
			if (!string.IsNullOrEmpty(text))
			{
				return text;
			}
			// this fallback also covers the grouped form when no user has a new item.
			return "No new aircraft are available this year";
		}

		private static string ListUpgradedAircraft(int year)
		{
			if (g3i2g4x1.k8mc6l70.co8y4oi8)
			{
				return g3i2g4x1.ListUpgradedAircraftByUser(year);
			}
			string text = string.Empty;
			int count = AircraftList.g435vh08();
			for (int i = 0; i < count; i++)
			{
				int index = AircraftList.mmxuavk0(i);
				liqp5wia aircraft = AircraftList.AtIndex(index);
				if (aircraft != null && aircraft.pec09tgt == year && aircraft.yl51ks39)
				{
					if (!string.IsNullOrEmpty(text))
					{
						text += ", ";
					}
					text += aircraft.wnm1rm5c;
				}
			}
			return text;
		}

		private static string ListNewUsers(int year)
		{
			if (g3i2g4x1.k8mc6l70.co8y4oi8)
			{
				// in grouped mode these items are folded into ListNewAircraftByUser, whose filter
				// doesn't test tu82j2rp, so no separate section is produced.
				return null;
			}
			string text = string.Empty;
			int count = AircraftList.g435vh08();
			for (int i = 0; i < count; i++)
			{
				int index = AircraftList.mmxuavk0(i);
				liqp5wia aircraft = AircraftList.AtIndex(index);
				if (aircraft != null && aircraft.pec09tgt == year && !aircraft.yl51ks39 && aircraft.tu82j2rp)
				{
					if (!string.IsNullOrEmpty(text))
					{
						text += ", ";
					}
					// each entry carries its user's display name, e.g. two matches give "Canada:
					// X, Belgium: Y".
					text = text + k3xs0is5.kbo05y6o(aircraft.t88om52o) + ": " + aircraft.wnm1rm5c;
				}
			}
			return text;
		}

		private static string ListAvailableAircraftByUser(int year)
		{
			List<k3xs0is5.vw7djewh> users = new List<k3xs0is5.vw7djewh>();
			List<liqp5wia> aircraftList = new List<liqp5wia>();
			int count = AircraftList.g435vh08();
			for (int i = 0; i < count; i++)
			{
				int index = AircraftList.mmxuavk0(i);
				liqp5wia aircraft = AircraftList.AtIndex(index);
				if (aircraft != null && aircraft.pec09tgt <= year)
				{
					// users keep first-seen order, and that order sets the group order in
					// FormatByUser.
					if (users.IndexOf(aircraft.t88om52o) == -1)
					{
						users.Add(aircraft.t88om52o);
					}
					aircraftList.Add(aircraft);
				}
			}
			return g3i2g4x1.FormatByUser(users, aircraftList);
		}

		private static string ListNewAircraftByUser(int year)
		{
			List<k3xs0is5.vw7djewh> users = new List<k3xs0is5.vw7djewh>();
			List<liqp5wia> aircraftList = new List<liqp5wia>();
			int count = AircraftList.g435vh08();
			for (int i = 0; i < count; i++)
			{
				int index = AircraftList.mmxuavk0(i);
				liqp5wia aircraft = AircraftList.AtIndex(index);
				if (aircraft != null && aircraft.pec09tgt == year && !aircraft.yl51ks39)
				{
					if (users.IndexOf(aircraft.t88om52o) == -1)
					{
						users.Add(aircraft.t88om52o);
					}
					aircraftList.Add(aircraft);
				}
			}
			return g3i2g4x1.FormatByUser(users, aircraftList);
		}

		private static string ListUpgradedAircraftByUser(int year)
		{
			List<k3xs0is5.vw7djewh> users = new List<k3xs0is5.vw7djewh>();
			List<liqp5wia> aircraftList = new List<liqp5wia>();
			int count = AircraftList.g435vh08();
			for (int i = 0; i < count; i++)
			{
				int index = AircraftList.mmxuavk0(i);
				liqp5wia aircraft = AircraftList.AtIndex(index);
				if (aircraft != null && aircraft.pec09tgt == year && aircraft.yl51ks39)
				{
					if (users.IndexOf(aircraft.t88om52o) == -1)
					{
						users.Add(aircraft.t88om52o);
					}
					aircraftList.Add(aircraft);
				}
			}
			return g3i2g4x1.FormatByUser(users, aircraftList);
		}

		private static string FormatByUser(List<k3xs0is5.vw7djewh> users, List<liqp5wia> aircraftList)
		{
			string result = string.Empty;
			// with no matching items both lists are empty and the result is an empty string.
			if (users.Count > 0 && aircraftList.Count > 0)
			{
				foreach (k3xs0is5.vw7djewh user in users)
				{
					if (!string.IsNullOrEmpty(result))
					{
						// groups are joined with ".\n" and the caller appends the final "."; items
						// A (USAF), B (RAF), C (USAF) give "USAF: A, C.\nRAF: B".
						result += ".\n";
					}
					result = result + k3xs0is5.kbo05y6o(user) + ": ";
					bool first = true;
					foreach (liqp5wia aircraft in aircraftList)
					{
						if (aircraft.t88om52o == user)
						{
							if (!first)
							{
								result += ", ";
							}
							result += aircraft.wnm1rm5c;
							first = false;
						}
					}
				}
			}
			return result;
		}

		//activates the decade data:
		public static void m763c153(string name)
		{
			// each call installs a new eqhxscf3, replacing any earlier object and whatever state
			// it held.
			g3i2g4x1.k8mc6l70 = new eqhxscf3();
		}
	}
}
