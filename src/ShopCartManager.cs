/*
 * Holds the shop's energy-drink and pedal counters, the pedal repair flag, and the shop screen's
 * texts, buttons and popup, with no methods of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopCartManager : MonoBehaviour
{


    public int EnergyDinkRemning;
    public int PadelRemningValue;
    public int Pedal_CurrentDay;
    public bool ispedalNeedRepaire;

    public Text EnergyDrinkText, FXPadel_Text;
    public Button upgrate_shopButt, Buy_shopButt,Maintence_Button;
    public Text Total_Money;
    public GameObject ShopCart_Popup;
    public Text ShopCart_Reason,ShopCartTitle;

}
