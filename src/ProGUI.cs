using UnityEngine;
using UnityEngine.UI;

public class ProGUI : MonoBehaviour {
	
	public GameManager gameMangerInstance;
	public PlayerManager playerMangerInstance;
	public Button button_proNow;
	public Text text_status;
	public Text playerAmount;
	public Text playerFans;

	/// <summary>
	/// PROCondition_Method must run first because it sets isAbleToProJoined and proStatus, which
	/// are read below.
	/// </summary>
	public void GUIUpdate()		//renders PRO screen
	{
		//calls PROCondition_Method() which checks if player able to join
		gameMangerInstance.PROCondition_Method();
		gameMangerInstance.go_bgActivity.GetComponent<Renderer>().enabled = true;	//render component of go_bgActivity
		gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_joinPROSprite;	//render pro sprite
		
		//conditions to satisfy
		if(gameMangerInstance.isAbleToProJoined)		//if the player is able to join pro
		{
			button_proNow.interactable = true;		//then button_proNow is interactable
		}
		else
		{
			button_proNow.interactable = false;		//else button_proNow is not interactable
		}
		text_status.text = gameMangerInstance.proStatus;	//text_status is showing proStatus

		// Money is a float, so fractional amounts appear as they are, e.g. "£12.5".
		playerAmount.text = "£" + playerMangerInstance.remainingMoney;	//playerAmount is showing remainingMoney
		playerFans.text = string.Empty + playerMangerInstance.fans_total;	//playerFans is showing with fans count
	}
}
