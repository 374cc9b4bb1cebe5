/*
 * Copies the player manager's money, fans, day, loan, bill, status and name into the HUD's text
 * fields each time GUIUpdate is called. It keeps no state of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerGUI : MonoBehaviour {

	public PlayerManager playerMangerInstance;
	public Text playerAmount;
	public Text playerFans;
	public Text playerDays;
	public Text playerLoan;
	public Text playerBill;
	public Text playerStatus;
	public Text playerName;

	public void GUIUpdate()		//renders the in-game HUD
	{
		playerAmount.text = "£" + playerMangerInstance.remainingMoney;
		playerFans.text = string.Empty + playerMangerInstance.fans_total;
		// An unlimited game (-1 days) has no last day to show.
		if(playerMangerInstance.selectedTotalDays > 0)
		{
			// On the third day of a 30-day game this reads Day 3/30. A total of 0 also falls
			// through to the plain form below.
			playerDays.text = "Day " + playerMangerInstance.remaingDays + "/" + playerMangerInstance.selectedTotalDays;
		}
		else
		{
			playerDays.text = "Day " + playerMangerInstance.remaingDays;
		}
		playerLoan.text = "£" + playerMangerInstance.loanAmount;
		playerBill.text = "£" + playerMangerInstance.billAmount;
		playerStatus.text = playerMangerInstance.status_Current;
		playerName.text = playerMangerInstance.playerName;
	}
}
