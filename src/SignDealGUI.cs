using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// selected_SignDeal picks the tab: 0 is publishing, 1 is record; any other value leaves the screen
/// unchanged.
/// </summary>
public class SignDealGUI : MonoBehaviour {

	public GameManager gameMangerInstance;
	public PlayerManager playerManagerInstance;
	public Text signdeal_resonText;
	public Text playerAmount;
	public Text playerfans;
	public Text text_results;
	public Button confirmButton;
	public Text signdeal_text_bottom;
	public Sprite selectedBtnSprite, deselectedBtnSprite;
	public GameObject publishBtn, recordBtn;
	public string publish_bottomLabel = "Sign your publishing and get help landing your songs in TV, Film or Video Games";
	public string record_bottomLabel = "Sign a record deal to sell your songs and get help promoting yourself. Release your own music or sign both types of deal. See what works for you";

	public void GUIUpdate()
	{
		gameMangerInstance.go_bgActivity.GetComponent<Renderer>().enabled = true;	//render component of go_bgActivity
		gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_signdeal_publishSprite;
		
		// Unlike the other screens, money is shown without the "£" sign.
		playerAmount.text = string.Empty + playerManagerInstance.remainingMoney;	//playerAmount is showing remainingMoney
		playerfans.text = string.Empty + playerManagerInstance.fans_total;	//playerfans is showing with fans count
		
		if(gameMangerInstance.selected_SignDeal == 0)	//if selected signdeal is selected as '0'
		{
			// Must run before isAbleToPublish and publishReason are read.
			gameMangerInstance.CheckCondition_Publish();
			signdeal_text_bottom.text = publish_bottomLabel;
			if(gameMangerInstance.isAbleToPublish)	//if the conditions are satisfied
			{
				confirmButton.interactable = true;		//then confirmButton is interactable
			}
			else
			{
				confirmButton.interactable = false;		//else confirmButton is not interactable
			}
			signdeal_resonText.text = gameMangerInstance.publishReason;
			text_results.text = "£1000 advance plus money and fans increase 2.5% a day while signed";
			publishBtn.GetComponent<Image>().sprite = selectedBtnSprite;
			recordBtn.GetComponent<Image>().sprite = deselectedBtnSprite;
		}
		
		if(gameMangerInstance.selected_SignDeal == 1)	//if selected signdeal is selected as '1'
		{
			signdeal_text_bottom.text = record_bottomLabel;
			// Must run before isAbleToRecord and recordReason are read.
			gameMangerInstance.CheckCondition_Record();
			if(gameMangerInstance.isAbleToRecord)
			{
				confirmButton.interactable = true;		//then confirmButton is interactable
			}
			else
			{
				confirmButton.interactable = false;		//else confirmButton is not interactable
			}
			text_results.text = "£1000 advance plus money and fans increase 2.5% a day while signed";
			signdeal_resonText.text = gameMangerInstance.recordReason;
			recordBtn.GetComponent<Image>().sprite = selectedBtnSprite;
			publishBtn.GetComponent<Image>().sprite = deselectedBtnSprite;
		}
	}
}
