/*
 * Draws the party screen. The game manager's party check decides whether the party button can be
 * pressed and supplies the status text. Money and fans come from the player manager.
 */
using UnityEngine;
using UnityEngine.UI;

public class PartyGUI : MonoBehaviour {

	public GameManager gameMangerInstance;
	public PlayerManager playerMangerInstance;
	public Button partyButton;
	public Text text_status;
	public Text playerAmount;
	public Text playerFans;

	public void GUIUpdate()		//renders party screen
	{
		// Must run first: it sets isAbleToParty and partystatus, read below.
		gameMangerInstance.CheckPartyConditions();
		gameMangerInstance.go_bgActivity.GetComponent<Renderer>().enabled = true;
		gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_partySprite;
		// The button can only be pressed when the check allows a party. Otherwise the status text
		// explains why.
		partyButton.interactable = gameMangerInstance.isAbleToParty;
		text_status.text = gameMangerInstance.partystatus;
		playerAmount.text = "£" + playerMangerInstance.remainingMoney;
		playerFans.text = string.Empty + playerMangerInstance.fans_total;
	}
}
