using UnityEngine;
using UnityEngine.UI;

public class BillPaymentGUI : MonoBehaviour {

	public GameManager gameMangerInstance;
	public PlayerManager playerMangerInstance;
	public Text text_heading;
	public Text billAmount;
	public Text playerAmount;
	public GameObject btn_back;

	/// <summary>
	/// "auto" when the bill day came on its own: the bill must be paid now or put off, and the
	/// second time it is put off ends the game. "player" when the player opened it: it can also be
	/// left with back.
	/// </summary>
	public void GUIUpdate(string openedBy)
	{
		billAmount.text = "£" + playerMangerInstance.billAmount;
		playerAmount.text = "£" + playerMangerInstance.remainingMoney;
		if(openedBy == "auto")
		{
			text_heading.text = "Bill payment day! Bills put off so far: " + gameMangerInstance.counter_paybillIgnore + " of 2";
			btn_back.SetActive(false);
		}
		else
		{
			text_heading.text = "Pay your bills";
			btn_back.SetActive(true);
		}
	}
}
