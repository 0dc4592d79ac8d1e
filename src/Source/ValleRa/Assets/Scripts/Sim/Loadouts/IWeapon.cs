namespace ValleRa
{
	public abstract class IWeapon : jehkl86m
	{
		public string shortname { get { return vyqjf91m; } set { vyqjf91m = value; } }
		public string fullname { get { return x6z07926; } set { x6z07926 = value; } }
		public double maxmuzvel_phys { get { return lu4df4iy; } set { lu4df4iy = value; } }
		public double maxmuzvel_rec { get { return s239776c; } set { s239776c = value; } }
		public double bulletmass { get { return yl61t7x8; } set { yl61t7x8 = value; } }
		public double minpressure { get { return ag7fg698; } set { ag7fg698 = value; } }
		public double dragcoeff { get { return s413hr87; } set { s413hr87 = value; } }
		public double twistrate { get { return d141g858; } set { d141g858 = value; } }
		public string mpsprefix { get { return zl22gfy9; } set { zl22gfy9 = value; } }
		public string refName { get { return efgwb7j4; } set { efgwb7j4 = value; } }
		public double pitch { get { return r3604o20; } set { r3604o20 = value; } }

		public void Calculate()
		{
			sq01f34s();
		}
	}
}
