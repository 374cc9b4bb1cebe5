using UnityEngine;
using UnityEngine.UI;

public class ReleaseMusicGUI : MonoBehaviour {

	public GameManager gameMangerInstance;
	public PlayerManager playerMangerInstance;
	public Text remainingDaysLabel;
	public Button releaseButton;
	public Text playerAmount;
	public Text playerfans;
	public Text releasemusicCost;
	
	public void GUIUpdate()
	{
		// Must run before releaseMusic_Conditions and releaseMusic_reasons are read.
		gameMangerInstance.ReleaseMusicConditions_Method();
		gameMangerInstance.go_bgActivity.GetComponent<Renderer>().enabled = true;	//render component of go_bgActivity
		gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_releaseSprite;
		
		//if releaseMusic_Conditions are satisfied
		if(gameMangerInstance.releaseMusic_Conditions)
		{
			releaseButton.interactable = true;		//then releaseButton is interactable
		}
		else
		{
			releaseButton.interactable = false;		//else releaseButton is not interactable

		}
		remainingDaysLabel.text = gameMangerInstance.releaseMusic_reasons;
		playerAmount.text = "£ " + playerMangerInstance.remainingMoney;		//playerAmount is showing remainingMoney
		playerfans.text = string.Empty + playerMangerInstance.fans_total;	//playerfans is showing with fans count
	}
}
