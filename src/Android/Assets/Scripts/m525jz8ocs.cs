using UnityEngine;
namespace ValleRa{
	public class m525jz8o : j6lh97na {
		bool listenerSet;
		
		public m525jz8o(){
			
			z5j0t0hy= "alv";



			GameObject appLovinEventManager = GameObject.Find( "AppLovinEventManager" );
			if( appLovinEventManager != null )
			{
				// preserve the AppLovin object across scene loads
				GameObject.DontDestroyOnLoad( appLovinEventManager );
				
				// Initialize AppLovin
				AppLovin.InitializeSdk();
				// Register the listener now that we're sure the object is in the scene
				AppLovin.SetUnityAdListener( "AppLovinEventManager" );
				listenerSet = true;
			}
		

		}
		
		public override void gq6rc31y ()
		{
			if (listenerSet) {
				AppLovin.SetUnityAdListener( null );
				listenerSet=false;

			}
		}
		public override void sdcx76s5 ()
		{
			zmsa9qws();
			AppLovin.ShowInterstitial ();
		}
		
		public  override void hvm9wul6()
		{
			if (!k42m79en && !rtd3l0bx && !fu1p12lw) {
				
				AppLovin.PreloadInterstitial();
				k42m79en = true;
			}
		}
	}
}
