using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// The game's banner and interstitial ads; none is shown once the game is purchased.
/// </summary>
public class GoogleMobileAds_Custom : MonoBehaviour {

	public GameManager gameMangerInstance;
	public string bannerAdUnitId = "ca-app-pub-3940256099942544/6300978111";		//the ad network's test units
	public string interstitialAdUnitId = "ca-app-pub-3940256099942544/1033173712";
	private BannerView bannerView;
	private InterstitialAd interstitial;

	void Start()
	{
		if(!gameMangerInstance.isGamePurchased)
		{
			bannerView = new BannerView(bannerAdUnitId, AdSize.Banner, AdPosition.Bottom);
			bannerView.LoadAd(new AdRequest.Builder().Build());
			RequestInterstitial();
		}
	}

	// An interstitial shows once, so the next one is asked for at once.
	void RequestInterstitial()
	{
		interstitial = new InterstitialAd(interstitialAdUnitId);
		interstitial.LoadAd(new AdRequest.Builder().Build());
	}

	public void ShowBanner()
	{
		if(!gameMangerInstance.isGamePurchased)
		{
			bannerView.Show();
		}
	}

	public void HideBanner()
	{
		if(bannerView != null)
		{
			bannerView.Hide();
		}
	}

	public void ShowInterstitial()
	{
		if(!gameMangerInstance.isGamePurchased && interstitial.IsLoaded())
		{
			interstitial.Show();
			RequestInterstitial();
		}
	}
}
