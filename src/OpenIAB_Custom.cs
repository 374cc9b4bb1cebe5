using UnityEngine;
using System.Collections;
using Billing;

/// <summary>
/// Buys the one product, the full game: it unlocks the 60, 90 and unlimited day modes, the overseas
/// areas and the effects pedal, and removes the ads.
/// </summary>
public class OpenIAB_Custom : MonoBehaviour {

	public GameManager gameMangerInstance;
	public string product1 = "full_game";

	public void Buy_Product1()
	{
		BillingService.Purchase(product1, OnPurchaseSucceeded, OnPurchaseFailed);
	}

	void OnPurchaseSucceeded(string productId)
	{
		// Recorded as GameManager reads it on the next start.
		PlayerPrefs.SetString("isGamePurchased_Free", "purchase");
		gameMangerInstance.isGamePurchased = true;
		gameMangerInstance.upgradeguidetails.GUIUpdate();
		gameMangerInstance.Checkfor_UnlockFeatures_DayMode();
		gameMangerInstance.Checkfor_UnlockFeatures_travel();
		gameMangerInstance.googlemobileAdsInstance.HideBanner();
	}

	void OnPurchaseFailed(string error)
	{
		gameMangerInstance.popup_reason = "Purchase failed: " + error;
		gameMangerInstance.text_popupReason.text = gameMangerInstance.popup_reason;
		gameMangerInstance.popup_dummy.SetActive(true);
		StartCoroutine("Hide_Popup");
	}

	IEnumerator Hide_Popup()
	{
		yield return new WaitForSeconds(2.0f);
		gameMangerInstance.text_popupReason.text = string.Empty;
		gameMangerInstance.popup_dummy.SetActive(false);
	}
}
