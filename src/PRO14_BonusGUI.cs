/*
 * Fills the PRO bonus screen: it turns on the shared activity background with the PRO sprite, then
 * shows the game manager's reason text, the bonus preview and the player's current money and fans.
 */
using UnityEngine;
using UnityEngine.UI;

public class PRO14_BonusGUI : MonoBehaviour {

	public GameManager gameMangerInstance;
	public PlayerManager playerMangerInstance;
	public Text text_reason;
	public Text text_results;
	public Text playerAmount;
	public Text playerFans;

	/// <summary>
	/// The results are what Button_get_syncBonus_pro14 gives: 10% of fans and of money.
	/// </summary>
	public void GUIUpdate()
	{
		gameMangerInstance.go_bgActivity.GetComponent<Renderer>().enabled = true;
		gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_joinPROSprite;
		text_reason.text = gameMangerInstance.pro14_bonus_reasons;
		// Integer division drops the fans' remainder, so 105 fans preview +10. The money share is
		// cut to a whole number, so 257 shows +£25 rather than 25.7.
		text_results.text = "+" + (playerMangerInstance.fans_total * 10 / 100) + " fans and +£" + (int)(playerMangerInstance.remainingMoney * 10f / 100);
		playerAmount.text = "£" + playerMangerInstance.remainingMoney;
		playerFans.text = string.Empty + playerMangerInstance.fans_total;
	}
}
