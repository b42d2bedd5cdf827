using UnityEngine;
using GoogleMobileAds.Api;
using Heyzap;
using UnityEngine.Advertisements;

public class Admanager : MonoBehaviour
{
		static BannerView bannerView;
		static InterstitialAd interstitial;

		void Start ()
		{
				// InitializeAds must run before ShowBanner, which calls Show on the static
				// bannerView and would find it null otherwise.
				InitializeAds ();
				ShowBanner ();
		}

		//	Unity Ads Initialization & Show 
		public static void InitializeAds ()
		{
				// Unity Ads Initialization. Get your unity ID from unity panel. 
				Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
				// Heyzap Initialization. Get your publish ID from Heyzap account setting. 
				HeyzapAds.start ("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
				// Preload Heyzap Interstitial Ad
				HZInterstitialAd.fetch ();
				//Create Ad banner object
				if (bannerView != null) {
						// Destroy the earlier banner first so that a repeated InitializeAds call
						// leaves only one native banner behind.
						bannerView.Destroy ();
				}
				bannerView = new BannerView ("YOUR_ADMOB_BANNER_AD_UNIT_ID", AdSize.Banner, AdPosition.Bottom);
				//Admob Initialize Interstitial Ad. Replace from admob publisher account.
				if (interstitial != null) {
						interstitial.Destroy ();
				}
				// The static interstitial is replaced the same way. Both ad objects must exist
				// before the two load calls below.
				interstitial = new InterstitialAd ("YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID");
				BannerLoad ();// Call Function to load banner.
				AdmobLoad ();// Call Function to load AdmobInterstitial Ad.
				
		}

		/// <summary>
		/// Shows the unity ads.
		/// </summary>
		public static void showUnityAds ()
		{
				if (Advertisement.IsReady ()) {
						Advertisement.Show ();
				}
		}

		/// <summary>
		/// Shows the hz p interstitial.
		/// </summary>
		public void showHZpInterstitial ()
		{
				HZInterstitialAd.show ();
				// Fetch again right after showing so the next call has an ad queued.
				HZInterstitialAd.fetch ();
		}

		/// <summary>
		/// Shows the start app.
		/// </summary>
		public void showStartApp ()
		{
		}


		/// <summary>
		/// Banners Load Function
		/// These Ads are fill rate dependent.
		/// </summary>
		public static void BannerLoad ()
		{
				
				AdRequest request = new AdRequest.Builder ().Build ();// Create empty request
				bannerView.LoadAd (request);// Load the banner with empty request
				bannerView.Show ();
		}

		/// <summary>
		/// Shows the banner.
		/// </summary>
		public static void ShowBanner ()
		{
				bannerView.Show ();
				BannerLoad ();
		}

		/// <summary>
		/// Admob interstitial full ad load .
		/// Fill rate dependent and some time give black screen.
		/// </summary>
		public static void AdmobLoad ()
		{
				AdRequest request = new AdRequest.Builder ().Build (); //Create empty ad request
				interstitial.LoadAd (request); // Load interstitial Ad
		}

		/// <summary>
		/// Shows the admob full ad.
		/// </summary>
		public static void ShowAdmobFull ()
		{
				interstitial.Show ();
				// The next interstitial is requested straight after this one is shown.
				AdmobLoad ();
		}
}
