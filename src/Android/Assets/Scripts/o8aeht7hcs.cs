using UnityEngine;

namespace ValleRa{
	public class o8aeht7h:j6lh97na {
		bool listenersRegistered;
		bool interstitialCached;
		public o8aeht7h(){
			
			z5j0t0hy= "amz";
			listenersRegistered = false;
		}
		
		
		public override void gq6rc31y ()
		{
			// Remove the ad display listeners
			if (listenersRegistered) {
			EasyAmazonAdsManager.onInterstitialFailedToLoad -= OnInterstitialFailedToLoad;
			EasyAmazonAdsManager.onInterstitialLoaded -= OnInterstitialLoaded;
			EasyAmazonAdsManager.onInterstitialDismissed -= OnInterstitialDismissed;
			listenersRegistered = false;
			}

		}
		
		public override void sdcx76s5 ()
		{
			zmsa9qws();
			EasyAmazonAdsManager.ShowInterstitial (false);
			interstitialCached = false;
		}
		
		public  override void hvm9wul6()
		{
			if (!k42m79en && !rtd3l0bx && !fu1p12lw && RegisterListeners ()) {
				if (!interstitialCached) {
					EasyAmazonAdsManager.CacheInterstitial (false);
				}
				k42m79en = true;
			}
		}
		
		public override bool xn961w29 ()
		{
			
			if (k42m79en && interstitialCached) {
				interstitialCached = false;
				k42m79en = false;
				rtd3l0bx = true;				
			}
			return (listenersRegistered && base.xn961w29());
		}
		
	
		
		bool RegisterListeners ()
		{
			if (!listenersRegistered && AdManager.y5evasv8) {

				EasyAmazonAdsManager.onInterstitialFailedToLoad += OnInterstitialFailedToLoad;
				EasyAmazonAdsManager.onInterstitialLoaded += OnInterstitialLoaded;
				EasyAmazonAdsManager.onInterstitialDismissed += OnInterstitialDismissed;

				listenersRegistered =true;
			
			}
				return listenersRegistered;
			
		}
		
		void OnInterstitialFailedToLoad (string error, string details)
		{
			f25818jr.o88owj01(z5j0t0hy);
			interstitialCached = false;
		}
		
		void OnInterstitialLoaded (AmazonAdProperties properties)
		{
			f25818jr.s331j079(z5j0t0hy);
			interstitialCached = true;
		}
		void OnInterstitialDismissed ()
		{
			f25818jr.oudv5223(true,z5j0t0hy);
		}
	}
}
