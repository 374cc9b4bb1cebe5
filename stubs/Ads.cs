// Stand-in for the part of the Google Mobile Ads plugin (GoogleMobileAds.Api) that the game's files
// name and that is not in src/: no network; a banner and an interstitial that record what was loaded
// and shown, and report it.
using System;
using StandIn;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class BannerView
	{
		/// <summary>The position is one of the plugin's AdPosition values, which the game's files hold.</summary>
		public BannerView(string adUnitId, AdSize adSize, Enum position) { }

		public void LoadAd(AdRequest request) { Player.Report("ad: banner loaded and shown"); }
		public void Show() { Player.Report("ad: banner shown"); }
		public void Hide() { Player.Report("ad: banner hidden"); }
	}

	public class InterstitialAd
	{
		bool isLoaded;
		public InterstitialAd(string adUnitId) { }

		public void LoadAd(AdRequest request) { isLoaded = true; }
		public bool IsLoaded() { return isLoaded; }
		public void Show() { isLoaded = false; Player.Report("ad: interstitial shown"); }
	}
}
