using System;
using System.Collections.Generic;

namespace ValleRa
{
    public static class MissileCatalog
    {
        private static System.Collections.Generic.List<MissileType> missiles;
		private static bool initialized = false;
		
        public static MissileType FindByName (string name) {
			EnsureInitialized();
			foreach( MissileType missile in MissileCatalog.missiles )
			{
				if( missile.vyqjf91m.Equals(name, StringComparison.OrdinalIgnoreCase) )
					return missile;
			}
			return null;
		}
		
		public static int GetCount () {
			EnsureInitialized();
			return MissileCatalog.missiles.Count;
		}
		
		public static MissileType GetByIndex (int index) {
			EnsureInitialized();
			if( index >= 0 && index < MissileCatalog.missiles.Count )
				return MissileCatalog.missiles[index];
			return null;
		}
		
		public static int IndexOfName (string name) {
			EnsureInitialized();
			int index = 0;
			foreach( MissileType missile in MissileCatalog.missiles ) 
			{
				if( missile.vyqjf91m.Equals(name, StringComparison.OrdinalIgnoreCase) )
					return index;
				++index;
			}
			return -1;
		}
		
		private static void EnsureInitialized () {
			if(! MissileCatalog.initialized )
			{
				missiles = new List<MissileType> ();
				MissileCatalog.missiles.Add( new aim_7d () );
				MissileCatalog.missiles.Add( new aim_7e () );
				MissileCatalog.missiles.Add( new aim_7e_2 () );
				MissileCatalog.missiles.Add( new aim_7e_4 () );
				MissileCatalog.missiles.Add( new aim_7f () );
				MissileCatalog.missiles.Add( new aim_7m () );
				MissileCatalog.missiles.Add( new Aim7P () );
				MissileCatalog.missiles.Add( new aim_54a () );
				MissileCatalog.missiles.Add( new aim_54c () );
				MissileCatalog.missiles.Add( new aim_120a () );
				MissileCatalog.missiles.Add( new aim_120b () );
				MissileCatalog.missiles.Add( new aim_120c () );
				MissileCatalog.missiles.Add( new aim_120d () );
				MissileCatalog.missiles.Add( new Skyflash () );
				MissileCatalog.missiles.Add( new Matra530Armament () );
				MissileCatalog.missiles.Add( new MatraSuper530FArmament () );
				MissileCatalog.missiles.Add( new MatraSuper530DArmament () );
				MissileCatalog.missiles.Add( new MicaEmArmament () );
				MissileCatalog.missiles.Add( new AA1 () );
				MissileCatalog.missiles.Add( new AA1B () );
				MissileCatalog.missiles.Add( new AA1C () );
				MissileCatalog.missiles.Add( new AA3A () );
				MissileCatalog.missiles.Add( new AA3C () );
				MissileCatalog.missiles.Add( new AA6A () );
				MissileCatalog.missiles.Add( new AA6C () );
				MissileCatalog.missiles.Add( new AA7A () );
				MissileCatalog.missiles.Add( new AA7C () );
				MissileCatalog.missiles.Add( new AA10A () ); 
				MissileCatalog.missiles.Add( new AA12 () );
				MissileCatalog.missiles.Add( new RvvSdArmament () );
				MissileCatalog.missiles.Add( new aim_4d () );
				MissileCatalog.missiles.Add( new Aim9B () );
				MissileCatalog.missiles.Add( new Aim9D () );
				MissileCatalog.missiles.Add( new Aim9E () );
				MissileCatalog.missiles.Add( new Aim9E2 () );
				MissileCatalog.missiles.Add( new Aim9F () );
				MissileCatalog.missiles.Add( new Aim9G () );
				MissileCatalog.missiles.Add( new Aim9H () );
				MissileCatalog.missiles.Add( new Aim9J () );
				MissileCatalog.missiles.Add( new Aim9L () );
				MissileCatalog.missiles.Add( new Aim9M () );
				MissileCatalog.missiles.Add( new Aim9N () );
				MissileCatalog.missiles.Add( new Aim9P () );
				MissileCatalog.missiles.Add( new Aim9P2 () );
				MissileCatalog.missiles.Add( new Aim9P3 () );
				MissileCatalog.missiles.Add( new Aim9P4 () );
				MissileCatalog.missiles.Add( new Aim9P5 () );
				MissileCatalog.missiles.Add( new Aim9X () );
				MissileCatalog.missiles.Add( new aim_132 () );
				MissileCatalog.missiles.Add( new Matra530EArmament () );
				MissileCatalog.missiles.Add( new Matra550Armament () );
				MissileCatalog.missiles.Add( new Matra550Mk2Armament () );
				MissileCatalog.missiles.Add( new MicaIrArmament () );
				MissileCatalog.missiles.Add( new FirestreakArmament () );
				MissileCatalog.missiles.Add( new RedtopArmament () );
				MissileCatalog.missiles.Add( new IrisTArmament () );
				MissileCatalog.missiles.Add( new AA2 () );
				MissileCatalog.missiles.Add( new AA2C () );
				MissileCatalog.missiles.Add( new AA2D () );
				MissileCatalog.missiles.Add( new AA3B () );
				MissileCatalog.missiles.Add( new AA3D () );
				MissileCatalog.missiles.Add( new AA6B () );
				MissileCatalog.missiles.Add( new AA8 () );
				MissileCatalog.missiles.Add( new AA8B () );
				MissileCatalog.missiles.Add( new AA11 () );
				MissileCatalog.missiles.Add( new AA11B () );
				MissileCatalog.missiles.Add( new RvvMdArmament () );
				MissileCatalog.missiles.Add( new Shafrir2 () );
				MissileCatalog.missiles.Add( new Python3Armament () );
				MissileCatalog.missiles.Add( new agm_12a () );
				MissileCatalog.missiles.Add( new agm_12b () );
				MissileCatalog.missiles.Add( new agm_45a () );
				MissileCatalog.missiles.Add( new agm_45b () );
				MissileCatalog.missiles.Add( new agm_65a () );
				MissileCatalog.missiles.Add( new agm_65b () );
				MissileCatalog.missiles.Add( new agm_65d () );
				MissileCatalog.missiles.Add( new agm_65e () );
				MissileCatalog.missiles.Add( new As7Armament () );
				MissileCatalog.missiles.Add( new As7MArmament () );
				MissileCatalog.missiles.Add( new agm_65f () );
				MissileCatalog.missiles.Add( new agm_78d () );
				MissileCatalog.missiles.Add( new As30 () );
				MissileCatalog.missiles.Add( new Kh25 () );
				MissileCatalog.missiles.Add( new Kh25ML () );
				MissileCatalog.missiles.Add( new Kh25MT () );
				MissileCatalog.missiles.Add( new Kh25MP () );
				MissileCatalog.missiles.Add( new Sa2BArmament () );
				MissileCatalog.missiles.Add( new Sa2CArmament () );
				MissileCatalog.missiles.Add( new Sa2EArmament () );
				MissileCatalog.missiles.Add( new SA2F () );
				MissileCatalog.missiles.Add( new SA6 () );
				MissileCatalog.missiles.Add( new SA8 () );
				MissileCatalog.missiles.Add( new SA8B () );
				MissileCatalog.missiles.Add( new Mim23AArmament () );
				MissileCatalog.missiles.Add( new Mim23BArmament () );
				MissileCatalog.missiles.Add( new Mim23CArmament () );
				MissileCatalog.missiles.Add( new Rp3Armament () );
				MissileCatalog.missiles.Add( new Hvar5Armament () );
				MissileCatalog.missiles.Add( new Rocket57mmArmament () );
				MissileCatalog.missiles.Add( new Rocket68mmArmament () );
				MissileCatalog.missiles.Add( new Rocket275Armament () );
				MissileCatalog.missiles.Add( new agm_12c () );
				MissileCatalog.missiles.Add( new Kh25MR () );
				MissileCatalog.missiles.Add( new Kh29 () );
				MissileCatalog.initialized = true;
			}
		}
    }
}
