using ValleRa.Math;

namespace ValleRa {
	public abstract class f13gimnr {
		public bool w74169oe;           // Missile (true) or gun (false)
		public string vyqjf91m;         // Type key
		public string x6z07926;         // Display name

		protected f13gimnr(bool missile) {
			w74169oe = missile;
		}

		// Energy in J released by an explosive charge in kg (TNT equivalent)
		public double j58uvko4(double explosiveMass) {
			return explosiveMass * 4184000.0;
		}

		// Damage energy of a hit at the given velocity
		public abstract double j0l82561(Vector3D velocity);

		// Gun or missile type by key
		public static f13gimnr ybhbem2k(string name) {
			f13gimnr weapon = MissileCatalog.FindByName(name);
			if( weapon == null )
				weapon = FighterPlanforms.GetPlanformByName(name);
			return weapon;
		}
	}
}
