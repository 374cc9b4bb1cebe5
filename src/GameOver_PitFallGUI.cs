using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The text of the game-over screen for a pitfall, written by GameManager.GameOver_DueReason.
/// </summary>
public class GameOver_PitFallGUI : MonoBehaviour {

	public Text gameover_pitfall_reason;
}
