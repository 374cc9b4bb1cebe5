/*
 * Fills the common game-over screen with PlayerManager's money, fans and days, and turns score
 * submission back on. For two of the reasons it also switches GameManager's background to the
 * overdose or jail picture.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameOver_CommonGUI : MonoBehaviour {

	public GameManager gameMangerInstance;
	public PlayerManager playerMangerInstance;
	public Text text_reason;
	public Text playerAmount;
	public Text playerFans;
	public Text playerDays;
	public Button btn_submitScore;

	public void UpdateGUI(string reason)	//renders the game over screen for the reason GameOver was given
	{
		text_reason.text = reason;
		playerAmount.text = "£" + playerMangerInstance.remainingMoney;
		playerFans.text = string.Empty + playerMangerInstance.fans_total;
		playerDays.text = string.Empty + playerMangerInstance.remaingDays;
		// The score can be sent once; HighScoreManager.SubmitScore turns the button off.
		btn_submitScore.interactable = true;
		// The reason is compared as an exact string, so the callers' text must match these
		// literals character for character, or the background is left as it was.
		if(reason == "OVERDOSE : you loose game")
		{
			gameMangerInstance.go_bgActivity.GetComponent<Renderer>().enabled = true;
			gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_gameover_overdose;
		}
		if(reason == "Fine Penalty : JAIL" || reason == "You got caught")
		{
			gameMangerInstance.go_bgActivity.GetComponent<Renderer>().enabled = true;
			gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_gameover_jail;
		}
	}
}
