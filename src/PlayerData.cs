using UnityEngine;
using static EnumScript;

/// <summary>
/// Needed for JsonUtility, which serializes only public fields of [Serializable] classes.
/// </summary>
[System.Serializable]
public class PlayerData {		//PlayerData's variables are serialized so we can load and save the data
	
	public string gender;
	public float remainingMoney;
	public int selectedTotalDays;
	public int remaingDays;
	public int fans_total;
	public int loanAmount;
    public int billAmount;
	public string status_Current;
	public BuskingPlace currentBuskingPlace;
	public TravelsArea currentTravelsArea;
	public string playerName;
}
