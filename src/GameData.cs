/*
 * Holds game state as plain public fields: per-activity permission flags, day counters, reason
 * strings, the active screen and daily random rolls. It defines no methods or checks, so every
 * value changes only by direct field assignment from outside the class.
 */
using System;

using UnityEngine;
using UnityEngine.UI;  //To use UI Elements.

#region Data Model
/// <summary>
/// Marked serializable so Unity can save and restore the public fields by name; renaming a field
/// drops its stored value on the next load.
/// </summary>
[System.Serializable]
public class GameData
{
    public bool isvalidDaysRemaining;
    public bool releaseMusic_Conditions;
    public bool isMusicReleased;
    public int daysLeftToMusicRelease;
    public string releaseMusic_reasons;

    public bool network_Conditions;
    public bool isAbleToNetwork;
    public int daysLeftforNetwork;
    public string network_reasons;

    public bool isAbleToProJoined;
    public bool isProJoined;
    public string proStatus;
    public int daysElapsed_ProJoined;

    public bool isAbleToParty;
    public bool isPartyAlreadyOrganised;
    public string partystatus;
    public int partyCounterInRow;
    public int totalpartyCounter;


    public bool isAbleToGrant;
    public string grantreason;
    public int dayGrantCounter;

    public int counterdays_rehearse;
    public string rehearseConditionReason;
    public bool playerinRehearse_IncreaseGig;
    public bool isAbleToPublish;
    public bool isAbleToRecord;
    public int counterdays_Publish;
    public int counterdays_Record;
    public string publishReason;
    public string recordReason;

    public string pro14_bonus_reasons;
    public string partyttomuch_pitfall_reasons;

    public int partyToomuchResult;

    public bool buyPermit_Payfine;
    public bool buyPermit_Runaway;
    public int counter_runaway;
    public int isPayFineValidfor5Days;
    public int todayisBillPaymentdate;
    public int counter_paybillIgnore;

    /// <summary>
    /// Unity serializes this enum as its integer value, so reordering the enum's members changes
    /// the meaning of saved data.
    /// </summary>
    public EnumScript.CurrentScreen_activity currentScreenView;
    public string gameOver_Reason_string;//to know the condition of the game over

    public bool iPerformedBusksForADay;

    public int rand_ofAnyPitfall;//variable to compare the daily anypitfall random values
    public int rand_ofAnyBonus;//variable to compare the daily anybonus random values

    public int counter_FriendsHustle;

    /// <summary>
    /// No range is enforced on these counts here; a newly constructed instance starts them at zero.
    /// </summary>
    public int EnergyDrink;
    public int padel;
}
#endregion
