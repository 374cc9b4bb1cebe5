using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The pitfall screen's texts, written by GameManager.
/// </summary>
public class PitFallGUI : MonoBehaviour {

	public Text pitfall_heading;
	public Text pitfall_results;
}
