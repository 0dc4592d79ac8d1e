using UnityEngine;
namespace ValleRa{
	public class d7hys317 : j6lh97na {
		
		bool listenersRegistered;
		
		private const string InterstitialAdUnitId = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";
		
		
		public d7hys317(){
			z5j0t0hy= "adm";
			listenersRegistered = false;

		}
		
		public override void gq6rc31y ()
		{
			if (listenersRegistered) {
				listenersRegistered=false;
				
				AdMobAndroidManager.interstitialDismissingScreenEvent -= OnInterstitialDismissing;
				AdMobAndroidManager.interstitialFailedToReceiveAdEvent -= OnInterstitialFailedToReceive;
				AdMobAndroidManager.interstitialLeavingApplicationEvent -= OnInterstitialLeavingApplication;
				AdMobAndroidManager.interstitialPresentingScreenEvent -= OnInterstitialPresenting;
				AdMobAndroidManager.interstitialReceivedAdEvent -= OnInterstitialReceived;
			}
		}
		
		public override void sdcx76s5 ()
		{
			zmsa9qws();
			
			AdMobAndroid.displayInterstital();
		}
		
		public  override void hvm9wul6()
		{
			if (!k42m79en && !rtd3l0bx && RegisterListeners()) {
				
				AdMobAndroid.requestInterstital(InterstitialAdUnitId);
				k42m79en = true;
			}
		}
		
		public override bool xn961w29 ()
		{
			
			return rtd3l0bx && AdMobAndroid.isInterstitalReady();
		}
		
		bool RegisterListeners()
		{
			if (!listenersRegistered && AdManager.qaj2km59) {
				
				AdMobAndroidManager.interstitialDismissingScreenEvent += OnInterstitialDismissing;
				AdMobAndroidManager.interstitialFailedToReceiveAdEvent += OnInterstitialFailedToReceive;
				AdMobAndroidManager.interstitialLeavingApplicationEvent += OnInterstitialLeavingApplication;
				AdMobAndroidManager.interstitialPresentingScreenEvent += OnInterstitialPresenting;
				AdMobAndroidManager.interstitialReceivedAdEvent += OnInterstitialReceived;
				
				listenersRegistered=true;
			}
			return listenersRegistered;
		}

		void OnInterstitialDismissing ()
		{
			f25818jr.oudv5223(true,z5j0t0hy);
		}


		void OnInterstitialFailedToReceive (string error)
		{
			f25818jr.o88owj01(z5j0t0hy);
		}


		void OnInterstitialLeavingApplication ()
		{
			f25818jr.oudv5223(true,z5j0t0hy);
		}


		void OnInterstitialPresenting ()
		{
			f25818jr.oudv5223(false,z5j0t0hy);
		}


		void OnInterstitialReceived ()
		{
			f25818jr.s331j079(z5j0t0hy);
		}

	
	}
}
