using UnityEngine;
namespace ValleRa{
	public class AppLovinEventManager : MonoBehaviour {
		void onAppLovinEventReceived(string ev)
		{
			if (ev.Equals("LOADEDINTER")) {
				f25818jr.s331j079("alv");
			} else if (ev.Equals("LOADINTERFAILED")) {
				f25818jr.o88owj01("alv");
			} else if (ev.Equals("HIDDENINTER")) {
				f25818jr.oudv5223(true,"alv");
			}
		}
	}
}
