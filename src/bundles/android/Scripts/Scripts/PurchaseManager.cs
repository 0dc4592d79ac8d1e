using System;
using System.Collections.Generic;
namespace ValleRa{
	public class PurchaseManager {
		const int                FormatVersion=4;
		const int OldFormatVersion=2;
		const char          Separator='\t';
		static SyncLock           syncLock;
		public static bool q4x28u25;
		public static bool hasChanges;
		static int               itemCount;
		static List<string>   items;
		static int              receivedVersion; 
		public PurchaseManager() {
		}	
		static bool            detectEncoding =true;
		static bool       decodeEntries=true;
		public static string x955puu9 () {
			string header=null;
			syncLock.Enter();
			
			if(itemCount<=0 || itemCount>AircraftList.f7200dak()) {
				itemCount=0;
			}
			
			hasChanges=false;
			
			header=FormatVersion.ToString() + PurchaseManager.Separator + itemCount.ToString() + PurchaseManager.Separator;
			
			syncLock.Exit();
			return header;
		}
		static List<string> ParseEntries (string data) {
			List<string> entries =null;
			if(!string.IsNullOrEmpty(data)) {
				
				string[] fields=data.Split(PurchaseManager.Separator);
				
				if(fields.Length > PurchaseManager.OldFormatVersion) {
					
					int position=0;
					
					receivedVersion = System.Convert.ToInt32(fields[position++]);	
					if(receivedVersion<=PurchaseManager.OldFormatVersion) {
						position += 3;
					}
					
					int count =System.Convert.ToInt32(fields[position++]);
					if(count>0 && count<=(fields.Length-position)) {
						
						entries = new List<string>();
						
						for(int i=0;i<count;i++) {
							
							entries.Add(fields[position++]);
							
						}
						
					}
					
					
				}
			}
			
			return entries;
		}
		public static void h708r30t (string data) {
			syncLock.Enter();
			hasChanges=false;
			
			try {
				
				List<string> entries= ParseEntries (data);
				if(entries!=null) {
					foreach(string entry in entries) {
						if(AddItem(entry)) {
							itemCount++;
						}
					}
					entries=null;
				}
			}catch {
			}
			
			syncLock.Exit();
			
			if(PurchaseManager.receivedVersion!=PurchaseManager.FormatVersion) {
				SendHeader();
			}
		}
		
		public static void lantl0w4(string data) {
			int previousCount= itemCount;
			h708r30t (data);
			if(itemCount!=previousCount) {
				hasChanges=true;
			}
		}
		
		public static bool vdpfs610(string id) {
			bool added=exx9p7v3(id);
			if(added) {
				itemCount++;
			}
			return added;
		}
		
		public static bool pm2t1a93(string id) {
			
			return false;

			
		}
		
		
		public static bool exx9p7v3(string id) {
			bool added=false;
			syncLock.Enter();
			try {
				if(AddItem(id)) {
					added=true;
				}
			} catch {
			}
			syncLock.Exit();
			return added;
		}
		public static bool v7t8ty9g(string id) {
			bool found=false;
			syncLock.Enter();
			try {
				found= ContainsItem(id);
			} catch {
				
			}
			syncLock.Exit();
			return found;
		}
		
		public static bool sd6lls1q (int index) {
			return v7t8ty9g(AircraftList.se6x990v(index));
		}
		
		public static int sv870644() {
			int count=0;
			syncLock.Enter();
			count=GetItemCount();
			syncLock.Exit();
			return count;
		}
		
		public static string o8wuvx87() {
			string result= string.Empty;
			syncLock.Enter();
			try {
				if(items!=null) {
					foreach (string item in items) {
						if(!string.IsNullOrEmpty(item)) {
							
							string encoded= ObjectNameCodes.GetCode(item);
							result=result + encoded + PurchaseManager.Separator;
							
						}
					}
				}
			} catch {
				
			}
			syncLock.Exit();
			return result;
		}
		
		public static void z4p81vyt(string data, bool writeBack) {
			syncLock.Enter();
			bool hasData=false;
			List<string> previousItems=items;
			ResetDecoding();
			
			bool anyAdded=false;
			
			try {
				
				items=null;
				
				if(!string.IsNullOrEmpty(data)) {
					hasData=true;
					
					items = new List<string>();
					
					string[] entries = data.Split(PurchaseManager.Separator);
					
					foreach (string entry in entries) {
						if(AddEntry(entry)) {
							anyAdded=true;
						}
					}
				}
			} catch {
				
			}
			
			syncLock.Exit();
			
			if (hasData && items!=null && items.Count ==0) {
				
				items =previousItems;
				
			} else {
				
				if (writeBack && anyAdded) {
					PlayerProfile.n1tq9104 (o8wuvx87());
				}
				
				q4x28u25 =true;
				
			}
			
			
		}
		public static void r1c4boiu (string data) {
			syncLock.Enter();
			ResetDecoding();
			
			bool anyAdded=false;
			
			try {
				if(!string.IsNullOrEmpty (data)) {
					
				string[] entries=data.Split(PurchaseManager.Separator);
				
				
				if(entries!=null && entries.Length > 0 ) {
					foreach(string entry in entries) {
						if(AddEntry(entry)) {
							anyAdded=true;
						}
					}
				}
				}
				
			} catch {
				
			}
			
			syncLock.Exit();
			q4x28u25=anyAdded;
			
			if( anyAdded) {
				
				string serialized= o8wuvx87();
				PlayerProfile.n1tq9104 (serialized);
			}
			
		}
		
		public static void wm8q7bon (List<string> entries) {
			
			syncLock.Enter();
			
			int previousCount=PurchaseManager.itemCount;
			
			
			PurchaseManager.itemCount=entries!=null ? entries.Count : 0;
			
			if(entries!=null && entries.Count > 0) {
					foreach(string entry in entries) {
						AddItem(entry);
					}
				
				hasChanges=true;
				
			} else if (previousCount!=0) {
				hasChanges=true;
			}
			syncLock.Exit();
		}
		
		public static int oyzstvlq () {
			
			return PurchaseManager.itemCount;
			
		}
		
		static int GetItemCount() {
			if(items!=null) {
				return items.Count;
			} 
			return 0;
		}
		
		static bool ContainsItem(string id) {
			if(items!=null &&  !string.IsNullOrEmpty(id)) {
				foreach (string item in items) {
					if(item.Equals(id, StringComparison.OrdinalIgnoreCase)) {
						return true;
					}
				}
			}
			return false;
		}
		
		static bool AddItem(string id) {
			
			
			if(!string.IsNullOrEmpty(id) && !ContainsItem(id)) {
				
				if(AircraftList.c65dj7tj(id)!=-1) {
					if(items==null) {
						items= new List<string>();
					}
					if(!items.Contains(id)) {
						items.Add(id);
						return true;
					}
				}
			}
			
			
			
			return false;
		}
		
		static void ResetDecoding() {
			detectEncoding=true;
			
			decodeEntries=true;
			
		}
		
		static bool AddEntry (string entry)  {
			
			if(detectEncoding && AircraftList.c65dj7tj(entry)!=-1) {
				detectEncoding=false;
				decodeEntries=false;
			}
			
			string id=null;
			
			if(decodeEntries) {
				id = ObjectNameCodes.GetName(entry);
			} else {
				id = entry;
			}
			
			if(!string.IsNullOrEmpty(id)) {
				detectEncoding=false;
				if(AddItem(id)) {
					return true;
				}
				
			}
			
			return false;
			
		}
			
		static void SendHeader() {
			PlayerProfile.fh071h6y(PurchaseManager.x955puu9());
			hasChanges=false;
			receivedVersion=PurchaseManager.FormatVersion;
		}
	}
}
