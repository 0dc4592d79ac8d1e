/*
 * Builds display strings and numeric ratios from an liqp5wia model, and holds rule checks and
 * small state objects that read its fields. AircraftStats turns model fields into text and joins
 * list items through AppendItem and the shared m_commaLock flag. u7630jy9 tests segment and check
 * records against barriers scaled by drag and geometry factors. xsrd107f tracks a count and a
 * value for one typeName. y6lu8330 steps a damped point mass under gravity until its lifetime runs
 * out.
 */
using ValleRa.Math;
using ValleRa.Environment;
using ValleRa.Physics;

namespace ValleRa {
	public class AircraftStats {
		public static float thrustToWeight(liqp5wia model) {
			float ret = 0.0f;
			if(model.j9164xrl) {
				// The result is divided by izs6k2yl times standard gravity 9.80665, so izs6k2yl
				// 10000 and a numerator of 98066.5 give 1.0; j9164xrl picks ca0k58i7 instead of
				// q47x15ar as the numerator.
				ret = (float)(model.ca0k58i7 / (model.izs6k2yl * 9.80665));
			} else {
				ret = (float)(model.q47x15ar / (model.izs6k2yl * 9.80665));
			}
			return ret;
		}

		public static float powerToWeight(liqp5wia model) {
			float ret = 0.0f;
			// With no vf9htr79 the result stays 0. For example, o7029511 745700 and izs6k2yl 1000
			// give 745700*0.001341022/2204.623, about 0.4536.
			if(model.vf9htr79 != null) {
				ret = (float)(model.vf9htr79.o7029511 * 0.001341022 / (model.izs6k2yl * 2.204623));
			}
			return ret;
		}

		public static float f0od2cfa(liqp5wia model) {
			return (float)model.d2up8vw0();
		}

		public static string gunName(liqp5wia model, int index) {
			jehkl86m wpn = model.j0q9724d(index);
			if(wpn != null) {
				// The count comes from nouh0rv0 at the same index, and a count above 1 adds "s",
				// so a count of 2 with name N gives "2x Ns".
				int cnt = model.nouh0rv0[index];
				string ret = cnt.ToString("0", System.Globalization.CultureInfo.InvariantCulture) + "x " + wpn.x6z07926;
				if(cnt > 1) {
					ret = ret + "s";
				}
				return ret;
			} else if(index == 0) {
				return AircraftStats.noneText;
			} else {
				return string.Empty;
			}
		}

		public static fzb223xt.vwv6s959 i6toie4x(liqp5wia model, int index) {
			fzb223xt wpn = model.j08bi981(index);
			if(wpn != null) {
				return wpn.btvtqyzp;
			}
			return fzb223xt.vwv6s959.k835c70r;
		}

		public static string weaponName(liqp5wia model, int index) {
			fzb223xt wpn2 = model.j08bi981(index);
			if(wpn2 != null) {
				// Unlike gunName, this adds no plural suffix, and the count comes from o420678x.
				return model.o420678x[index].ToString("0", System.Globalization.CultureInfo.InvariantCulture) + "x " + wpn2.x6z07926;
			} else {
				return string.Empty;
			}
		}

		public static string missileName(liqp5wia model, int station) {
			if(model != null) {
				string ret;
				ret = weaponName(model, station);
				if(!string.IsNullOrEmpty(ret)) {
					return ret;
				}
			}
			// Reached when model is null or weaponName gave an empty string; stations 1 and below
			// show noneText.
			if(station <= 1) {
				return AircraftStats.noneText;
			} else {
				return string.Empty;
			}
		}

		public static string rocketName(liqp5wia model) {
			if(model != null) {
				fzb223xt n = (fzb223xt)MissileCatalog.FindByName(model.uct3z70m);
				if(n != null) {
					// The count is vm1vu162 times the length of d341mh1m, so 4 and two entries
					// give "8x ...". A name that MissileCatalog does not find gives an empty
					// string.
					return (model.vm1vu162 * model.d341mh1m.Length).ToString("0", System.Globalization.CultureInfo.InvariantCulture) + "x " + n.x6z07926;
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Stringifies interception radar type
		/// </summary>
		public static string v4n6p5v2(liqp5wia model) {
			string text = string.Empty;
			// Without a positive oub5v74f or a set tgw8k0vg the text stays empty. A non-empty
			// j852qetk is used as the name, with " ranging" added when only tgw8k0vg holds.
			// Without j852qetk the text is "Air-intercept radar" or "Gun-ranging radar".
			if(model.oub5v74f > 0.0 || model.tgw8k0vg) {
				if(!string.IsNullOrEmpty(model.j852qetk)) {
					text = model.j852qetk;
					if(model.oub5v74f <= 0.0) {
						text += " ranging";
					}
				} else if(model.oub5v74f > 0.0) {
					text = "Air-intercept";
				} else {
					text = "Gun-ranging";
				}
				text += " radar";
			}
			return text;
		}

		/// <summary>
		/// Combined electronic warfare system name display, including decoys.<br/>
		/// </summary>
		/// <returns>The electronic warfare system name. If nothing found, returns an empty string.<br/></returns>
		public static string we75e2q4(liqp5wia model) {
			// AppendItem reads and clears the shared m_commaLock, so setting it here keeps a comma
			// off the first item. A full result reads like "ECM pod, RWR (tail-only), 3 decoys".
			m_commaLock = true;
			string eq = string.Empty;

			if(model.q02p6x0n > 0.0) {
				eq = AppendItem(eq, "ECM");
				if(model.l27mlo9y) {
					// " pod" is appended directly rather than through AppendItem, so it joins the
					// ECM item with no comma.
					eq += " pod";
				}
			}
			if(model.yu79l45l > 0) {
				string text;
				text = "RWR";
				if(model.yu79l45l == 1) {
					text += " (tail-only)";
				}
				eq = AppendItem(eq, text);
			}
			if(model.qc22upk8 > 0) {
				eq = AppendItem(eq, model.qc22upk8.ToString("0", System.Globalization.CultureInfo.InvariantCulture) + " decoys");
			}

			return eq;
		}

		/// <summary>
		/// Equipmented electronic warfare types
		/// </summary>
		public static string countermeasures(liqp5wia model) {
			string eq = ccr6847x(model);
			if(string.IsNullOrEmpty(eq)) {
				return noneText;
			} else {
				return eq;
			}
		}

		public static string ccr6847x(liqp5wia model) {
			m_commaLock = true;
			bool haveEW = false;
			string eq = string.Empty;
			// When k5978j9m holds (mbzkzt8b at most 0.01), "Stealth" takes the place of the ECM
			// entry. Unlike we75e2q4, RWR is listed only for yu79l45l above 1 and has no tail-only
			// form.
			if(u7630jy9.k5978j9m(model)) {
				eq = AppendItem(eq, "Stealth");
				haveEW = true;
			}
			if(!haveEW && model.q02p6x0n > 0.0) {
				eq = AppendItem(eq, "ECM");
				if(model.l27mlo9y) {
					eq += " pod";
				}
			}
			if(model.yu79l45l > 1) {
				eq = AppendItem(eq, "RWR");
			}
			if(model.qc22upk8 > 0) {
				eq = AppendItem(eq, model.qc22upk8.ToString("0", System.Globalization.CultureInfo.InvariantCulture) + " decoys");
			}

			return eq;
		}

		/// <summary>
		/// Puts ", " before newitem unless m_commaLock is set, then clears the lock so every later
		/// item gets a separator; callers must set the lock before their first item.
		/// </summary>
		private static string AppendItem(string list, string newitem) {
			if(!m_commaLock) {
				list += ", ";
			}
			list += newitem;
			m_commaLock = false;
			return list;
		}

		private static bool m_commaLock = false;
		public static string noneText = "None";
	}

	public class u7630jy9 {
		public class q6on171m {
			public liqp5wia y1611b0j;
			public double z9n5tq52;
			public double s707t25x;
			public double s9aeqb04;
			public liqp5wia ta87rq0v;
			public double c0t5555w;
			public double c86k988i;
			public Vector3D b2798p7b;
		}

		public class rrrkgmx1 {
			public qusno486 o3k0c61s;
			public liqp5wia llugelb8;
			public double fk1n88le;
			public double zasf15ac;
		}

		public const double x6jowm24 = 0.5;
		public const double r59n8n72 = 0.996;
		public const double hu3hb85i = 2000.0;
		public const double oruadj77 = 2000.0;
		public const double f38cl0l6 = 250.0;

		private const double EarthRadius = 6.371E+06;
		private const double EffectiveRadius = 8.494454299999999E+06;

		public static bool wtc64gqs(liqp5wia model, double Vc) {
			// A yu79l45l of 2 or more always passes; level 1 passes only when Vc is negative.
			return (model.yu79l45l >= 2) || (model.yu79l45l == 1 && Vc < 0.0);
		}

		public static bool k5978j9m(liqp5wia model) {
			return model.mbzkzt8b <= 0.01;
		}

		public static bool upwa8lfd(liqp5wia model) {
			return model.qn916v55 >= 3;
		}

		public static bool jzl07y75(liqp5wia model, double westhang) {
			if(model.oub5v74f > 0.0) {
				// The threshold is 0.5 when oub5v74f is positive, and the stricter r59n8n72
				// (0.996) when only tgw8k0vg is set.
				return westhang >= 0.5;
			} else if(model.tgw8k0vg) {
				return westhang >= r59n8n72;
			} else {
				return false;
			}
		}

		public static double r6z2630q(liqp5wia model) {
			if(model.oub5v74f > 0.0) {
				return model.oub5v74f;
			} else if(model.tgw8k0vg) {
				return oruadj77;
			} else {
				return 0.0;
			}
		}

		public static double srfgc40o(liqp5wia missile) {
			double drag = missile.glvdx4pz;
			if(missile.q02p6x0n > 0.0) {
				// q02p6x0n acts as a percentage, where each full 100 removes 75% of the drag; 40
				// gives glvdx4pz*0.7.
				drag *= (1.0 - 0.75 * (missile.q02p6x0n * 0.01));
			}
			return drag;
		}

		public static double vg474c7r(double Rho) {
			// EffectiveRadius is about 4/3 of EarthRadius; Rho 100 gives sqrt(2*100*8.494e6),
			// about 41,200.
			return System.Math.Sqrt(2.0 * Rho * EffectiveRadius);
		}

		public static bool nzzstu92(u7630jy9.q6on171m seg) {
			// The scaled test runs only after the unscaled barrier is passed, and both must pass
			// to return true.
			double barrier = seg.z9n5tq52 * srfgc40o(seg.ta87rq0v);
			if(seg.c86k988i < barrier) {
				barrier *= LowAngleFactor(seg);
				if(seg.c86k988i < barrier) {
					return true;
				}
			}
			return false;
		}

		private static double LowAngleFactor(u7630jy9.q6on171m segment) {
			// The factor stays 1 for a non-negative b2798p7b.z, a qn916v55 of 2 or more, a
			// c0t5555w beyond barsq (250 at level 1, else 2000), or a z at or above border.
			if(segment.b2798p7b.z >= 0.0 || segment.y1611b0j.qn916v55 >= 2) {
				return 1.0;
			}
			double barsq = 2000.0;
			if(segment.y1611b0j.qn916v55 == 1) {
				barsq = u7630jy9.f38cl0l6;
			}
			if(segment.c0t5555w > barsq) {
				return 1.0;
			}
			double border = -segment.s707t25x / segment.s9aeqb04;
			if(segment.b2798p7b.z >= border) {
				return 1.0;
			}
			double ret = segment.c0t5555w / barsq;
			// rat falls linearly from 1 at z = border to 0 at z = -1. Border -0.2, z -0.6,
			// c0t5555w 1000 and barsq 2000 give 0.5*0.5 = 0.25.
			double rat = 1.0 - ((segment.b2798p7b.z - border) / (-1.0 - border));
			return ret * rat;
		}

		public static bool sf2b257p(u7630jy9.rrrkgmx1 check) {
			double bar2 = check.o3k0c61s.uhmo8b2d * srfgc40o(check.llugelb8);
			if(check.zasf15ac < bar2) {
				bar2 *= RangeFactor(check);
				if(check.zasf15ac < bar2) {
					return true;
				}
			}
			return false;
		}

		private static double RangeFactor(u7630jy9.rrrkgmx1 check) {
			if(check.fk1n88le >= check.o3k0c61s.l0no03rn) {
				return 1.0;
			}
			// Scales linearly below l0no03rn, so 3000 of 6000 gives 0.5.
			return check.fk1n88le / check.o3k0c61s.l0no03rn;
		}
	}

	public class xsrd107f {
		public double f6d19441;
		public int oh16v3yy;
		public int jbqfo6dr;
		public f13gimnr jr211x1p;
		public bool l6b94pji;

		public const string di7675o7 = "OD5B1VHJ";
		public const double n6075yjk = 0.2;
		public const int u46505ql = 5;
		public const double c3co648e = 1.0;

		/// <summary>
		/// A typeName that equals di7675o7, ignoring case, sets l6b94pji and skips the lookup,
		/// which leaves jr211x1p null.
		/// </summary>
		public xsrd107f(int count, string typeName, int index)
		    : base() {
			oh16v3yy = count;
			if(typeName.Equals(di7675o7, System.StringComparison.OrdinalIgnoreCase)) {
				l6b94pji = true;
			} else {
				jr211x1p = f13gimnr.ybhbem2k(typeName);
			}
			jbqfo6dr = index;
		}

		public bool fhg0yi68() {
			if(jr211x1p != null) {
				return jr211x1p.w74169oe;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Both this method and fhg0yi68 return false when jr211x1p is null, so in that case
		/// neither is the negation of the other.
		/// </summary>
		private bool IsUnflagged() {
			if(jr211x1p != null) {
				return !jr211x1p.w74169oe;
			} else {
				return false;
			}
		}

		public void ed9jm311() {
			if(fhg0yi68()) {
				// The cast expects a flagged jr211x1p to be an fzb223xt. f6d19441 is replaced only
				// for guided weapons, but the count drops for every flagged type.
				var weapon = ((fzb223xt)jr211x1p);
				if(MissileGuidance.IsGuided(weapon)) {
					f6d19441 = weapon.vs5y65yi;
				}
				oh16v3yy--;
			}
		}

		public void y59h87h4() {
			if(IsUnflagged()) {
				// This adds mtkh0n42 on every call, while ly4yz3qy overwrites f6d19441 with
				// mtkh0n42 scaled by factor.
				f6d19441 += ((jehkl86m)jr211x1p).mtkh0n42;
			}
		}

		public void ly4yz3qy(double factor) {
			if(IsUnflagged()) {
				f6d19441 = ((jehkl86m)jr211x1p).mtkh0n42 * factor;
			}
		}

		public void v3lnuh0p() {
			if(l6b94pji) {
				f6d19441++;
				oh16v3yy--;
			}
		}
	}

	public class y6lu8330 {
		public const double dnzn5a45 = 10.0;
		public const double y87k3j29 = 0.05;

		public bool rs1603l6;
		PointMass body;
		double lifeLeft;

		/// <summary>
		/// The body has unit mass and a constant Gravity.vector force, and it lives for dnzn5a45
		/// (10) time units.
		/// </summary>
		public y6lu8330(Vector3D Posit, Vector3D Veloc)
		    : base() {
			body = new PointMass();
			body.SetMass(1.0);
			body.position = Posit;
			body.velocity = Veloc;
			body.SetConstantForce(Gravity.vector);
			lifeLeft = dnzn5a45;
		}

		public Vector3D cnraq54w() {
			return body.position;
		}

		public void q0tij926(double deltaTime) {
			if(rs1603l6) {
				return;
			}
			lifeLeft -= deltaTime;
			if(lifeLeft > 0.0) {
				// Velocity is damped before integration, so deltaTime 0.1 keeps 99.5% of it each
				// step.
				double mulit = 1.0 - y87k3j29 * deltaTime;
				body.velocity.x *= mulit;
				body.velocity.y *= mulit;
				body.velocity.z *= mulit;
				body.Update(deltaTime);
			} else {
				// Once rs1603l6 is set, later calls return at once.
				body = null;
				rs1603l6 = true;
			}
		}
	}
}
