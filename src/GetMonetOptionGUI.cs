/*
 * Fills the get-money screen for the option GameManager chose: the background sprite, the offer
 * text and whether confirm can be pressed, then the player's money and fans.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// selectedOption_getMoney picks the option: 0 is the day job, 1 the loan, 2 the grant.
/// </summary>
public class GetMonetOptionGUI : MonoBehaviour {

	public GameManager gameMangerInstance;
	public PlayerManager playerMangerInstance;
	public Button confirmButton;
	public Text text_option;
	public Text playerAmount;
	public Text playerFans;

	public void GUIUpdate()		//renders get money screen
	{
		gameMangerInstance.go_bgActivity.GetComponent<Renderer>().enabled = true;
		// Confirm is re-enabled before the switch because only the grant case turns it off. Any
		// option other than 0 to 2 leaves the sprite and text as they were.
		confirmButton.interactable = true;
		switch(gameMangerInstance.selectedOption_getMoney)
		{
		case 0:
			gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_getmoney_dayJobSprite;
			// The fans lost are 20 percent, rounded down by integer division. For example, 47 fans
			// gives 47 * 20 / 100 = 940 / 100 = 9.
			text_option.text = "Work a day job: £100, but lose " + (playerMangerInstance.fans_total * 20 / 100) + " fans";
			break;
		case 1:
			gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_getmoney_loanSprite;
			text_option.text = "Take a loan of £" + gameMangerInstance.amountLoaned_getmoney + ", 5% is added to it on every travel";
			break;
		case 2:
			gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_getmoney_grantSprite;
			// The grant is paid once a game: Button_confirm_getmoney clears isAbleToGrant.
			if(gameMangerInstance.isAbleToGrant)
			{
				// The sentence is stored in GameManager.grantreason and then copied to the screen
				// text below.
				gameMangerInstance.grantreason = "Apply for an arts grant of £600";
			}
			else
			{
				gameMangerInstance.grantreason = "You have already had your grant";
			}
			text_option.text = gameMangerInstance.grantreason;
			// Confirm follows isAbleToGrant, so once the grant has been paid it stays disabled.
			confirmButton.interactable = gameMangerInstance.isAbleToGrant;
			break;
		}
		playerAmount.text = "£" + playerMangerInstance.remainingMoney;
		playerFans.text = string.Empty + playerMangerInstance.fans_total;
	}
}
