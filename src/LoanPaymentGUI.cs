using UnityEngine;
using UnityEngine.UI;

public class LoanPaymentGUI : MonoBehaviour {

	public PlayerManager playerMangerInstance;
	public Button payButton;
	public Text text_status;
	public Text loanAmount;
	public Text playerAmount;
	public int loanPayable;		//what "pay now" takes from money and loan

	public void UpdateGUI()
	{
		loanPayable = playerMangerInstance.loanAmount;
		loanAmount.text = "£" + playerMangerInstance.loanAmount;
		playerAmount.text = "£" + playerMangerInstance.remainingMoney;
		// The whole loan is paid at once, and only with money left over, so paying never leaves the player broke.
		if(playerMangerInstance.remainingMoney > loanPayable)
		{
			payButton.interactable = true;
			text_status.text = "Pay off your loan of £" + loanPayable;
		}
		else
		{
			payButton.interactable = false;
			text_status.text = "Insufficient funds to pay off the loan";
		}
	}
}
