/*
 * Holds progress flags for objectives, venues, shop purchases, mini-game use, travel and artist
 * tips; every flag starts false.
 */
using UnityEngine;

/// <summary>
/// Serializable lets Unity's serializer, including JsonUtility, store these public fields; as a
/// plain class it is created with new, not added to a GameObject.
/// </summary>
[System.Serializable]
public class ObjectiveAchiveData {

	public bool Data_rehearsed = false;
	public bool Data_release = false;
	public bool Data_joinpro = false;
	public bool Data_Network = false;
	public bool Data_Party = false;
	public bool Data_DayJob = false;
	public bool Data_loan = false;
	public bool Data_grant= false;
	public bool Data_payallbills= false;
	public bool Data_payallloans= false;


	public bool Data_PerformCoventGarden= false;
	public bool Data_PerformBrixton= false;
	public bool Data_PerformShoreditch= false;
	public bool Data_PerformLadbrokeGrove= false;
	public bool Data_PerformLeicesterSquare= false;
	public bool Data_PerformShepherdsBush= false;
	public bool Data_performHighStreet= false;
	public bool Data_performTubeStation= false;
	public bool Data_performStudentUnion= false;
	public bool Data_performPub= false;
	public bool Data_performNightClub= false;
	public bool Data_performBigFiled= false;
	public bool Data_performStadium= false;


	public bool Data_buyOrganiceneryDrinkOnce= false;
	public bool Data_buyEffectpedalonce= false;
	/// <summary>
	/// A count rather than a flag, starting at 0.
	/// </summary>
	public int Data_playminiGames3TimesinRow=0;


	public bool Data_playMiniGame_activateSolopower = false;
	public bool Data_useEnergyDrink = false;
	public bool Data_usePedal = false;

	public bool Data_travel_tokyo= false;
	public bool Data_travel_losangeles= false;
	public bool Data_travel_edinburg= false;
	public bool Data_travel_stLucia= false;

	public bool Data_14ArtistTip= false;
	public bool Data_15ArtistTip= false;
	public bool Data_16ArtisetTip= false;
	public bool Data_17ArtistTip= false;
	public bool Data_18ArtistTip= false;
	public bool Data_19ArtistTip= false;
	public bool Data_20ArtistTip= false;
	public bool Data_21ArtistTip= false;
	public bool Data_22ArtistTip= false;

    /// <summary>
    /// An int with no initializer, so a new instance starts at 0.
    /// </summary>
    public int Data_TipsShowDay;
}
