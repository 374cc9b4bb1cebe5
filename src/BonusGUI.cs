using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The bonus screen's texts, written by GameManager.
/// </summary>
public class BonusGUI : MonoBehaviour {

	public Text bonus_heading;
	public Text bonus_results;
}
