using UnityEngine;
using UnityEngine.UI;
using static EnumScript;

public class ReheaseGUI : MonoBehaviour {
	
	public GameManager gameMangerInstance;
	public PlayerManager playerManagerInstance;
	public Text playeramounts;
	public Text playerfans;
	public Text text_releasestatus;
	public Button rehearseBtn;

	/// <summary>
	/// Also records RehearseScreen as the current screen, which the other screens here do not do.
	/// </summary>
	public void GUIUpdate()
	{
		gameMangerInstance.currentScreenView = CurrentScreen_activity.RehearseScreen;
		gameMangerInstance.go_bgActivity.GetComponent<Renderer>().enabled = true;	//render component of go_bgActivity
		gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_rehearseSprite;
		
		// Called before reading rehearseConditionReason, which this call is expected to fill.
		bool canRehearse = gameMangerInstance.CheckRehearseConditions();
		playeramounts.text = "£" + playerManagerInstance.remainingMoney;	//playeramounts is showing remainingMoney
		playerfans.text = string.Empty + playerManagerInstance.fans_total;	//playerfans is showing with fans count
		text_releasestatus.text = gameMangerInstance.rehearseConditionReason;
		
		if(canRehearse)	//if the conditions are satisfied
		{
			rehearseBtn.interactable = true;		//then rehearseBtn is interactable
		}
		else
		{
			rehearseBtn.interactable = false;		//else rehearseBtn is not interactable

		}
	}
}
