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
				MissileCatalog.missiles.Add( new j53gb1xy () );
				MissileCatalog.missiles.Add( new w1lb0mqi () );
				MissileCatalog.missiles.Add( new a3y7q7fh () );
				MissileCatalog.missiles.Add( new y4z98b29 () );
				MissileCatalog.missiles.Add( new eec7n2lb () );
				MissileCatalog.missiles.Add( new ar2vlcxq () );
				MissileCatalog.missiles.Add( new uay7cp4t () );
				MissileCatalog.missiles.Add( new y264o627 () );
				MissileCatalog.missiles.Add( new x953xyb1 () );
				MissileCatalog.missiles.Add( new z5lym1m6 () );
				MissileCatalog.missiles.Add( new q38glj7k () );
				MissileCatalog.missiles.Add( new iut51x52 () );
				MissileCatalog.missiles.Add( new q66o755g () );
				MissileCatalog.missiles.Add( new w514d0a0 () );
				MissileCatalog.missiles.Add( new jjagy941 () );
				MissileCatalog.missiles.Add( new w945g5e9 () );
				MissileCatalog.missiles.Add( new d9g2o11b () );
				MissileCatalog.missiles.Add( new qe9dgmvr () );
				MissileCatalog.missiles.Add( new umwz6070 () );
				MissileCatalog.missiles.Add( new c7u3191y () );
				MissileCatalog.missiles.Add( new s3898g71 () );
				MissileCatalog.missiles.Add( new d358cjie () );
				MissileCatalog.missiles.Add( new u18xa396 () );
				MissileCatalog.missiles.Add( new uxp3ie17 () );
				MissileCatalog.missiles.Add( new hn283722 () );
				MissileCatalog.missiles.Add( new j3n86k70 () );
				MissileCatalog.missiles.Add( new k6e9uqtj () );
				MissileCatalog.missiles.Add( new ualmop35 () ); 
				MissileCatalog.missiles.Add( new xf5k75d8 () );
				MissileCatalog.missiles.Add( new ge6mb9eq () );
				MissileCatalog.missiles.Add( new hs8g239g () );
				MissileCatalog.missiles.Add( new k0wmd3d1 () );
				MissileCatalog.missiles.Add( new v8864ay0 () );
				MissileCatalog.missiles.Add( new l231hwc6 () );
				MissileCatalog.missiles.Add( new k1h486tw () );
				MissileCatalog.missiles.Add( new i11yal7i () );
				MissileCatalog.missiles.Add( new m72v992l () );
				MissileCatalog.missiles.Add( new f065r32v () );
				MissileCatalog.missiles.Add( new iz4r5qt1 () );
				MissileCatalog.missiles.Add( new h423oc5y () );
				MissileCatalog.missiles.Add( new rya8671a () );
				MissileCatalog.missiles.Add( new p4z74ft0 () );
				MissileCatalog.missiles.Add( new po9n72in () );
				MissileCatalog.missiles.Add( new rn9qsf40 () );
				MissileCatalog.missiles.Add( new o4p4lj42 () );
				MissileCatalog.missiles.Add( new t94c3btm () );
				MissileCatalog.missiles.Add( new ge505b9c () );
				MissileCatalog.missiles.Add( new ya2ymsni () );
				MissileCatalog.missiles.Add( new io0qxn36 () );
				MissileCatalog.missiles.Add( new ta1nv4jf () );
				MissileCatalog.missiles.Add( new ivqjnky9 () );
				MissileCatalog.missiles.Add( new kyf7yndl () );
				MissileCatalog.missiles.Add( new qysji417 () );
				MissileCatalog.missiles.Add( new t9y2uvw2 () );
				MissileCatalog.missiles.Add( new ehnrlg64 () );
				MissileCatalog.missiles.Add( new qq126px0 () );
				MissileCatalog.missiles.Add( new u9c8799s () );
				MissileCatalog.missiles.Add( new qn5huclg () );
				MissileCatalog.missiles.Add( new nr7h8en2 () );
				MissileCatalog.missiles.Add( new m41enq1r () );
				MissileCatalog.missiles.Add( new u18xa396 () );
				MissileCatalog.missiles.Add( new xpwwr56u () );
				MissileCatalog.missiles.Add( new raf28a6u () );
				MissileCatalog.missiles.Add( new rtucp85h () );
				MissileCatalog.missiles.Add( new n0m1vs25 () );
				MissileCatalog.missiles.Add( new cm260705 () );
				MissileCatalog.missiles.Add( new vu1sx431 () );
				MissileCatalog.missiles.Add( new jj5l5hy4 () );
				MissileCatalog.missiles.Add( new xm6cfre4 () );
				MissileCatalog.missiles.Add( new tp2lj5cj () );
				MissileCatalog.missiles.Add( new q14bx2xr () );
				MissileCatalog.missiles.Add( new q42ow992 () );
				MissileCatalog.missiles.Add( new d3354z7w () );
				MissileCatalog.missiles.Add( new t117oo42 () );
				MissileCatalog.missiles.Add( new v80620n3 () );
				MissileCatalog.missiles.Add( new y1z3p35y () );
				MissileCatalog.missiles.Add( new i5ypiehi () );
				MissileCatalog.missiles.Add( new ql190n4c () );
				MissileCatalog.missiles.Add( new h34bpszq () );
				MissileCatalog.missiles.Add( new j7viqg55 () );
				MissileCatalog.missiles.Add( new jz1088bh () );
				MissileCatalog.missiles.Add( new w42u094l () );
				MissileCatalog.missiles.Add( new qx1ng4kj () );
				MissileCatalog.missiles.Add( new c9fcq0my () );
				MissileCatalog.missiles.Add( new ac636r42 () );
				MissileCatalog.missiles.Add( new d3oid36b () );
				MissileCatalog.missiles.Add( new wg7d174t () );
				MissileCatalog.missiles.Add( new g1m53677 () );
				MissileCatalog.missiles.Add( new w65g7h8p () );
				MissileCatalog.missiles.Add( new e9463xsk () );
				MissileCatalog.missiles.Add( new a7o567l4 () );
				MissileCatalog.missiles.Add( new rt095qu7 () );
				MissileCatalog.missiles.Add( new o579w7e1 () );
				MissileCatalog.missiles.Add( new x148db59 () );
				MissileCatalog.missiles.Add( new x2sfbs4g () );
				MissileCatalog.missiles.Add( new rto0seqt () );
				MissileCatalog.missiles.Add( new ne42hxd8 () );
				MissileCatalog.missiles.Add( new bfe1syhh () );
				MissileCatalog.missiles.Add( new pb14hkn4 () );
				MissileCatalog.missiles.Add( new khzu6oka () );
				MissileCatalog.missiles.Add( new s90v9dl5 () );
				MissileCatalog.initialized = true;
			}
		}
    }
}
