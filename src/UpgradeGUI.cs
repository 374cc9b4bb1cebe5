using UnityEngine;
using UnityEngine.UI;

public class UpgradeGUI : MonoBehaviour {
	
	public GameManager gamemanagerInstance;
	public Text upgrade_text;
	public Button upgradeButton;

	public void GUIUpdate()
	{
		// Once purchased, the button is disabled so the purchase cannot be started again.
		if(!gamemanagerInstance.isGamePurchased)  						//if the game is not purchased(to remove ads)
		{
			upgrade_text.text = "Remove Ads and unlock more features of the game";
			upgradeButton.interactable = true;		//then upgradeButton is interactable
		}
		else																//else
		{
			upgrade_text.text = "Already succesfully purchased this product";
			upgradeButton.interactable = false;		//then upgradeButton is not interactable
		}
	}
}
