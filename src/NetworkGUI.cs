/*
 * Fills the network screen. GameManager decides whether networking is allowed now; the button
 * follows that answer, the status shows the reason it leaves, and the cost, money and fans are
 * filled in beside them.
 */
using UnityEngine;
using UnityEngine.UI;

public class NetworkGUI : MonoBehaviour {

	public GameManager gameMangerInstance;
	public PlayerManager playerMangerInstance;
	public Button networkButton;
	public Text text_status;
	public Text networkCost;
	public Text playerAmount;
	public Text playerFans;

	public void GUIUpdate()		//renders network screen
	{
		// Must run first: it sets network_reasons, read below.
		networkButton.interactable = gameMangerInstance.NetworkConditions_Method();
		gameMangerInstance.go_bgActivity.GetComponent<Renderer>().enabled = true;
		gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_networkSprite;
		text_status.text = gameMangerInstance.network_reasons;
		networkCost.text = "£" + gameMangerInstance.networkCost;
		playerAmount.text = "£" + playerMangerInstance.remainingMoney;
		playerFans.text = string.Empty + playerMangerInstance.fans_total;
	}
}
