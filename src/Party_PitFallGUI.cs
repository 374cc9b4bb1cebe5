using UnityEngine;
using UnityEngine.UI;

public class Party_PitFallGUI : MonoBehaviour {

	public GameManager gameMangerInstance;
	public PlayerManager playerMangerInstance;
	public Text text_reason;
	public Text text_results;
	public Text playerAmount;
	public Text playerFans;

	/// <summary>
	/// Shown for the severe result (partyToomuchResult 2); the results are what
	/// Button_PartyPitfall_Confirm takes: 15% of fans and of money.
	/// </summary>
	public void GUIUpdate()
	{
		gameMangerInstance.go_bgActivity.GetComponent<Renderer>().enabled = true;
		gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_pitfall_sick;
		text_reason.text = gameMangerInstance.partyttomuch_pitfall_reasons;
		text_results.text = "lose " + (playerMangerInstance.fans_total * 15 / 100) + " fans and £" + (int)(playerMangerInstance.remainingMoney * 15f / 100);
		playerAmount.text = "£" + playerMangerInstance.remainingMoney;
		playerFans.text = string.Empty + playerMangerInstance.fans_total;
	}
}
