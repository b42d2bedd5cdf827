// Stand-ins for the AdMob, Heyzap and Unity Ads plug-ins: each call logs itself.
using UnityEngine;

namespace GoogleMobileAds.Api
{
		public enum AdSize { Banner }
		public enum AdPosition { Bottom }
		public class AdRequest { public class Builder { public AdRequest Build () { return new AdRequest (); } } }
		public class AdView
		{
				string name;
				public AdView (string name) { this.name = name; }
				public void LoadAd (AdRequest request) { Debug.Log (name + " loads"); }
				public void Show () { Debug.Log (name + " shows"); }
				public void Destroy () { Debug.Log (name + " destroys"); }
		}
		public class BannerView : AdView { public BannerView (string id, AdSize size, AdPosition position) : base (id + " " + size + " " + position) { } }
		public class InterstitialAd : AdView { public InterstitialAd (string id) : base (id) { } }
}

namespace Heyzap
{
		public class HeyzapAds
		{
				public const int FLAG_NO_OPTIONS = 0;
				public static void start (string id, int flags) { Debug.Log ("Heyzap starts " + id); }
		}
		public class HZInterstitialAd
		{
				public static void fetch () { Debug.Log ("Heyzap interstitial fetches"); }
				public static void show () { Debug.Log ("Heyzap interstitial shows"); }
		}
}

namespace UnityEngine.Advertisements
{
		public static class Advertisement
		{
				static string id;
				/// <summary>
				/// IsReady becomes true as soon as Initialize has run, whereas real Unity Ads
				/// reports whether an ad has actually loaded.
				/// </summary>
				public static void Initialize (string gameId) { id = gameId; Debug.Log ("Unity Ads starts " + id); }
				public static bool IsReady () { return id != null; }
				public static void Show () { Debug.Log ("Unity Ads shows"); }
		}
}
