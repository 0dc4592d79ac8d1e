using UnityEngine;
namespace ValleRa{
	public class gdqko0y8:j6lh97na {
		private const string PublisherId ="YOUR_HEYZAP_PUBLISHER_ID";
		bool showVideoNext = true;
		public gdqko0y8(){
			z5j0t0hy= "hyz";


			HeyzapAds.start(PublisherId, HeyzapAds.FLAG_DISABLE_AUTOMATIC_FETCHING);
			
			HZInterstitialAd.setDisplayListener(OnAdDisplayEvent);
			HZVideoAd.setDisplayListener(OnAdDisplayEvent);
				}
		
		
		public override void gq6rc31y ()
		{
			// Remove the ad display listeners
			HZInterstitialAd.setDisplayListener (null);
			HZVideoAd.setDisplayListener (null);
		}
		
		public override void sdcx76s5 ()
		{
			zmsa9qws();
			if (showVideoNext) {
				HZVideoAd.show ("default");
				showVideoNext = false;
			} else {

				HZInterstitialAd.show ("default");
			}
		}
		
		public  override void hvm9wul6()
		{
			if (!k42m79en && !rtd3l0bx) {
				if (showVideoNext) {
					HZVideoAd.fetch ("default");
				} else {
					HZInterstitialAd.fetch ("default");
				}
				k42m79en = true;
			}
		}
		
		public override bool xn961w29 ()
		{
			return ((rtd3l0bx && !showVideoNext && HZInterstitialAd.isAvailable ("default")) || (showVideoNext && HZVideoAd.isAvailable ("default")));
		}
		
		public override bool fgs8a8lk ()
		{
			return HeyzapAds.onBackPressed();
		}

		void OnAdDisplayEvent(string state, string tag) 
		{
			if (state.Equals("fetch_failed") || state.Equals("fetched_failed")) {
						if (showVideoNext) {
							showVideoNext = false;
							HZInterstitialAd.fetch ("default");
						} else {
							f25818jr.o88owj01(z5j0t0hy);
						}
						
			} else if (state.Equals("available")) {
				f25818jr.s331j079(z5j0t0hy);
				
			} else if (state.Equals("show")) {
				f25818jr.oudv5223(false,z5j0t0hy);
				
			} else if (state.Equals("hide") || state.Equals("click") || state.Equals("failed")) {
				f25818jr.oudv5223(true,z5j0t0hy);
				
			}
		}
	}
}
