/*
 * Declares the game's enums nested in one class, each naming integer values; the class has no
 * fields or methods, so code reaches these types as EnumScript members.
 */
using UnityEngine;

public class EnumScript
{
	
	/// <summary>
	/// Values run 0 to 32 without gaps, so any int in that range casts to a member.
	/// </summary>
	public enum BuskingPlace
	{
		HighStreet=0,
		TubeStation=1,
		Pub=2,
		StudentUnion=3,
		NightClub=4,
		Stadium=5,
		BigField=6,
		NobisLounge=7,
		ClubShibuya=8,
		AkiFest=9,
		Hills=10,
		CanyonClub=11,
		LakeFest=12,
		High_Street=13,
		Highland_Pub=14,
		Riverside_Club=15,
		Festival=16,
		The_Castle=17,
		Island_Retreat_Cafe=18,
		Sandys=19,
		Jazz_Festival=20,	
		Dam_Cafe=21,
		The_Boat_Club=22,
		Lunar_Fest=23,
		Ranch_Cafe=24,
		Sadies=25,
		South_West_Fest=26,
		Memorial_Heights=27,
		Meadow_Fest=28,
		Glasto_Fields=29,
		The_Greek=30,
		Nile_Club=31,
		Great_Giza_Hall=32,
	}

	public enum CurrentScreen_activity
	{
		GameScreen=0,
		TravelScreen,
		RehearseScreen,
		NetworkScreen,
		JoinProScreen,
		SignDealScreen,
		ReleaseScreen,
		GetmoneyScreen,
		PartyScreen,
		BonusScreen,
		PitfallScreen,
		ProBonusScreen,
		GameOverScreen,
		PartyPitfallScreen,
		BillPaymentScreen,
		LoanPaymentScreen,
		PermitScreen,
		MiniGame
	}
	
	public enum DaysMode
	{
		DaysMode_30,
		DaysMode_60,
		DaysMode_90,
		DaysMode_Unlimited
	}
	public enum TravelsArea
	{
		FinsburyPark,
		CoventGarden,
		Brixton,
		Shoreditch,
		LadbrokeGrove,
		LeicesterSquare,	
		ShepherdsBush,
		Tokyo,
		LosAngeles,
		Edinburgh,
		St_Lucia,
		Rotterdam,
		Austin,
		Somerset,
		Cairo,
	}

	/// <summary>
	/// Members after HomeScreen=1 count on from it, so shopScreen is 4.
	/// </summary>
	public enum UpgradePopupFrom{
		NoneScreen=0,
		HomeScreen=1,
		DayModeScreen,
		TravelScreen,
		shopScreen
	}

	/// <summary>
	/// Implicit values give 33 members numbered 0 to 32, matching BuskingPlace, so a cast between
	/// them pairs members by position: PB and Pub both equal 2.
	/// </summary>
	public enum Venues_Code
	{
		HS = 0,
		TS,
		PB,
		SU,
		NC,
		SD,
		BF,
		NL,
		CS,
		AF,
		HL,
		CC,
		LF,
		HT,
		HP,
		RC,
		FV,
		TC,
		IR, 
		SN,
		JF,	
		DC, 
		TB,
		LT,
		RF,
		SI,
		WF,
		MH,
		MF,
		GF,
		TG,
		Nb,
		GG
	}

}
