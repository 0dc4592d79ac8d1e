namespace ValleRa {
	public abstract class zk57w968 {
		public string                 ov8a8464;
		public string                 lx7h6625;
		public int                uo235us8;
		public int          f0k61963;
		public string     l35w1rt3;
		
		public bool             co8y4oi8;
		public bool e7xp61kj;

		public abstract bool n8rz09m7(int first, int second, bool flag);
		public abstract int w0a4o01e(int first, int second);
		public abstract string av84em2b (int index);
		public abstract string q2v4299x();
		public abstract int ov07h5lh();
		public abstract System.Collections.Generic.List<k3xs0is5.vw7djewh> qtoil4br (liqp5wia item, int index);
		
		public int d081pri4=1;

		public zk57w968() {
		}	
		
		public void n4un7bhy() {
			GameConfig.r1q73t6d = uo235us8;
			
			GameConfig.anj05s6o=ov8a8464;
			GameConfig.tvm02qdl=0;
			if(!GameConfig.q79y432z(ov8a8464)) {
				PurchaseManager.exx9p7v3(l35w1rt3);
				ScoreIntegrity.CheckAndRestore ();
				GameConfig.n215244b (d081pri4);
			}
			GameConfig.c597486u=true;
		}
		
		public bool jl0m2ybv() {
			return s02e6xj3(GameConfig.r1q73t6d);
		}
		
		public bool s02e6xj3(int value) {	
			return value>f0k61963;
		}

		public void b5cpd3ez() {
			if (GameConfig.r1q73t6d < uo235us8) {
				GameConfig.r1q73t6d = uo235us8;
				GameConfig.c597486u=true;
			}
			if (GameConfig.r1q73t6d <= f0k61963) {
				PurchaseManager.exx9p7v3(l35w1rt3);
			}	
		}
		
		public bool mir7mxj7 (liqp5wia item) {
			
			k3xs0is5.vw7djewh[] supportedNations = new k3xs0is5.vw7djewh[] { k3xs0is5.vw7djewh.USAF,k3xs0is5.vw7djewh.USAF_OLD,
				k3xs0is5.vw7djewh.USN,k3xs0is5.vw7djewh.USMC,k3xs0is5.vw7djewh.RAF,k3xs0is5.vw7djewh.ROYALNAVY,k3xs0is5.vw7djewh.WGERMANY,
				k3xs0is5.vw7djewh.FRANCE,k3xs0is5.vw7djewh.FRENCHNAVY,k3xs0is5.vw7djewh.ITALY,k3xs0is5.vw7djewh.CANADA,k3xs0is5.vw7djewh.CANADA_OLD,
				k3xs0is5.vw7djewh.GREECE,k3xs0is5.vw7djewh.TURKEY,k3xs0is5.vw7djewh.BELGIUM,k3xs0is5.vw7djewh.SWEDEN,k3xs0is5.vw7djewh.FINLAND,
				k3xs0is5.vw7djewh.TAIWAN,k3xs0is5.vw7djewh.JAPAN,k3xs0is5.vw7djewh.SVIETNAM,k3xs0is5.vw7djewh.SKOREA,k3xs0is5.vw7djewh.ISRAEL,
				k3xs0is5.vw7djewh.IRAN_OLD,k3xs0is5.vw7djewh.PAKISTAN,k3xs0is5.vw7djewh.AUSTRALIA,k3xs0is5.vw7djewh.NEWZEALAND,k3xs0is5.vw7djewh.SPAIN,
				k3xs0is5.vw7djewh.NETHERLANDS,k3xs0is5.vw7djewh.NORWAY,k3xs0is5.vw7djewh.DENMARK,k3xs0is5.vw7djewh.BRAZIL,k3xs0is5.vw7djewh.THAILAND,
				k3xs0is5.vw7djewh.SAUDIARABIA,k3xs0is5.vw7djewh.KUWAIT,k3xs0is5.vw7djewh.WGERMANNAVY,k3xs0is5.vw7djewh.AUSTRALIANNAVY,k3xs0is5.vw7djewh.AUSTRIA,
				k3xs0is5.vw7djewh.SWISS,k3xs0is5.vw7djewh.SINGAPORE,k3xs0is5.vw7djewh.SOUTHAFRICA,k3xs0is5.vw7djewh.RHODESIA,k3xs0is5.vw7djewh.ETHIOPIA,
				k3xs0is5.vw7djewh.CHAD,k3xs0is5.vw7djewh.SYEMEN,k3xs0is5.vw7djewh.OMAN,k3xs0is5.vw7djewh.OMAN_OLD,k3xs0is5.vw7djewh.PHILIPPINES,
				k3xs0is5.vw7djewh.PORTUGAL,k3xs0is5.vw7djewh.UKRAINE,k3xs0is5.vw7djewh.GEORGIA,k3xs0is5.vw7djewh.AZERBAIJAN,k3xs0is5.vw7djewh.MOLDOVA,
				k3xs0is5.vw7djewh.COLOMBIA,k3xs0is5.vw7djewh.PERU,k3xs0is5.vw7djewh.BOLIVIA,k3xs0is5.vw7djewh.CHILE,k3xs0is5.vw7djewh.PARAGUAY,
				k3xs0is5.vw7djewh.URUGUAY,k3xs0is5.vw7djewh.HONDURAS,k3xs0is5.vw7djewh.MEXICO,k3xs0is5.vw7djewh.BRAZILIANNAVY,k3xs0is5.vw7djewh.MOROCCO,
				k3xs0is5.vw7djewh.BOTSWANA,k3xs0is5.vw7djewh.TUNISIA,k3xs0is5.vw7djewh.BAHRAIN,k3xs0is5.vw7djewh.QATAR,k3xs0is5.vw7djewh.UAE,
				k3xs0is5.vw7djewh.CROATIA,k3xs0is5.vw7djewh.MACEDONIA,k3xs0is5.vw7djewh.SLOVENIA,k3xs0is5.vw7djewh.ESTONIA,k3xs0is5.vw7djewh.LATVIA,
				k3xs0is5.vw7djewh.LITHUANIA,k3xs0is5.vw7djewh.SPAINISHNAVY,k3xs0is5.vw7djewh.ITALIANNAVY,k3xs0is5.vw7djewh.THAINAVY,
				k3xs0is5.vw7djewh.NETHERLANDSNAVY,k3xs0is5.vw7djewh.LAOS,k3xs0is5.vw7djewh.LAOS_OLD,k3xs0is5.vw7djewh.CAMEROON,k3xs0is5.vw7djewh.GABON,
				k3xs0is5.vw7djewh.GHANA,k3xs0is5.vw7djewh.IVORYCOAST,k3xs0is5.vw7djewh.KENYA,k3xs0is5.vw7djewh.TOGO,k3xs0is5.vw7djewh.ZAIRE,
				k3xs0is5.vw7djewh.ZAIRE_OLD71,k3xs0is5.vw7djewh.ZAIRE_OLD,k3xs0is5.vw7djewh.ZIMBABWE,k3xs0is5.vw7djewh.DOMINICANREPUBLIC,k3xs0is5.vw7djewh.GERMANY_NEW };
			
			foreach (k3xs0is5.vw7djewh nation in supportedNations) {
				if (nation==item.t88om52o) return true;
			}
			
			
			return false;
		}
	}
}
