/*
 * Routes UI button presses, each identified by a name string, to handlers that switch panels and
 * change the player's money, fans, bills and loans through the player and game managers.
 * Action_Button is the single entry point. While a venue animation holds the input lock it ignores
 * every press. A venue press sends a dollar and a friend image flying to their counters, driven by
 * coroutines and Update; when the dollar lands, Busking_GigActivity pays out and the venue buttons
 * are disabled one by one. Picking a travel area advances the day and counts down every timed
 * effect before the pitfall and bonus roll. Most screen changes also store currentScreenView,
 * which ResumeGame_Method uses to reopen the same screen after a reload.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds no game totals of its own. It reads and writes them on the manager objects held in its
/// public fields and on the static ObjectiveManager instance, so most methods are short sequences
/// of panel toggles and manager calls.
/// </summary>
public class GUIControl : MonoBehaviour
{

	//In gameControlls
	private bool moveDallor, moveFreind;
    /// <summary>
    /// Images that fly from the pressed venue button to the money and friend counters, plus the
    /// counter icons and texts that play a pulse animation when they arrive.
    /// </summary>
    public GameObject Dollar_Image, Friend_Image, Target_money_icon, Target_money_Text, Target_Friend_Icon, Target_Friend_Text;
	/// <summary>
	/// Destinations of the flying images. Arrival is judged on their y coordinate only.
	/// </summary>
	public Transform TargetPosMoeny,TargetPosFreind;
	public Sprite [] Money_bug_image,friend_bug_image;
	/// <summary>
	/// Input lock. DollarMove sets it so Action_Button drops every press during the animation. It
	/// is cleared only at the end of HideOneByOne, after all venue buttons have been disabled.
	/// </summary>
	bool buskCanClick;
	public CoinCollectScript CoinCollectInstance;
	/// <summary>
	/// Venue of the last animated press. Update passes it to Money_move, and from there to
	/// Busking_GigActivity, when the dollar lands, which may be many frames after the press.
	/// </summary>
	EnumScript.BuskingPlace pendingBuskPlace;
	
	//----------

	public GameManager gameMangerInstance;
	public PlayerManager playerMangerInstance;
	public BuskingListManager busksListMangerInstance;
	public SfxManager sfxMangerInstance;
	public ShopCartManager ShopCartInstance;
	public AudienceCharcter_Manager audienceManagerInstance;
	public GoogleMobileAds_Custom GoogleMobileAdsInstance;

	/// <summary>
	/// Working copies of the three portrait colours. CharacterEffect fills them from the images,
	/// and later methods only change alpha before writing them back. CharacterEffect must therefore
	/// run before GenderSelection_Method or Back_ToDayScreen; otherwise a default all-zero colour
	/// with a new alpha would be written to the portraits.
	/// </summary>
	Color c_m, c_f, c_b;

	/// <summary>
	/// Re-entry guard for Busking_GigActivity. DeactiveAll_Busks sets it and HideOneByOne clears
	/// it, so a second gig call made while the buttons are still being disabled adds nothing.
	/// </summary>
	public bool buskClickedOnce;

	#region BusksAnimation

	/// <summary>
	/// Moves the dollar a fixed fraction of the remaining distance each frame (Time.deltaTime*7,
	/// about 0.12 at 60 fps), so it slows as it nears the target. Arrival is when the integer parts
	/// of the two y values match: 412.9 and 412.2 both truncate to 412, so the image can stop up to
	/// one unit short. On arrival it pulses the money counter, clears its flag, applies the gig and
	/// hides the image.
	/// </summary>
	void Money_move(EnumScript.BuskingPlace busk){
		Dollar_Image.transform.position=Vector3.Lerp(Dollar_Image.transform.position,TargetPosMoeny.position,Time.deltaTime*7);	//Slower[And Realtime Working with RotateAure]
		if((int)Dollar_Image.transform.position.y==(int)TargetPosMoeny.transform.position.y){
			Target_money_icon.GetComponent<Animation>().Play("monyAni");
			Target_money_Text.GetComponent<Animation>().Play("monyAni");
			// Cleared before the gig is applied, so Update stops calling this method from the next
			// frame.
			moveDallor=false;
			// Rewards are applied only when the coin lands, not at the press, so money and fans
			// change at the end of the animation.
			Busking_GigActivity(busk);
			Dollar_Image.SetActive(false);
		}
	}
	//Friends..............................................
	
	void Freind_move(){
		Friend_Image.transform.position=Vector3.Lerp(Friend_Image.transform.position,TargetPosFreind.position,Time.deltaTime*6);
		if((int)Friend_Image.transform.position.y==(int)TargetPosFreind.transform.position.y){
			TargetPosFreind.GetComponent<Animation>().Play("monyAni");
			Target_Friend_Text.GetComponent<Animation>().Play("monyAni");
			Friend_Image.SetActive(false);
			moveFreind=false;
			Freind_ani_Effect();
		}
	}
	/// <summary>
	/// Plays the friends and money hustle animations on the game manager together, once the friend
	/// image has landed.
	/// </summary>
	void Freind_ani_Effect(){
		gameMangerInstance.Animation_FriendsHustle();
		gameMangerInstance.Animation_MoneyHustle();
	}
	/// <summary>
	/// Drives both fly animations while their flags are set. The two run independently: the friend
	/// usually lands after the dollar because it starts later and moves more slowly.
	/// </summary>
	void Update(){
		if(moveDallor){
			Money_move(pendingBuskPlace);
		}
		if(moveFreind){
			Freind_move();
		}
	}
	/// <summary>
	/// Friend image timeline: it appears 1 s after DollarMove, then HoldToMove waits another 0.5 s
	/// before it moves. The friend therefore departs about 1.5 s after the press, which is 1 s
	/// after the dollar.
	/// </summary>
	IEnumerator prepareToFreindMove(){
		yield return new WaitForSeconds(1.0f);
		Friend_Image.SetActive(true);
		// Started by name, so renaming HoldToMove breaks this call at runtime rather than at
		// compile time.
		StartCoroutine("HoldToMove");
	}
	IEnumerator HoldToMove(){
		yield return new WaitForSeconds(0.5f);
		moveFreind=true;
	}
	/// <summary>
	/// Starts a venue animation. It locks input, places both images on the pressed venue button,
	/// stores the venue for the landing, and shows the dollar at once; the dollar only starts
	/// moving after NowToMove's delay.
	/// </summary>
	void DollarMove(Vector3 buskPosition,int Dollar_image_Index,EnumScript.BuskingPlace busk){
		// Set first, so no other Action_Button press is accepted while the coroutines below are
		// pending.
		buskCanClick = true;
		StartCoroutine(prepareToFreindMove());
		Dollar_Image.SetActive(true);
		Dollar_Image.transform.position=buskPosition;
		// The friend image also starts at the venue button, but it stays hidden until
		// prepareToFreindMove shows it.
		Friend_Image.transform.position=buskPosition;
		pendingBuskPlace=busk;
		StartCoroutine("NowToMove");
	}
	/// <summary>
	/// Delays the dollar's start by 0.5 s. Update begins moving it on the first frame after
	/// moveDallor becomes true.
	/// </summary>
	IEnumerator NowToMove(){
		yield return new WaitForSeconds(0.5f);
		moveDallor=true;
	}
	#endregion


	/*
	 * Comman Button Type
	 * Button_NewGame
	 * Button_ResumeGame
	 * Button_HighScore
	 * Button_ExitGame
	 * 
	 */
	public void Action_Button(string btnName)
	{
		
		// Dispatcher for buttons wired by name. Names must match the case labels exactly, and an
		// unmatched name does nothing beyond the advert call below. Presses are dropped while
		// buskCanClick is set, which lasts from an animated venue press until HideOneByOne
		// finishes.
		if (buskCanClick) {return;}
        // Called for every accepted press before the name is examined, so it also runs for names
        // that match no case.
        gameMangerInstance.Show_8DayAdvert();
        switch (btnName)
		{
		case "Button_NewGame":
			NewGame_Method();
			break;
		case "Button_ResumeGame":
			ResumeGame_Method();
			break;
		case "Button_HighScore":
			Button_HighScore();
			break;
		case "Button_ExitGame":
			ExitGame_Method();
			break;
		// Day-mode buttons all go through Button_SelectDays, which applies the purchase gate and
		// moves on to the gender screen.
		case "Button_7Days":
			Button_SelectDays(EnumScript.DaysMode.DaysMode_30);
			break;
		case "Button_30Days":
			Button_SelectDays(EnumScript.DaysMode.DaysMode_60);
			break;
		case "Button_90Days":
			Button_SelectDays(EnumScript.DaysMode.DaysMode_90);
			break;
		case "Button_UnlimitedDays":
			Button_SelectDays(EnumScript.DaysMode.DaysMode_Unlimited);
			break;
		case "Back_HomeScreen":
			Back_ToHomeScreen();
			break;			
		// Gender buttons pass a single letter. GenderSelection_Method ignores any letter other
		// than M, F or B.
		case "Button_Male":
			GenderSelection_Method('M');
			break;
		case "Button_Female":
			GenderSelection_Method('F');
			break;
		case "Button_Band":
			GenderSelection_Method('B');
			break;
		case "Back_DaysScreen":
			Back_ToDayScreen();
			break;
		case "Button_SelectedCharcter":
			Button_SelectedCharcter();
			break;
		case "Button_Aboutus":
			Button_Aboutus();
			break;
		case "Button_Close_Aboutus":
			Button_Close_Aboutus();
			break;
		case "Button_RemoveAds":
			Button_RemoveAds();
			break;
		case "Button_close_upgrade":
			Button_close_upgrade();
			break;
		case "Button_puchase":
			Button_puchase();
			break;
		case "Button_Settiing":
			Button_Settiing();
			break;
		case "Button_settingclose":
			Button_settingclose();
			break;
		// Travel first offers the mini-game. The area choice and the day advance come later, from
		// the area buttons.
		case "Button_travel":
			Button_travel_Method();
			break;
		case "Button_BackToGame_FromTravel":
			// These area buttons are ignored while upgradepopupcomingFrom is anything other than
			// NoneScreen, which is the case while an upgrade popup is pending.
			// Button_close_upgrade resets the tag.
			if (gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.NoneScreen) {
				Button_BackToGame_FromTravel_Method();
			}
			break;
		case "Button_FinsburyPark":
			if (gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.NoneScreen) {
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.FinsburyPark);
			}
			break;
		case "Button_CoventGarden":
			if (gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.NoneScreen) {
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.CoventGarden);
			}
			break;
		case "Button_Brixton":

			if (gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.NoneScreen) {
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.Brixton);
			}
			break;
		case "Button_Shoreditch":

			if (gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.NoneScreen) {
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.Shoreditch);
			}
			break;
		case "Button_LadbrokeGrove":

			if (gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.NoneScreen) {
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.LadbrokeGrove);
			}
			break;
		case "Button_LeicesterSquare":

			if (gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.NoneScreen) {
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.LeicesterSquare);
			}
			break;
		case "Button_ShepherdsBush":

			if (gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.NoneScreen) {
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.ShepherdsBush);
			}
			break;
		case "Button_Tokyo":
			// Paid areas: full-game owners travel directly. Everyone else gets the upgrade panel,
			// tagged TravelScreen so that closing it goes back to the travel screen.
			if(gameMangerInstance.isGamePurchased)
			{
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.Tokyo);
			}
            else
            {
                gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.TravelScreen;
                gameMangerInstance.upgradePanel.SetActive(true);
            }
            break;
		case "Button_LosAngeles":
			if(gameMangerInstance.isGamePurchased)
			{
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.LosAngeles);
			}
            else
            {
                gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.TravelScreen;
                gameMangerInstance.upgradePanel.SetActive(true);
            }
            break;
		case "Button_Edinburgh":
			if(gameMangerInstance.isGamePurchased)
			{
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.Edinburgh);
			}
            else
            {
                gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.TravelScreen;
                gameMangerInstance.upgradePanel.SetActive(true);
            }
            break;
		case "Button_St_Lucia":
			if(gameMangerInstance.isGamePurchased)
			{
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.St_Lucia);
			}
            else
            {
                gameMangerInstance.upgradepopupcomingFrom =  EnumScript.UpgradePopupFrom.TravelScreen;
                gameMangerInstance.upgradePanel.SetActive(true);
            }
            break;
		case "Button_Rotterdam":
			if(gameMangerInstance.isGamePurchased)
			{
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.Rotterdam);
			}
            else
            {
                gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.TravelScreen;
                gameMangerInstance.upgradePanel.SetActive(true);
            }
            break;
		case "Button_Austin":
			if(gameMangerInstance.isGamePurchased)
			{
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.Austin);
			}
            else
            {
                gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.TravelScreen;
                gameMangerInstance.upgradePanel.SetActive(true);
            }
            break;
		case "Button_Somerset":
			if(gameMangerInstance.isGamePurchased)
			{
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.Somerset);
			}
            else
            {
                gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.TravelScreen;
                gameMangerInstance.upgradePanel.SetActive(true);
            }
            break;
		case "Button_Cairo":
			if(gameMangerInstance.isGamePurchased)
			{
				Button_SelectedToNewTravelArea(EnumScript.TravelsArea.Cairo);
			}
            else
            {
                gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.TravelScreen;
                gameMangerInstance.upgradePanel.SetActive(true);
            }
            break;
		// Activity buttons come in sets: open the screen, go back, and confirm with a "_now"
		// action that charges or pays and returns to the game screen.
		case "Button_releasemusic":
			Button_releasemusic();
			break;
		case "Button_back_releasemusic":
			Button_back_releasemusic();
			break;
		case "Button_releasemusic_now":
			Button_releasemusic_now();
			break;
		case "Button_network":
			Button_network();
			break;
		case "Button_back_network":
			Button_back_network();
			break;
		case "Button_network_now":
			Button_network_now();
			break;
		case "Button_joinpro":
			Button_joinpro();
			break;
		case "Button_back_pro":
			Button_back_pro();
			break;
		case "Button_joinpro_now":
			Button_joinpro_now();
			break;
		case "Button_party":
			Button_party();
			break;
		case "Button_back_party":
			Button_back_party();
			break;
		case "Button_party_now":
			Button_party_now();
			break;
		case "Button_getmoney":
			Button_getmoney();
			break;
		case "Button_back_getmoney":
			Button_back_getmoney();
			break;
		case "Button_confirm_getmoney":
			Button_confirm_getmoney();
			break;
		case "Button_dayJob_getmoney":
			Button_dayJob_getmoney();
			break;
		case "Button_loan_getmoney":
			Button_loan_getmoney();
			break;
		case "Button_grant_getmoney":
			Button_grant_getmoney();
			break;
		case "Button_rehearse":
			Button_rehearse();
			break;
		case "Button_rehearse_now":
			Button_rehearse_now();
			break;
		case "Button_back_rehearse":
			Button_back_rehearse();
			break;
		case "Button_HighStreet":
			// Each venue press first asks Check_UnlockVenues with the venue code, a slot index and
			// a display name; the fly animation starts only if it returns true. The
			// busksListToplay index passed here matches the busksList_WithPrices index that
			// Busking_GigActivity reads for the same venue.
			if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.HS.ToString(),0,"HighStreet")) {
				// The dollar starts from the world position of the venue's button in the play
				// list.
				DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[0].transform.position,0,EnumScript.BuskingPlace.HighStreet);
			}
			break;
		case "Button_TubeStation":
			if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.TS.ToString(),1,"TubeStation")) {
				DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[1].transform.position,0,EnumScript.BuskingPlace.TubeStation);
			}
			break;
		case "Button_StudentUnion":
			if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.SU.ToString(),2,"StudentUnion")) {
				DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[2].transform.position,0,EnumScript.BuskingPlace.StudentUnion);
			}
			break;
		case "Button_Pub":
			// Fan-gated venues. Above the threshold, the press goes through the unlock check and
			// the animation. At or below it, Busking_GigActivity is called directly; the same
			// threshold fails there and the "Atleast N fans" popup appears. For example, 80 fans
			// on Pub skips the animation and shows the 100-fan popup, with no input lock set.
			if (playerMangerInstance.fans_total>100) {
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.PB.ToString(),3,"Pub")) {
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[3].transform.position,1,EnumScript.BuskingPlace.Pub);
				}
			}else{
				Busking_GigActivity(EnumScript.BuskingPlace.Pub);
			}
			break;
		case "Button_NightClub":
			// Thresholds are strict (more than 1000 here, 10000 for BigField, 25000 for Stadium).
			// Each number matches the one Busking_GigActivity checks for the same venue.
			if (playerMangerInstance.fans_total>1000) {
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.NC.ToString(),4,"NightClub")) {
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[4].transform.position,1,EnumScript.BuskingPlace.NightClub);
				}
			}else{
				Busking_GigActivity(EnumScript.BuskingPlace.NightClub);
			}
			break;
		case "Button_BigField":
			if (playerMangerInstance.fans_total>10000) {
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.BF.ToString(),5,"BigField")) {
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[5].transform.position,2,EnumScript.BuskingPlace.BigField);
				}
			}else{
				Busking_GigActivity(EnumScript.BuskingPlace.BigField);
			}
			break;
		case "Button_Stadium":
			if (playerMangerInstance.fans_total>25000) {
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.SD.ToString(),6,"Stadium")) {
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[6].transform.position,3,EnumScript.BuskingPlace.Stadium);
				}
			}else{
				Busking_GigActivity(EnumScript.BuskingPlace.Stadium);
			}
			break;

		// Slots 7–9, the range Button_SelectedToNewTravelArea enables for Tokyo.
		case "Button_NobisLounge":
			if (playerMangerInstance.fans_total>100) {

				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.NL.ToString(),3,"NobisLounge")) {

					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[7].transform.position,1,EnumScript.BuskingPlace.NobisLounge);
				}

			}else{
				Busking_GigActivity(EnumScript.BuskingPlace.NobisLounge);
			}
			break;
		case "Button_ClubShibuya":

			if (playerMangerInstance.fans_total>1000) {
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.CS.ToString(),4,"ClubShibuya")) {
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[8].transform.position,1,EnumScript.BuskingPlace.ClubShibuya);
				}
			}else{
				Busking_GigActivity(EnumScript.BuskingPlace.ClubShibuya);
			}
			break;
		case "Button_AkiFest":
			if (playerMangerInstance.fans_total>10000) {
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.AF.ToString(),5,"AkiFest")) {
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[9].transform.position,2,EnumScript.BuskingPlace.AkiFest);
				}
			}else{
				Busking_GigActivity(EnumScript.BuskingPlace.AkiFest);
			}
			break;
		// Slots 10–12, the range enabled for LosAngeles.
		case "Button_Hills":
			if (playerMangerInstance.fans_total>100) {
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.HL.ToString(),3,"Hills")) {

					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[10].transform.position,1,EnumScript.BuskingPlace.Hills);

				}

			}else{
				Busking_GigActivity(EnumScript.BuskingPlace.Hills);
			}
			break;
		case "Button_CanyonClub":
			if (playerMangerInstance.fans_total>1000) {
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.CC.ToString(),4,"CanyonClub")) {
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[11].transform.position,1,EnumScript.BuskingPlace.CanyonClub);
				}
			}else{
				Busking_GigActivity(EnumScript.BuskingPlace.CanyonClub);
			}
			break;
		case "Button_LakeFest":
			if (playerMangerInstance.fans_total>10000) {
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.LF.ToString(),5,"LakeFest")) {

					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[12].transform.position,2,EnumScript.BuskingPlace.LakeFest);
				}
			}
			else{
				Busking_GigActivity(EnumScript.BuskingPlace.LakeFest);
			}
			break;
		// Slots 13–17, the range enabled for Edinburgh. From here on every venue requires more
		// than 10000 fans.
		case "Button_High_Street":
			if (playerMangerInstance.fans_total>10000) {
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.HT.ToString(),0,"High Street")) {
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[13].transform.position,0,EnumScript.BuskingPlace.High_Street);
				}
			}else{
				Busking_GigActivity(EnumScript.BuskingPlace.High_Street);
			}
			break;
		case "Button_Highland_Pub":
			if (playerMangerInstance.fans_total>10000) {
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.HP.ToString(),3,"Highland Pub")) {

					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[14].transform.position,1,EnumScript.BuskingPlace.Highland_Pub);

				}
			}else{
				Busking_GigActivity(EnumScript.BuskingPlace.Highland_Pub);
			}
			break;
		case "Button_Riverside_Club":
			if (playerMangerInstance.fans_total>10000) {
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.RC.ToString(),4,"Riverside Club")) {
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[15].transform.position,1,EnumScript.BuskingPlace.Riverside_Club);
				}
			}else{
				Busking_GigActivity(EnumScript.BuskingPlace.Riverside_Club);
			}
			break;
		case "Button_Festival":
			if (playerMangerInstance.fans_total>10000) {
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.FV.ToString(),5,"Festival")) {
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[16].transform.position,2,EnumScript.BuskingPlace.Festival);
				}
			}else{
				Busking_GigActivity(EnumScript.BuskingPlace.Festival);
			}
			break;
		case "Button_The_Castle":
			if (playerMangerInstance.fans_total>10000) {
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.TC.ToString(),6,"The Castle")) {
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[17].transform.position,3,EnumScript.BuskingPlace.The_Castle);
				}
			}else{
				Busking_GigActivity(EnumScript.BuskingPlace.The_Castle);
			}
			break;
        // Slots 18–20, the range enabled for St_Lucia.
        case "Button_Island_Retreat_Cafe":
            if (playerMangerInstance.fans_total > 10000)
            {
                if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.IR.ToString(), 3, "Island Retreat Cafe"))
                {
                    DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[18].transform.position, 1, EnumScript.BuskingPlace.Island_Retreat_Cafe);

                }
            }
            else
            {
                Busking_GigActivity(EnumScript.BuskingPlace.Island_Retreat_Cafe);
            }
            break;
        case "Button_Sandys":
            if (playerMangerInstance.fans_total > 10000)
            {
                if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.SN.ToString(), 4, "Sandys"))
                {
                    DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[19].transform.position, 1, EnumScript.BuskingPlace.Sandys);
                }
            }
            else
            {
                Busking_GigActivity(EnumScript.BuskingPlace.Sandys);
            }
            break;
        case "Button_Jazz_Festival":
            if (playerMangerInstance.fans_total > 10000)
            {
                if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.JF.ToString(), 5, "Jazz Festival"))
                {
                    DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[20].transform.position, 2, EnumScript.BuskingPlace.Jazz_Festival);
                }
            }
            else
            {
                Busking_GigActivity(EnumScript.BuskingPlace.Jazz_Festival);
            }
            break;
        // Slots 21–23, the range enabled for Rotterdam.
        case "Button_Dam_Cafe":
            if (playerMangerInstance.fans_total > 10000)
            {
                if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.DC.ToString(), 3, "Dam Cafe"))
                {
                    DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[21].transform.position, 1,EnumScript.BuskingPlace.Dam_Cafe);
                }
            }
            else
            {
                Busking_GigActivity(EnumScript.BuskingPlace.Dam_Cafe);
            }
            break;
        case "Button_The_Boat_Club":
            if (playerMangerInstance.fans_total>10000)
            {
                if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.TB.ToString(), 4, "The Boat Club"))
                {
                    DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[22].transform.position, 1,EnumScript.BuskingPlace.The_Boat_Club);
                }
            }
            else
            {
                Busking_GigActivity(EnumScript.BuskingPlace.The_Boat_Club);
            }
			break;
		case "Button_Lunar_Fest":
			if (playerMangerInstance.fans_total>10000)
			{
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.LT.ToString(), 5, "Lunar Fest"))
				{
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[23].transform.position, 2,EnumScript.BuskingPlace.Lunar_Fest);
				}
			}
			else
			{
				Busking_GigActivity(EnumScript.BuskingPlace.Lunar_Fest);
			}
			break;
		// Slots 24–27, the range enabled for Austin.
		case "Button_Ranch_Cafe":
			if (playerMangerInstance.fans_total>10000)
			{
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.RF.ToString(), 3, "Ranch Cafe"))
				{
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[24].transform.position, 1,EnumScript.BuskingPlace.Ranch_Cafe);
				}
			}
			else
			{
				Busking_GigActivity(EnumScript.BuskingPlace.Ranch_Cafe);
			}
			break;
		case "Button_Sadies":
			if (playerMangerInstance.fans_total>10000)
			{
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.SI.ToString(), 4, "Sadies"))
				{
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[25].transform.position, 1, EnumScript.BuskingPlace.Sadies);
				}
			}
			else
			{
				Busking_GigActivity(EnumScript.BuskingPlace.Sadies);
			}
			break;
		case "Button_South_West_Fest":
			if (playerMangerInstance.fans_total>10000)
			{
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.WF.ToString(), 5, "South West Fest"))
				{
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[26].transform.position, 2,EnumScript.BuskingPlace.South_West_Fest);
				}
			}
			else
			{
				Busking_GigActivity(EnumScript.BuskingPlace.South_West_Fest);
			}
			break;
		case "Button_Memorial_Heights":
			if (playerMangerInstance.fans_total>10000)
			{
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.MH.ToString(), 6, "Memorial Heights"))
				{
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[27].transform.position, 3,EnumScript.BuskingPlace.Memorial_Heights);
				}
			}
			else
			{
				Busking_GigActivity(EnumScript.BuskingPlace.Memorial_Heights);
			}
			break;
		// Slots 28–29, the range enabled for Somerset.
		case "Button_Meadow_Fest":
			if (playerMangerInstance.fans_total>10000)
			{
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.MF.ToString(), 5, "Meadow Fest"))
				{
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[28].transform.position, 2,EnumScript.BuskingPlace.Meadow_Fest);
				}
			}
			else
			{
				Busking_GigActivity(EnumScript.BuskingPlace.Meadow_Fest);
			}
			break;
		case "Button_Glasto_Fields":
			if (playerMangerInstance.fans_total>10000)
			{
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.GF.ToString(), 6, "Glasto Fields"))
				{
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[29].transform.position, 3, EnumScript.BuskingPlace.Glasto_Fields);
				}
			}
			else
			{
				Busking_GigActivity(EnumScript.BuskingPlace.Glasto_Fields);
			}
			break;
		// Slots 30–32, the range enabled for Cairo. busksListToplay therefore needs at least 33
		// entries.
		case "Button_The_Greek":
			if (playerMangerInstance.fans_total>10000)
			{
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.TG.ToString(), 3, "The Greek"))
				{
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[30].transform.position, 1,EnumScript.BuskingPlace.The_Greek);
				}
			}
			else
			{
				Busking_GigActivity(EnumScript.BuskingPlace.The_Greek);
			}
			break;
		case "Button_Nile_Club":
			if (playerMangerInstance.fans_total>10000)
			{
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.Nb.ToString(), 4, "Nile Club"))
				{
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[31].transform.position, 1,EnumScript.BuskingPlace.Nile_Club);
				}
			}
			else
			{
				Busking_GigActivity(EnumScript.BuskingPlace.Nile_Club);
			}
			break;
		case "Button_Great_Giza_Hall":
			if (playerMangerInstance.fans_total>10000)
			{
				if (gameMangerInstance.Check_UnlockVenues(EnumScript.Venues_Code.GG.ToString(), 6, "Great Giza Hall"))
				{
					DollarMove(gameMangerInstance.busksGUiUpdateDetails.busksListToplay[32].transform.position, 3,EnumScript.BuskingPlace.Great_Giza_Hall);
				}
			}
			else
			{
				Busking_GigActivity(EnumScript.BuskingPlace.Great_Giza_Hall);
			}
			break;


		// Sign-deal screen: publish and record only select an option. The run changes only on
		// confirm.
		case "Button_signdeal":
			Button_signdeal();
			break;
		case "Button_back_signdeal":
			Button_back_signdeal();
			break;
		case "Button_signdeal_publish":
			Button_signdeal_publish();
			break;
		case "Button_signdeal_record":
			Button_signdeal_record();
			break;
		case "Button_confirm_signdeal":
			Button_confirm_signdeal();
			break;
		case "Button_back_syncBonus_pro14":
			Button_back_syncBonus_pro14();
			break;

		case "Button_get_syncBonus_pro14":
			Button_get_syncBonus_pro14();
			break;


		// Party pitfall game over reloads scene index 1, the same scene every
		// Application.LoadLevel call in this class loads.
		case "Button_partyPitfall_gameover":
			Button_partyPitfall_gameover();
			break;

		case "Button_PartyPitfall_Confirm":
			Button_PartyPitfall_Confirm();
			break;

		case "Button_GetBonus":
			Button_GetBonus();
			break;
		case "Button_ForgetBonus":
			Button_ForgetBonus();
			break;

		case "Button_loan":
			Button_loan();
			break;

		case "Button_loan_paynow":
			Button_loan_paynow();
			break;

		case "Button_loan_notnow":
			Button_loan_notnow();
			break;
		case "Button_loan_back":
			Button_loan_back();
			break;

		case "Button_bill":
			Button_bill();
			break;
		case "Button_payBill_now":
			Button_payBill_now();
			break;
		case "Button_payBill_later":
			Button_payBill_later();
			break;
		case "Button_payBill_back":
			Button_payBill_back();
			break;
		// Dismisses a pitfall without any change to the player.
		case "Button_Skip":
			Button_Skip();
			break;
		case "Button_PitfallBroke_GameOver":
			Button_PitfallBroke_GameOver();
			break;
		case "Button_payfine":
			Button_payfine();
			break;
		case "Button_runaway":
			Button_runaway();
			break;
		case "Button_restartgame":
			Button_restartgame();
			break;
		case "Button_music":
			sfxMangerInstance.Button_music();
			break;
		case "Button_sound":
			sfxMangerInstance.Button_sound();
			break;

		case "Button_gameover_submitScore":
			// isResumeEnable is set to 0 here and in the main-menu case. Button_mainmenu_pause
			// sets it to 1 only while days remain.
			PlayerPrefs.SetInt("isResumeEnable", 0);
			Button_gameover_submitScore();
			break;
		case "Button_gameover_showScore":
			Button_gameover_ShowScore();
			break;
		case "Button_gameover_mainmenu":
			PlayerPrefs.SetInt("isResumeEnable", 0);
			gameMangerInstance.Hide_Activity_Bg();
			// Hides the activity background first, then reloads scene index 1.
			Application.LoadLevel(1);
			break;


		case "Button_watchads":
			Button_watchads ();
			break;
		case "Button_link":
			Button_link();
			break;

		//Pause
		case "Button_pause":
			Button_pause();
			break;

		case "Button_settingclose_pause":
			Button_settingclose_pause();
			break;
		case "Button_mainmenu_pause":
			Button_mainmenu_pause();
			break;

		case "Button_music_pause":
			sfxMangerInstance.Button_music_pause();
			break;

		case "Button_sound_pause":
			sfxMangerInstance.Button_sound_pause();
			break;

		case "Button_Social":
			Button_Social();
			break;
		case "Button_facebook":
			Button_facebook();
			break;
		case "Button_leaderboard":
			Button_leaderboard();
			break;
		case "Button_twitter":
			Button_twitter();
			break;
		case "Button_socialclose":
			Button_socialclose();
			break;
		case "Button_charcPopup_Proceed":
			Button_charcPopup_Proceed();
			break;
		case "Button_Charpopup_Close":
			Button_Charpopup_Close();
			break;
		case "Button_DifferentUser":
			Button_DifferentUser();
			break;
		case "Button_YesMiniGame":
			// Accepting the mini-game sets it up, hides the intro and pause buttons and the
			// banner, and shows the audience. The in-a-row counter increments while it is at most
			// 3, so it can reach 4 and then stops; objective 11 is re-checked on each accepted
			// mini-game. Declining resets the counter to 0.
			YesMiniGame();
			gameMangerInstance.introMovieBtn.SetActive(false);
			if (ObjectiveManager.objectManagerInstance.obj_playminiGames3TimesinRow<= 3) {
				ObjectiveManager.objectManagerInstance.obj_playminiGames3TimesinRow++;
				ObjectiveManager.objectManagerInstance.isGameObjective_Clear (11,true);
			}
			gameMangerInstance.pauseBtn.SetActive(false);
			gameMangerInstance.audienceGameObject.SetActive(true);
            GoogleMobileAdsInstance.HideBanner();
            break;

		case "Button_NoMiniGame":
			// Resetting the in-a-row counter before NoMiniGame means any decline breaks the
			// streak.
			ObjectiveManager.objectManagerInstance.obj_playminiGames3TimesinRow = 0;
			NoMiniGame();
			break;
		case "Button_TimeOk":
			// Closing the time-up popup ends the mini-game. It restores the music, stops the
			// mini-game track, and resets the timer to 45 and the pedal gauge to full for the next
			// round. It then credits the fans and money collected and opens the travel screen. The
			// reset lines touch only _Time and fillAmount, so fansCounter and actualmoney still
			// hold this round's totals when they are added.
			sfxMangerInstance.stopSFX();
			sfxMangerInstance.musicSource.mute=false;
			sfxMangerInstance.musicSource_1.mute= false;
			sfxMangerInstance.soundSource.loop=false;
			sfxMangerInstance.MaleMiniMusic.Stop();
			gameMangerInstance.MiniGame_Panel.SetActive(false);
			CoinCollectInstance.TimeupPOpup.SetActive(false);
			CoinCollectInstance._Time=45;
			CoinCollectInstance.pedalBaseFillImage.fillAmount=1;
			gameMangerInstance.isMiniGame=false;
			gameMangerInstance.audienceGameObject.SetActive(false);

			playerMangerInstance.PlayerFans_Inc(CoinCollectInstance.fansCounter);
			playerMangerInstance.PlayerMoney_Inc(CoinCollectInstance.actualmoney);
			gameMangerInstance.playerGuiupdatedetails.GUIUpdate();
			gameMangerInstance.pauseBtn.SetActive(true);
			gameMangerInstance.isMiniGame=false;
			gameMangerInstance.introMovieBtn.SetActive(true);
			// Travel continues from here. ShowTravel_Panel may show the PRO bonus screen instead
			// of the area list.
			ShowTravel_Panel();
            GoogleMobileAdsInstance.ShowBanner();

            break;


		case "Image_moneybeg":
			// Tapping the money bag shows particles, vibrates and plays the bag sound.
			// MeneyAniMove then adds 100 to the on-screen score.
			CoinCollectInstance.coinPar.SetActive(true);
			Handheld.Vibrate();
			CoinCollectInstance.MiniGameSfsManager.clip=CoinCollectInstance.moneyBeg_sound;
			CoinCollectInstance.MiniGameSfsManager.Play();
			StartCoroutine("MeneyAniMove");
			break;

		case "Button_ShopCart":
			// Opening the shop tells the audience manager that a panel is open, raises
			// TimeFlagForGamePause and hides the audience. Button_ShopClose reverses each of these
			// steps.
			ShopCartChecking();
			audienceManagerInstance.ObjectiveBtnHas_clicked();
			CoinCollectInstance.TimeFlagForGamePause = true;
			gameMangerInstance.audienceGameObject.SetActive(false);
			break;
		case "Button_ShopClose":
			gameMangerInstance.CartPanal_Panel.SetActive(false);
			audienceManagerInstance.ObjectiveBtnHas_closed();
			CoinCollectInstance.TimeFlagForGamePause = false;
			// Outside the mini-game the pause button comes back; inside it, the audience is shown
			// again instead.
			if (!gameMangerInstance.isMiniGame) {
				gameMangerInstance.pauseBtn.SetActive(true);
			} else {
				gameMangerInstance.audienceGameObject.SetActive(true);
			}
			break;
		case "Button_EnergyBuy":
			
			// PayMoney deducts only when money is strictly greater than the price, so exactly 50
			// is not enough. A purchase adds one drink, updates both drink counters and shows a
			// confirmation that PadelPuchase_popup hides after 2 s. Objective 9 clears on the
			// first purchase only.
			if (PayMoney(50)) {
				ShopCartInstance.EnergyDinkRemning += 1;
				ShopCartInstance.EnergyDrinkText.text = "X" + ShopCartInstance.EnergyDinkRemning.ToString();
				CoinCollectInstance.text_gingerJuiceLeft.text = "x" + ShopCartInstance.EnergyDinkRemning;
				gameMangerInstance.playerGuiupdatedetails.GUIUpdate();
				ShopCartInstance.ShopCartTitle.text="organic energy drink";
				ShopCartInstance.ShopCart_Reason.text="you have successfully Purchased";
				ShopCartInstance.ShopCart_Popup.SetActive(true);
				StartCoroutine("PadelPuchase_popup");
				if (!ObjectiveManager.objectManagerInstance.obj_buyOrganiceneryDrinkOnce) {
					ObjectiveManager.objectManagerInstance.obj_buyOrganiceneryDrinkOnce = true;
					ObjectiveManager.objectManagerInstance.isGameObjective_Clear (9, true);
				}
			} else {
				ShopCartInstance.ShopCartTitle.text="organic energy drink";
				ShopCartInstance.ShopCart_Reason.text="insufficient fund";
				ShopCartInstance.ShopCart_Popup.SetActive(true);
				StartCoroutine("PadelPuchase_popup");
			}

			break;
		case "Pedal750_Button":
			// Buying the pedal for 750 sets one charge, stamps today's day number for the
			// maintenance timer in ShopCartChecking, and disables the buy button. Example: bought
			// on day 3, the shop switches to maintenance once remaingDays exceeds 7.
			if (PayMoney(750)) {
				ShopCartInstance.PadelRemningValue=1;
				ShopCartInstance.Pedal_CurrentDay=playerMangerInstance.remaingDays;
				ShopCartInstance.FXPadel_Text.text="X1";
				ShopCartInstance.Buy_shopButt.interactable=false;
				ShopCartInstance.ShopCartTitle.text="guitar effect pedal";
				ShopCartInstance.ShopCart_Reason.text="you have successfully Purchased";
				ShopCartInstance.ShopCart_Popup.SetActive(true);
				StartCoroutine("PadelPuchase_popup");
				// Sprite index 1 is the working pedal. YesMiniGame swaps in index 2 while a repair
				// is due.
				CoinCollectInstance.pedal_Image.sprite=CoinCollectInstance.pedal_Sprite[1];
				gameMangerInstance.playerGuiupdatedetails.GUIUpdate();
				if (!ObjectiveManager.objectManagerInstance.obj_buyEffectpedalonce) {
					ObjectiveManager.objectManagerInstance.obj_buyEffectpedalonce = true;
					ObjectiveManager.objectManagerInstance.isGameObjective_Clear (10, true);
				}
			} else {
				ShopCartInstance.ShopCartTitle.text="guitar effect pedal";
				ShopCartInstance.ShopCart_Reason.text="insufficient funds";
				ShopCartInstance.ShopCart_Popup.SetActive(true);
				StartCoroutine("PadelPuchase_popup");
			}
			break;

		case "PedalUpgrate_Button":
			// The upgrade button inside the shop opens the purchase panel tagged shopScreen, so
			// closing that panel reopens the shop.
			upgrate();
			break;
		case "PedalMaintenace_Button":
			// Maintenance costs 400 under the same strict PayMoney test. It restores one charge,
			// swaps the maintenance button back to buy, and restarts the day stamp from today,
			// which gives another 4 clear days.
			if (PayMoney(400)) {
				ShopCartInstance.PadelRemningValue=1;
				ShopCartInstance.Maintence_Button.gameObject.SetActive(false);
				ShopCartInstance.Buy_shopButt.gameObject.SetActive(true);
				ShopCartInstance.Pedal_CurrentDay=playerMangerInstance.remaingDays;
				ShopCartInstance.ispedalNeedRepaire=true;
				ShopCartInstance.FXPadel_Text.text="X1";
				CoinCollectInstance.pedal_Image.sprite=CoinCollectInstance.pedal_Sprite[1];
				ShopCartInstance.ispedalNeedRepaire=false;
				gameMangerInstance.playerGuiupdatedetails.GUIUpdate();
				ShopCartInstance.ShopCartTitle.text="guitar effect pedal";
				ShopCartInstance.ShopCart_Reason.text="you have successfully repaired";
				ShopCartInstance.ShopCart_Popup.SetActive(true);
				StartCoroutine("PadelPuchase_popup");
			} else {
				ShopCartInstance.ShopCartTitle.text="guitar effect pedal";
				ShopCartInstance.ShopCart_Reason.text="insufficient funds";
				ShopCartInstance.ShopCart_Popup.SetActive(true);
				StartCoroutine("PadelPuchase_popup");
			}
			break;
		case "Button_Ojective":
			// Objectives panel: closes the pause menu, raises TimeFlagForGamePause and hides the
			// audience. The pause button is hidden only outside the mini-game.
			// Button_ObjectiveClose undoes each step.
			gameMangerInstance.MenuTask_panal.SetActive(false);
			CoinCollectInstance.TimeFlagForGamePause = true;
			ObjectiveManager.objectManagerInstance.Show_GameObjectiveScreen();
			gameMangerInstance.audienceGameObject.SetActive(false);
			audienceManagerInstance.ObjectiveBtnHas_clicked();
			if (!gameMangerInstance.isMiniGame) {
				gameMangerInstance.pauseBtn.SetActive(false);
			}
			break;
		case "Button_ObjectiveClose":
			ObjectiveManager.objectManagerInstance.Objective_panal.SetActive(false);
			CoinCollectInstance.TimeFlagForGamePause = false;
			audienceManagerInstance.ObjectiveBtnHas_closed();
			// In the mini-game the pause button was never hidden, so only the audience needs
			// restoring.
			if (!gameMangerInstance.isMiniGame) {
				gameMangerInstance.pauseBtn.SetActive(true);
			} else {
				gameMangerInstance.audienceGameObject.SetActive(true);
			}
			break;


        case "Button_Setting":
            // Settings reached from the pause menu. Button_settingclose_pause brings the pause
            // button back.
            Button_SettingPanel();
			break;
		case "Button_MenuTastClose":
			// Closes the pause menu and restores the pause button that Button_pause hid.
			gameMangerInstance.pauseBtn.SetActive(true);
			gameMangerInstance.MenuTask_panal.SetActive(false);
			break;
		case "Button_watchIntros":
			// Intro movie: the current mute state of both music sources is saved on the game
			// manager before they are muted. This keeps the player's earlier choice available when
			// the movie closes.
			gameMangerInstance.intromoviePanel.SetActive(true);
			gameMangerInstance.intromovieAnimator.enabled=true;
			gameMangerInstance.pauseBtn.SetActive(false);
			gameMangerInstance.introMovieBtn.SetActive(false);
			gameMangerInstance.music1IsMuteState = sfxMangerInstance.musicSource.mute;
			gameMangerInstance.music2IsMuteState = sfxMangerInstance.musicSource_1.mute;
			if(!sfxMangerInstance.musicSource.mute)
			{
				sfxMangerInstance.musicSource.mute = true;
			}
			if(!sfxMangerInstance.musicSource_1.mute)
			{
				sfxMangerInstance.musicSource_1.mute = true;
			}
			break;

		case "Button_artist":
			// Artist tips follow the same open and close pattern as the objectives panel, using
			// the same pause flag and audience-manager calls.
			gameMangerInstance.MenuTask_panal.SetActive(false);
			CoinCollectInstance.TimeFlagForGamePause = true;
			gameMangerInstance.artistTip_panal.SetActive(true);
			audienceManagerInstance.ObjectiveBtnHas_clicked();
			if (!gameMangerInstance.isMiniGame) {
				gameMangerInstance.pauseBtn.SetActive(false);
			}
			break;
		case "Button_ArtistTipClose":
			gameMangerInstance.artistTip_panal.SetActive(false);
			CoinCollectInstance.TimeFlagForGamePause = false;
			audienceManagerInstance.ObjectiveBtnHas_closed();
			if (!gameMangerInstance.isMiniGame) {
				gameMangerInstance.pauseBtn.SetActive(true);
			}
                break;
        // Opens an external page through the platform's URL handler. The second link opens a
        // prefilled mail draft.
        case "Intruction_link1":
            Application.OpenURL("http://buskinggame.example");
            break;
        case "Intruction_link2":
            Application.OpenURL("mailto:info@buskinggame.example?subject=Email&body=from Unity");
            break;

        case "Button_InstructionsClose":
            gameMangerInstance.Instructions_panal.SetActive(false);
            // Closing the instructions also stops the pause button's animation.
            gameMangerInstance.pauseBtn.GetComponent<Animation>().Stop();
            break;
        }
	}

    /// <summary>
    /// Returns from the social popup to the home screen.
    /// </summary>
    void Button_socialclose()
    {
        gameMangerInstance.homeScreenpanel.SetActive(true);
        gameMangerInstance.socialpopUpPanel.SetActive(false);
    }
    /// <summary>
    /// Opens the game's social page in the external browser.
    /// </summary>
    void Button_twitter()
    {
        Application.OpenURL("http://www.twitter.com/buskinggame");
    }
    void Button_leaderboard()
    {

    }
    void Button_facebook()
    {
        Application.OpenURL("https://www.facebook.com/buskinggame");
    }
    /// <summary>
    /// Swaps the home screen for the social popup; Button_socialclose reverses it.
    /// </summary>
    void Button_Social()
    {
        gameMangerInstance.homeScreenpanel.SetActive(false);
        gameMangerInstance.socialpopUpPanel.SetActive(true);
    }

	public void ButtonEffect_Down(GameObject g)
	{
		// Press visual for generic buttons: only the sprite changes, because the label stays white
		// on both press and release. g needs an Image and a Text in its children.
		g.GetComponent<Image>().sprite = gameMangerInstance.selectedSpriteButton_ui;
		g.GetComponentInChildren<Text>().color = Color.white;
		
	}
	public void ButtonEffect_Up(GameObject g)
	{
		g.GetComponent<Image>().sprite = gameMangerInstance.deselectedSpriteButton_ui;
		g.GetComponentInChildren<Text>().color = Color.white;
	}

	public void ButtonEffect_Down_Panel_2Up(GameObject g)
	{
		// Upper-panel variant: swaps the sprite and the outline colour of the child label, which
		// must carry an Outline component.
		g.GetComponent<Image>().sprite = gameMangerInstance.selectedSpriteButton_panel2_up;
		g.GetComponentInChildren<Text>().GetComponent<Outline>().effectColor= gameMangerInstance.selected_color_2up;
		
	}
	public void ButtonEffect_Up_Panel_2Up(GameObject g)
	{
		g.GetComponent<Image>().sprite = gameMangerInstance.deselectedSpriteButton_panel2_up;
		g.GetComponentInChildren<Text>().GetComponent<Outline>().effectColor= gameMangerInstance.deselected_color_2up;
	}

	public void ButtonEffect_Down_Panel_BusksList(GameObject g)
	{
		// Venue-list variant: changes the sprite and every child text colour, but only while the
		// button is interactable, so disabled venue buttons keep their look when touched.
		if (g.GetComponent<Button>().interactable) {
			g.GetComponent<Image>().sprite = gameMangerInstance.selectedSpriteButton_busks;
			foreach (var item in g.GetComponentsInChildren<Text>()) {
				item.color= gameMangerInstance.selected_color_2_busks;
			}
		}
		
	}
	public void ButtonEffect_Up_Panel_BusksList(GameObject g)
	{
		if (g.GetComponent<Button>().interactable) {
			g.GetComponent<Image>().sprite = gameMangerInstance.deselectedSpriteButton_busks;
			foreach (var item in g.GetComponentsInChildren<Text>()) {
				item.color= gameMangerInstance.deselected_color_2_busks;
			}
		}
	}

	void NewGame_Method()
	{		
		
        // Moves from the home screen to the day-mode choice and checks which day modes are
        // unlocked.
        gameMangerInstance.homeScreenpanel.SetActive (false);
		gameMangerInstance.daysScreenpanel.SetActive (true);
        gameMangerInstance.Checkfor_UnlockFeatures_DayMode ();
        #region FOR UnlockMangers [UpdatingPlayerPrefs For Uncomplete Ads,Fist Time Enterence For Next Scene Open]
		// Overwritten on each new game with all 33 venue codes. They are the same Venues_Code
		// names that Action_Button passes to Check_UnlockVenues.
		PlayerPrefs.SetString("IsUnlock", "HS,TS,PB,SU,NC,SD,BF,NL,CS,AF,HL,CC,LF,HT,HP,RC,FV,TC,IR,SN,JF,DC,TB,LT,RF,SI,WF,MH,MF,GF,TG,Nb,GG");
        #endregion
    }

	void ResumeGame_Method()
	{
        // Restores a saved run. It switches to gameplay music and loads the saved data, then
        // reopens whichever screen currentScreenView names. The branch below reads
        // currentScreenView only after ResumeGame_LoadingDataFromFile has run.
        gameMangerInstance.homeScreenpanel.SetActive (false);
		gameMangerInstance.charcterContainer_CommonPanel.SetActive (false);
        //Enable Ingame Music Background
        sfxMangerInstance.menuBg_Disable ();
		sfxMangerInstance.gameplayBg_Enable ();
		gameMangerInstance.pauseBtn.SetActive(true);

		gameMangerInstance.ResumeGame_LoadingDataFromFile ();
		if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.GameScreen) {
			foreach (var item in gameMangerInstance.gameScreenPanel) {
				item.SetActive(true);
			}
			
			gameMangerInstance.Bg_Change_AsPerTravelArea (playerMangerInstance.currentTravelsArea);
			// Venue buttons stay usable only if no busk was done on the saved day. Otherwise all
			// of them are disabled, the same end state HideOneByOne leaves.
			if(!gameMangerInstance.iPerformedBusksForADay){
				ActiveALL_Busks();
			}
			else{
				for (int i = 0; i < gameMangerInstance.busksList_complete.Count; i++) {
					gameMangerInstance.busksList_complete[i].GetComponent<Button>().interactable=false;
				}
			}
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.TravelScreen) {
			// The travel screen is reopened through ShowTravel_Panel, which can divert to the PRO
			// bonus screen if it is due.
			ShowTravel_Panel();
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.RehearseScreen) {
			// Activity screens reopen through their own button handlers, which redraw their GUI
			// and set currentScreenView again. Button_getmoney also resets the chosen option to 0.
			Button_rehearse ();
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.NetworkScreen) {
			Button_network();
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.JoinProScreen) {
			Button_joinpro();
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.SignDealScreen) {
			Button_signdeal();
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.ReleaseScreen) {
			Button_releasemusic();
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.GetmoneyScreen) {
			Button_getmoney ();
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.PartyScreen) {
			Button_party();
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.PartyPitfallScreen) {
			PartyPitFall_Occurs ();
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.GameOverScreen) {
			// Game over is rebuilt from the saved reason string.
			gameMangerInstance.GameOver (gameMangerInstance.gameOver_Reason_string);
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.BillPaymentScreen) {
			BillPayment_Screen_Active ();
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.LoanPaymentScreen) {
			LoanpaymentScreen_Active ();
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.ProBonusScreen) {
			PROBonus_Screen_Active ();
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.PermitScreen) {
			Permit_Screen_Active ();
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.PitfallScreen) {
			// Pitfall and bonus screens are rebuilt from the stored random ids, so they are not
			// rolled again on resume.
			gameMangerInstance.Pitfall_Screen_Active_Resume (gameMangerInstance.rand_ofAnyPitfall);
		} else if (gameMangerInstance.currentScreenView == EnumScript.CurrentScreen_activity.BonusScreen) {
			gameMangerInstance.Bonus_Results (gameMangerInstance.rand_ofAnyBonus);
		}
	}
	void ExitGame_Method()
	{		
	}

	

	void Button_SelectDays(EnumScript.DaysMode selectedDays)
	{
		// Stays false when a gate fails or the mode has no case, so the screen does not advance.
		// Every mode requires upgradepopupcomingFrom to be NoneScreen. Every mode except
		// DaysMode_30 also needs the full game; otherwise the upgrade panel opens, tagged
		// DayModeScreen, and nothing else changes.
		bool isAbleToCheck = false;
		switch (selectedDays)
		{
		case EnumScript.DaysMode.DaysMode_30:
			if (gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.NoneScreen) {
				playerMangerInstance.selectedTotalDays = gameMangerInstance.thirtyDayTotal;
				isAbleToCheck = true;
			}
			break;
		case EnumScript.DaysMode.DaysMode_60:
			if (gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.NoneScreen) {
				#region 60 120 Building Upgrade

				if(gameMangerInstance.isGamePurchased)
				{
					playerMangerInstance.selectedTotalDays = gameMangerInstance.sixtyDayTotal;
					isAbleToCheck = true;
				}
				else
				{
					isAbleToCheck = false;
                    gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.DayModeScreen;
					gameMangerInstance.upgradePanel.SetActive(true);
				}
				#endregion

			}
			break;
		case EnumScript.DaysMode.DaysMode_90:
			if (gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.NoneScreen) {
				#region 90 Days Building Upgrade
				if(gameMangerInstance.isGamePurchased)
				{
					playerMangerInstance.selectedTotalDays = gameMangerInstance.nintyDayTotal;
					isAbleToCheck = true;
				}
				else
				{
					isAbleToCheck = false;
                    gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.DayModeScreen;
					gameMangerInstance.upgradePanel.SetActive(true);
				}
				#endregion
			}
		
			break;
		case EnumScript.DaysMode.DaysMode_Unlimited:
			if (gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.NoneScreen) {
				#region Unlimited Building Upgrade

				if(gameMangerInstance.isGamePurchased)
				{
					playerMangerInstance.selectedTotalDays = gameMangerInstance.unlimitedDayTotal;
					isAbleToCheck = true;
				}
				else
				{
					isAbleToCheck = false;
                    gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.DayModeScreen;
					gameMangerInstance.upgradePanel.SetActive(true);
				}
				#endregion
			
			}
			break;
		default:
			break;
		}

		if (isAbleToCheck) {
			gameMangerInstance.daysScreenpanel.SetActive (false);
			gameMangerInstance.genderScreenpanel.SetActive (true);
			gameMangerInstance.bg_black.SetActive (true);
			// remaingDays counts up from 1. Each travel adds one.
			playerMangerInstance.remaingDays = 1;
			// Preselects Band so the highlighted portrait matches the gender string before any
			// gender button is pressed.
			CharacterEffect ();
		}
	}
	void Back_ToHomeScreen()
	{
		gameMangerInstance.daysScreenpanel.SetActive (false);
		gameMangerInstance.homeScreenpanel.SetActive (true);
	}
	/// <summary>
	/// Caches the three portrait colours, highlights Band at alpha 1 and dims the other two to 0.3.
	/// It also sets the gender to Band.
	/// </summary>
	void CharacterEffect(){
		c_m=gameMangerInstance.char_maleImage.color;
		c_f=gameMangerInstance.char_femaleImage.color;
		c_b=gameMangerInstance.char_bandImage.color;
		playerMangerInstance.gender="Band";
		c_m.a = 0.3f;
		gameMangerInstance.char_maleImage.color = c_m;
		c_f.a = 0.3f;
		gameMangerInstance.char_femaleImage.color = c_f;
		c_b.a = 1.0f;
		gameMangerInstance.char_bandImage.color = c_b;
	}
	/// <summary>
	/// Sets the gender string and shows the choice by alpha: the chosen portrait at 1.0, the others
	/// at 0.3. Any other char leaves gender and portraits unchanged. Button_SelectedCharcter and
	/// MiniGameSoundCheck compare against the exact strings Male, Female and Band.
	/// </summary>
	void GenderSelection_Method(char c)
	{		if (c == 'M') {
			playerMangerInstance.gender = "Male";
			#region Gender Color Alpha Change
			c_b.a = 0.3f;
			gameMangerInstance.char_bandImage.color = c_b;
			c_f.a=0.3f;
			gameMangerInstance.char_femaleImage.color=c_f;
			c_m.a=1.0f;
			gameMangerInstance.char_maleImage.color=c_m;
			#endregion
		} else if (c == 'F') {
			playerMangerInstance.gender = "Female";
			#region Gender Color Alpha Change
			c_m.a = 0.3f;
			gameMangerInstance.char_maleImage.color = c_m;
			c_b.a = 0.3f;
			gameMangerInstance.char_bandImage.color = c_b;
			c_f.a = 1.0f;
			gameMangerInstance.char_femaleImage.color = c_f;
			#endregion
		} else if (c == 'B') {
			playerMangerInstance.gender = "Band";
			#region Gender Color Alpha Change
			
			c_m.a = 0.3f;
			gameMangerInstance.char_maleImage.color = c_m;
			c_f.a = 0.3f;
			gameMangerInstance.char_femaleImage.color = c_f;
			c_b.a = 1.0f;
			gameMangerInstance.char_bandImage.color = c_b; 
			#endregion
		}
		
	}

	/// <summary>
	/// Hides the shop confirmation after 2 s. Shop purchases start it by name.
	/// </summary>
	IEnumerator PadelPuchase_popup()
	{
		yield return new WaitForSeconds(2.0f);
		ShopCartInstance.ShopCart_Popup.SetActive(false);
	}
	void Back_ToDayScreen()
	{
		// Makes every portrait fully opaque again before returning to the day choice.
		c_m.a = 1.0f;
		gameMangerInstance.char_maleImage.color = c_m;
		c_f.a = 1.0f;
		gameMangerInstance.char_femaleImage.color = c_f;
		c_b.a = 1.0f;
		gameMangerInstance.char_bandImage.color = c_b;

			gameMangerInstance.bg_black.SetActive(false);
			gameMangerInstance.genderScreenpanel.SetActive (false);
			gameMangerInstance.daysScreenpanel.SetActive (true);
		

	}

	void Button_Charpopup_Close()
	{
		// Closes the name popup and returns to the gender screen with the current choice kept.
		gameMangerInstance.charcterpopup.SetActive (false);
		gameMangerInstance.genderScreenpanel.SetActive (true);
	}
	void Button_charcPopup_Proceed()
	{
		// Starts a new run once ValidatingName passes; on failure the popup stays open. Random
		// data is created first, then Player_LocationData sets the start venue and area.
		// Bg_Change_AsPerTravelArea then receives the area that Player_LocationData has just set.
		bool isValid=gameMangerInstance.ValidatingName ();
		if (isValid) {
			gameMangerInstance.charcterpopup.SetActive (false);
			gameMangerInstance.charcterContainer_CommonPanel.SetActive (false);
			gameMangerInstance.bg_black.SetActive (false);
			gameMangerInstance.genderScreenpanel.SetActive (false);
            foreach (var item in gameMangerInstance.gameScreenPanel)
            {
                item.SetActive(true);
            }
            //Enable Ingame Music Background
            sfxMangerInstance.menuBg_Disable ();
			sfxMangerInstance.gameplayBg_Enable ();

			gameMangerInstance.NewGame_CrateNewRandomdata ();
			Player_LocationData();
			gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
			gameMangerInstance.Listing_NewBusksPrice();
			gameMangerInstance.Bg_Change_AsPerTravelArea(playerMangerInstance.currentTravelsArea);
			gameMangerInstance.pauseBtn.SetActive(true);

		}

	}
	void Button_SelectedCharcter()
	{
		// Opens the name popup and prefills any stored name. The placeholder is chosen by gender;
		// an unknown gender string leaves it unchanged.
		gameMangerInstance.genderScreenpanel.SetActive (false);
		gameMangerInstance.charcterpopup.SetActive (true);
		if (playerMangerInstance.playerName != null) {
			gameMangerInstance.enteredCharcterName.text=playerMangerInstance.playerName;
		}
		switch (playerMangerInstance.gender) {
		case "Male":
			gameMangerInstance.placeholdername.text="ENTER YOUR NAME";
				break;
			
		case "Female":
			gameMangerInstance.placeholdername.text="ENTER YOUR NAME";
			break;

		case "Band":
			gameMangerInstance.placeholdername.text="ENTER YOUR BAND'S NAME";
			break;
		
		}
	}
	void Button_DifferentUser()
	{
		// Clears the typed name.
		gameMangerInstance.enteredCharcterName.text=string.Empty;

	}

	void PROBonus_Screen_Active()
	{
		// Hides both the game and travel panels and shows the PRO bonus panel. Both of its buttons
		// later continue to the travel screen.
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(false);
		}
		foreach (var item in gameMangerInstance.travelScreenPanel) {
			item.SetActive(false);
		}
		gameMangerInstance.pro14_bonus1_ScreenPanel.SetActive (true);
		gameMangerInstance.pro14_bonusGuiDetails.GUIUpdate();
	}
	void Button_travel_Method()
	{
		// Travel gate. If days remain, every screen is hidden and the mini-game prompt shown, with
		// the pause and intro buttons hidden until the player answers. Otherwise the run ends with
		// the reason "days Completed".
		if (gameMangerInstance.IsValidDaysRemaining()) {
			gameMangerInstance.Hide_AllScreen ();
			gameMangerInstance.Popup_miniGame.SetActive (true);
			gameMangerInstance.pauseBtn.SetActive(false);
			gameMangerInstance.introMovieBtn.SetActive(false);
		} else {
			gameMangerInstance.gameOver_Reason_string = "days Completed";
			gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameOverScreen;
			gameMangerInstance.GameOver (gameMangerInstance.gameOver_Reason_string);
		}
	}

	void Player_LocationData(){
		// Start location for a new run.
		playerMangerInstance.currentBuskingPlace = EnumScript.BuskingPlace.HighStreet;
		playerMangerInstance.currentTravelsArea = EnumScript.TravelsArea.FinsburyPark;
	}

	void Button_BackToGame_FromTravel_Method()
	{
		// Returns from the travel screen without spending a day. When remaingDays is one less than
		// selectedTotalDays (29 of 30, for example), the travel button label is set to Travel.
		foreach (var item in gameMangerInstance.travelScreenPanel) {
			item.SetActive(false);
		}
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
		if (playerMangerInstance.remaingDays == playerMangerInstance.selectedTotalDays -1) {
			gameMangerInstance.travel_Buttons.GetComponentInChildren<Text>().text = "Travel";
		}
	}
	void Show_Errorpopup_NotTravel(int i)
	{
		// Shows the not-enough-funds message with the amount, e.g. "Atleast have 400 funds to
		// travel". The error sound plays each time, but the popup and its hide coroutine are
		// skipped while a popup is already visible.
		sfxMangerInstance.Play_audioClip (8);
		if (!gameMangerInstance.popup_dummy.activeSelf) {
			gameMangerInstance.popup_reason = "Atleast have "+i+" funds to travel";
			gameMangerInstance.text_popupReason.text = gameMangerInstance.popup_reason;
			gameMangerInstance.popup_dummy.SetActive (true);
			StartCoroutine ("Hide_Popup");
		}
	}

	void ObjectiveConditionCehck()
	{
		
		// On the first day in each of the six areas listed, sets that area's flag and clears
		// objective 5. Later visits do nothing, and FinsburyPark has no branch.
		if(playerMangerInstance.currentTravelsArea == EnumScript.TravelsArea.CoventGarden)
		{
			if (!ObjectiveManager.objectManagerInstance.obj_PerformCoventGarden) {
				ObjectiveManager.objectManagerInstance.obj_PerformCoventGarden = true;
				ObjectiveManager.objectManagerInstance.isGameObjective_Clear (5, true);
			}
		}
		else if (playerMangerInstance.currentTravelsArea == EnumScript.TravelsArea.Brixton) {
			if (!ObjectiveManager.objectManagerInstance.obj_PerformBrixton) {
				ObjectiveManager.objectManagerInstance.obj_PerformBrixton = true;
				ObjectiveManager.objectManagerInstance.isGameObjective_Clear (5, true);
			}
		}
		else if (playerMangerInstance.currentTravelsArea == EnumScript.TravelsArea.Shoreditch) {
			if (!ObjectiveManager.objectManagerInstance.obj_PerformShoreditch) {
				ObjectiveManager.objectManagerInstance.obj_PerformShoreditch = true;
				ObjectiveManager.objectManagerInstance.isGameObjective_Clear (5, true);
			}
		}
		else if (playerMangerInstance.currentTravelsArea == EnumScript.TravelsArea.LadbrokeGrove) {
			if (!ObjectiveManager.objectManagerInstance.obj_PerformLadbrokeGrove) {
				ObjectiveManager.objectManagerInstance.obj_PerformLadbrokeGrove = true;
				ObjectiveManager.objectManagerInstance.isGameObjective_Clear (5, true);
			}
		}
		else if (playerMangerInstance.currentTravelsArea == EnumScript.TravelsArea.LeicesterSquare) {
			if (!ObjectiveManager.objectManagerInstance.obj_PerformLeicesterSquare) {
				ObjectiveManager.objectManagerInstance.obj_PerformLeicesterSquare = true;
				ObjectiveManager.objectManagerInstance.isGameObjective_Clear (5, true);
			}
		}
		else if (playerMangerInstance.currentTravelsArea == EnumScript.TravelsArea.ShepherdsBush) {
			if (!ObjectiveManager.objectManagerInstance.obj_PerformShepherdsBush) {
				ObjectiveManager.objectManagerInstance.obj_PerformShepherdsBush = true;
				ObjectiveManager.objectManagerInstance.isGameObjective_Clear (5, true);
			}
		}
	}


	void Button_SelectedToNewTravelArea(EnumScript.TravelsArea selectedTravelArea)
	{		
		// Moves to the chosen area and advances one day; everything after the money check is the
		// daily tick. The steps run in this order: reset the venue buttons and show only the
		// area's slots, add loan interest, advance the day, count down the timed effects, add fan
		// gains, apply fan decay, check the bill day, then roll for a pitfall or bonus. A failed
		// money check changes nothing.
		bool canTravel = false;
		// The eight paid areas need at least 400 money and the others at least 10. This is a
		// minimum balance only; the method subtracts nothing.
		if (selectedTravelArea == EnumScript.TravelsArea.Tokyo || selectedTravelArea == EnumScript.TravelsArea.LosAngeles
			|| selectedTravelArea == EnumScript.TravelsArea.Edinburgh || selectedTravelArea == EnumScript.TravelsArea.St_Lucia
			|| selectedTravelArea == EnumScript.TravelsArea.Rotterdam || selectedTravelArea == EnumScript.TravelsArea.Austin
			|| selectedTravelArea == EnumScript.TravelsArea.Somerset || selectedTravelArea == EnumScript.TravelsArea.Cairo) {
			if (playerMangerInstance.remainingMoney >= 400) {
				canTravel = true;
			}
			else
			{
				Show_Errorpopup_NotTravel (400);
			}
		} else {
			if (playerMangerInstance.remainingMoney >= 10) {
				canTravel = true;
				// The travel sound (clip 7) plays only for the cheaper areas.
				sfxMangerInstance.Play_audioClip(7);
			}
			else
			{
				Show_Errorpopup_NotTravel (10);
			}
		}
		if(canTravel)
		{
			// A new day re-enables busking. The performed flag is cleared, then every venue button
			// is made interactable again.
			gameMangerInstance.iPerformedBusksForADay=false;
			ActiveALL_Busks();
			gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
			playerMangerInstance.currentTravelsArea = selectedTravelArea;
			// Called after currentTravelsArea has been updated.
			gameMangerInstance.Listing_NewBusksPrice ();
			if(playerMangerInstance.loanAmount!=0){

				// Daily loan interest of 5%, truncated: a 1000 loan grows by 50, a 19 loan by 0.
				int createLoanAmount=(playerMangerInstance.loanAmount*5/100);
				playerMangerInstance.PlayerLoan_Inc (createLoanAmount);
				
			}
			playerMangerInstance.remaingDays++;
			gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
			// The tips objective 15 fires each time the day reaches TipsShowDay, and the target
			// then moves 5 days on. Example: with TipsShowDay at 5 it fires on days 5, 10, 15 and
			// so on.
			if (playerMangerInstance.remaingDays == ObjectiveManager.objectManagerInstance.TipsShowDay) {
				ObjectiveManager.objectManagerInstance.isGameObjective_Clear (15, true);
				ObjectiveManager.objectManagerInstance.TipsShowDay += 5;
			}

			if (playerMangerInstance.currentTravelsArea == EnumScript.TravelsArea.Tokyo) {
				if (!ObjectiveManager.objectManagerInstance.obj_travel_tokyo) {
					ObjectiveManager.objectManagerInstance.obj_travel_tokyo = true;
					ObjectiveManager.objectManagerInstance.isGameObjective_Clear (14, true);
				}
				// Random.Range with int arguments excludes the upper bound, so randi is 0–9 and
				// the area sound (clip 14) plays for 0–5, a 6 in 10 chance.
				int randi = UnityEngine.Random.Range (0, 10);
				if (randi <= 5) {
					sfxMangerInstance.Play_audioClip (14);
				}
				// Hides every venue, then shows only this area's slots. The highest range, 30–32,
				// needs busksList_complete to have at least 33 entries.
				foreach (var item in gameMangerInstance.busksList_complete)
				{
					item.SetActive(false);
				}
				for (int i = 7; i <= 9; i++) {
					gameMangerInstance.busksList_complete[i].gameObject.SetActive(true);
				}
			} else if (playerMangerInstance.currentTravelsArea == EnumScript.TravelsArea.LosAngeles) {
				if (!ObjectiveManager.objectManagerInstance.obj_travel_losangeles) {
					ObjectiveManager.objectManagerInstance.obj_travel_losangeles = true;
					ObjectiveManager.objectManagerInstance.isGameObjective_Clear (14, true);
				}
				int randi = UnityEngine.Random.Range (0, 10);
				if (randi <= 5) {
					sfxMangerInstance.Play_audioClip (14);
				}
				foreach (var item in gameMangerInstance.busksList_complete)
				{
					item.SetActive(false);
				}
				for (int i = 10; i <= 12; i++) {
					gameMangerInstance.busksList_complete[i].gameObject.SetActive(true);
				}
			} else if (playerMangerInstance.currentTravelsArea == EnumScript.TravelsArea.Edinburgh) {
				if (!ObjectiveManager.objectManagerInstance.obj_travel_edinburg) {
					ObjectiveManager.objectManagerInstance.obj_travel_edinburg = true;
					ObjectiveManager.objectManagerInstance.isGameObjective_Clear (14, true);
				}
				int randi = UnityEngine.Random.Range (0, 10);
				if (randi <= 5) {
					sfxMangerInstance.Play_audioClip (14);
				}
				foreach (var item in gameMangerInstance.busksList_complete)
				{
					item.SetActive(false);
				}
				for (int i = 13; i <= 17; i++) {
					gameMangerInstance.busksList_complete[i].gameObject.SetActive(true);
				}
			} else if (playerMangerInstance.currentTravelsArea == EnumScript.TravelsArea.St_Lucia) {
				if (!ObjectiveManager.objectManagerInstance.obj_travel_stLucia) {
					ObjectiveManager.objectManagerInstance.obj_travel_stLucia = true;
					ObjectiveManager.objectManagerInstance.isGameObjective_Clear (14, true);
				}
				int randi = UnityEngine.Random.Range (0, 10);
				if (randi <= 5) {
					sfxMangerInstance.Play_audioClip (14);
				}
				foreach (var item in gameMangerInstance.busksList_complete)
				{
					item.SetActive(false);
				}
				for (int i =18; i <= 20; i++) {
					gameMangerInstance.busksList_complete[i].gameObject.SetActive(true);
				}
			}
            else if (playerMangerInstance.currentTravelsArea == EnumScript.TravelsArea.Rotterdam)
            {
                int randi = UnityEngine.Random.Range(0, 10);
                if (randi <= 5)
                {
                    sfxMangerInstance.Play_audioClip(14);
                }
                foreach (var item in gameMangerInstance.busksList_complete)
                {
                    item.SetActive(false);
                }
                for (int i = 21; i <= 23; i++)
                {
                    gameMangerInstance.busksList_complete[i].gameObject.SetActive(true);
                }
            }
            else if (playerMangerInstance.currentTravelsArea == EnumScript.TravelsArea.Austin)
            {
                int randi = UnityEngine.Random.Range(0, 10);
                if (randi <= 5)
                {
                    sfxMangerInstance.Play_audioClip(14);
                }
                foreach (var item in gameMangerInstance.busksList_complete)
                {
                    item.SetActive(false);
                }
                for (int i = 24; i <= 27; i++)
                {
                    gameMangerInstance.busksList_complete[i].gameObject.SetActive(true);
                }
            }
            else if (playerMangerInstance.currentTravelsArea == EnumScript.TravelsArea.Somerset)
            {
                int randi = UnityEngine.Random.Range(0, 10);
                if (randi <= 5)
                {
                    sfxMangerInstance.Play_audioClip(14);
                }
                foreach (var item in gameMangerInstance.busksList_complete)
                {
                    item.SetActive(false);
                }
                for (int i = 28; i <= 29; i++)
                {
                    gameMangerInstance.busksList_complete[i].gameObject.SetActive(true);
                }
            }
            else if (playerMangerInstance.currentTravelsArea == EnumScript.TravelsArea.Cairo)
            {
                int randi = UnityEngine.Random.Range(0, 10);
                if (randi <= 5)
                {
                    sfxMangerInstance.Play_audioClip(14);
                }
                foreach (var item in gameMangerInstance.busksList_complete)
                {
                    item.SetActive(false);
                }
                for (int i = 30; i <= 32; i++)
                {
                    gameMangerInstance.busksList_complete[i].gameObject.SetActive(true);
                }
            }
            else
            {
				// The remaining areas use slots 0–6 and also run the first-visit objective check.
				ObjectiveConditionCehck ();
				foreach (var item in gameMangerInstance.busksList_complete)
				{
					item.SetActive(false);
				}
				for (int i = 0; i <= 6; i++) {
					gameMangerInstance.busksList_complete[i].gameObject.SetActive(true);
				}
			}
			gameMangerInstance.Hide_Activity_Bg ();
			foreach (var item in gameMangerInstance.travelScreenPanel) {
				item.SetActive(false);
			}
			foreach (var item in gameMangerInstance.gameScreenPanel) {
				item.SetActive(true);
			}
			gameMangerInstance.Bg_Change_AsPerTravelArea (playerMangerInstance.currentTravelsArea);

			// Release countdown. Button_releasemusic_now sets it to 3, and each travel subtracts 1
			// before the fan gain below. The gain therefore applies on the first two travels (3 to
			// 2, 2 to 1), and the third travel ends the release (1 to 0, stored as -1).
			if (gameMangerInstance.isMusicReleased) {
				gameMangerInstance.daysLeftToMusicRelease--;
				if (gameMangerInstance.daysLeftToMusicRelease < 1) {
					gameMangerInstance.daysLeftToMusicRelease = -1;
					gameMangerInstance.isMusicReleased = false;
				}
			}
			// The network countdown works the same way from 5, so its fan gain applies on four
			// travels.
			if (gameMangerInstance.isAbleToNetwork) {
				gameMangerInstance.daysLeftforNetwork--;
				if (gameMangerInstance.daysLeftforNetwork < 1) {
					gameMangerInstance.daysLeftforNetwork = -1;
					gameMangerInstance.isAbleToNetwork = false;
				}
			}

			if (gameMangerInstance.isProJoined) {
				// PRO members earn 1% of their money per day, truncated: 2350 money gives 23.
				int PRO_moneyIncreaseProportion = (int)((playerMangerInstance.remainingMoney * 1) / 100);
				playerMangerInstance.PlayerMoney_Inc(PRO_moneyIncreaseProportion);
				gameMangerInstance.daysElapsed_ProJoined++;
			}

			// A new day allows another party.
			if (gameMangerInstance.isPartyAlreadyOrganised) {
				gameMangerInstance.isPartyAlreadyOrganised = false;
			}

			//Condition Checking of Rehearse..............
			if (gameMangerInstance.counterdays_rehearse != 0) {
				gameMangerInstance.counterdays_rehearse --;
				if (gameMangerInstance.counterdays_rehearse < 3) {
					gameMangerInstance.playerinRehearse_IncreaseGig = false;
				}
			}
			else{
				gameMangerInstance.counterdays_rehearse  = 0;
			}
			
			//.................................................

			//Condition Checking of Publish.................
			if (gameMangerInstance.counterdays_Publish != 0) {
				gameMangerInstance.counterdays_Publish --;
				if (playerMangerInstance.status_Current == "Signed") {
					int fansIncreaseProportion = (int)((playerMangerInstance.fans_total * 2.5f) / 100);
					int money_proportion= (int)((playerMangerInstance.remainingMoney * 2.5f) / 100);
					playerMangerInstance.PlayerMoney_Inc (money_proportion);
					playerMangerInstance.PlayerFans_Inc (fansIncreaseProportion);
					gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
				}
				
			} else {
				gameMangerInstance.counterdays_Publish = 0;
			}
			if (gameMangerInstance.counterdays_Record != 0) {
				gameMangerInstance.counterdays_Record --;
				if (playerMangerInstance.status_Current == "Signed") {
					int fansIncreaseProportion = (int)((playerMangerInstance.fans_total * 2.5f) / 100);
					int money_proportion= (int)((playerMangerInstance.remainingMoney * 2.5f) / 100);
					playerMangerInstance.PlayerMoney_Inc (money_proportion);
					playerMangerInstance.PlayerFans_Inc (fansIncreaseProportion);
					gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
				}
				
			} else {
				gameMangerInstance.counterdays_Record = 0;
			}
			//.................................................

			//FAnsIncreaseAdding
			int releaseMusicIncreaseFans = 0;
			int NetworkIncreaseFans = 0;
			
			if (gameMangerInstance.isMusicReleased) {
				releaseMusicIncreaseFans = gameMangerInstance.ReleaseMusic_Result_FansIncrease ();
			}
			if (gameMangerInstance.isAbleToNetwork) {
				NetworkIncreaseFans = gameMangerInstance.Network_Result_FansIncrease ();
			}
			playerMangerInstance.PlayerFans_Inc (releaseMusicIncreaseFans + NetworkIncreaseFans);
			gameMangerInstance.playerGuiupdatedetails.GUIUpdate();
			
			//Fans Decrease On Daily...............
			playerMangerInstance.PlayerFans_Dec(playerMangerInstance.fans_total*2/100);
			gameMangerInstance.playerGuiupdatedetails.GUIUpdate();
			
			//for Fine For 5 Days............
			if (gameMangerInstance.isPayFineValidfor5Days != 0) {
				gameMangerInstance.isPayFineValidfor5Days--;
			} else {
				gameMangerInstance.isPayFineValidfor5Days = 0;
			}

			//Bill Payment Pitfall..............
			gameMangerInstance.todayisBillPaymentdate++;
			if (gameMangerInstance.todayisBillPaymentdate == 4) {

				gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.BillPaymentScreen;
				BillPayment_Screen_Active(); 
			} else {
				gameMangerInstance.today_NO_Pitfall_BonusToOccur = false;
			}

			//Pitfall/Probability/Bonus Of Game.....
			if(!gameMangerInstance.today_NO_Pitfall_BonusToOccur)
			{
				gameMangerInstance.Probabilty_Bonus_Pitfall();
			}
		}
	}

	/// <summary>
	/// Hides the game panels, fills the bill screen in "auto" mode (Button_bill uses "player") and
	/// blocks today's pitfall and bonus roll.
	/// </summary>
	void BillPayment_Screen_Active()
	{
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(false);
		}
		gameMangerInstance.billpaymentguidetails.GUIUpdate ("auto");
		gameMangerInstance.billPaymentScreenPanels.SetActive (true);
		gameMangerInstance.today_NO_Pitfall_BonusToOccur = true;
	}
	
	/// <summary>
	/// Opens the release screen, mutes the game background music and records ReleaseScreen for
	/// resume.
	/// </summary>
	void Button_releasemusic() {
		sfxMangerInstance.Play_audioClip (16);
		gameMangerInstance.releaseMusicScreenPanel.SetActive (true);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(false);
		}
		gameMangerInstance.releaseMusicGUIdetails.GUIUpdate ();
		gameMangerInstance.sfxManagerInstance.bgMusicManager_Game.GetComponent<AudioSource> ().mute = true;
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.ReleaseScreen;
		
	}
	
	/// <summary>
	/// Shared close path for the release screen: restores the game panels, hides the activity
	/// background, stops SFX and unmutes the music.
	/// </summary>
	void Button_back_releasemusic() {
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.releaseMusicScreenPanel.SetActive (false);
		gameMangerInstance.Hide_Activity_Bg ();
		sfxMangerInstance.stopSFX ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;

		gameMangerInstance.sfxManagerInstance.bgMusicManager_Game.GetComponent<AudioSource> ().mute = false;
	}
	
	void Button_releasemusic_now() {
		// Starts a 3-day release, charges releasemusicCost and clears objective 1 the first time.
		// The fans it brings are added on later travels, not now.
		if (!ObjectiveManager.objectManagerInstance.obj_release) {
			ObjectiveManager.objectManagerInstance.obj_release = true;
			ObjectiveManager.objectManagerInstance.isGameObjective_Clear (1, true);
		}
		sfxMangerInstance.Play_audioClip (15);	
		gameMangerInstance.isMusicReleased = true;
		gameMangerInstance.daysLeftToMusicRelease = 3;
		playerMangerInstance.PlayerMoney_Dec(gameMangerInstance.releasemusicCost);
		gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
		Button_back_releasemusic ();
		gameMangerInstance.sfxManagerInstance.bgMusicManager_Game.GetComponent<AudioSource> ().mute = false;
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;

	}
	
	/// <summary>
	/// Opens the network screen and records NetworkScreen for resume.
	/// </summary>
	void Button_network() {
		gameMangerInstance.networkScreenPanel.SetActive (true);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(false);
		}
		gameMangerInstance.networkGUIdetails.GUIUpdate ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.NetworkScreen;
		
	}
	
	void Button_back_network() {
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.networkScreenPanel.SetActive (false);
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
		
	}
	
	void Button_network_now() {
		// Starts 5 days of networking at networkCost. Its fans arrive on later travels, and
		// objective 2 clears on first use.
		if (!ObjectiveManager.objectManagerInstance.obj_Network) {
			ObjectiveManager.objectManagerInstance.obj_Network = true;
			ObjectiveManager.objectManagerInstance.isGameObjective_Clear (2, true);
		}
		sfxMangerInstance.Play_audioClip (15);
		gameMangerInstance.isAbleToNetwork = true;
		gameMangerInstance.daysLeftforNetwork = 5;
		playerMangerInstance.PlayerMoney_Dec(gameMangerInstance.networkCost);
		gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
		Button_back_network ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
	}
	
	/// <summary>
	/// Opens the PRO screen and records JoinProScreen for resume.
	/// </summary>
	void Button_joinpro() {
		gameMangerInstance.proScreenPanels.SetActive (true);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(false);
		}
		gameMangerInstance.proGUIdetails.GUIUpdate ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.JoinProScreen;
	}
	
	void Button_back_pro() {
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.proScreenPanels.SetActive (false);
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
	}
	
	void Button_joinpro_now() {
		// Joining PRO charges joinproCost once and sets the status to "PROSigned". From then on
		// each travel adds 1% of money.
		if (!ObjectiveManager.objectManagerInstance.obj_joinpro) {
			ObjectiveManager.objectManagerInstance.obj_joinpro = true;
			ObjectiveManager.objectManagerInstance.isGameObjective_Clear (1, true);
		}
		sfxMangerInstance.Play_audioClip (15);
		gameMangerInstance.isProJoined = true;
		playerMangerInstance.PlayerMoney_Dec(gameMangerInstance.joinproCost);
		playerMangerInstance.status_Current = "PROSigned";
		gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
		Button_back_pro ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
	}

	/// <summary>
	/// Opens the party screen with its sound and mutes the game music until the party screen is
	/// left.
	/// </summary>
	void Button_party() {
		sfxMangerInstance.Play_audioClip (11);
		gameMangerInstance.partyScreenPanels.SetActive (true);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(false);
		}
		gameMangerInstance.partyGUIdetails.GUIUpdate ();
		gameMangerInstance.sfxManagerInstance.bgMusicManager_Game.GetComponent<AudioSource> ().mute = true;
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.PartyScreen;
		
	}
	
	void Button_back_party() {
		gameMangerInstance.partyScreenPanels.SetActive (false);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
		
		sfxMangerInstance.stopSFX ();
		gameMangerInstance.sfxManagerInstance.bgMusicManager_Game.GetComponent<AudioSource> ().mute = false;
	}
	
	void Button_party_now() {
		// A party adds 10% of fans and removes 2.5% of money, both truncated: 2000 fans and 800
		// money give +200 fans and -20 money. It increments the in-row and total party counters
		// before PartyTooMuch_PitFall decides the outcome. False returns to the game, result 2
		// opens the party pitfall screen, and result 1 ends the run with an overdose reason.
		if (!ObjectiveManager.objectManagerInstance.obj_Party) {
			ObjectiveManager.objectManagerInstance.obj_Party = true;
			ObjectiveManager.objectManagerInstance.isGameObjective_Clear (2, true);
		}
		sfxMangerInstance.Play_audioClip (15);
		gameMangerInstance.isPartyAlreadyOrganised = true;
		gameMangerInstance.partyCounterInRow++;
		gameMangerInstance.totalpartyCounter++;
		int fansIncreaseProportion = playerMangerInstance.fans_total * 10 / 100;
		playerMangerInstance.PlayerFans_Inc (fansIncreaseProportion);
		int money_proportion= (int)((playerMangerInstance.remainingMoney * 2.5f) / 100);
		playerMangerInstance.PlayerMoney_Dec (money_proportion);
		
		//CheckToomuchPartyCrashes....
		bool isToomuchParty = gameMangerInstance.PartyTooMuch_PitFall ();
		if (!isToomuchParty) {
			gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
			Button_back_party ();
			gameMangerInstance.Hide_Activity_Bg ();
			gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;

		} else {
			//Check/Show Too My Party GUi.....
			if (gameMangerInstance.partyToomuchResult == 2) {
				gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.PartyPitfallScreen;
				PartyPitFall_Occurs ();
			}
			if (gameMangerInstance.partyToomuchResult == 1) {
				//Show GameOverScreen
				gameMangerInstance.gameOver_Reason_string = "OVERDOSE : you loose game";
				gameMangerInstance.GameOver (gameMangerInstance.gameOver_Reason_string);
				gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameOverScreen;
			}
		}
		// Audio is reset on every outcome, including game over.
		sfxMangerInstance.stopSFX ();
		gameMangerInstance.sfxManagerInstance.bgMusicManager_Game.GetComponent<AudioSource> ().mute = false;
	}
	
	/// <summary>
	/// Swaps the party screen for the party pitfall screen and records it for resume.
	/// </summary>
	void PartyPitFall_Occurs() {
		sfxMangerInstance.Play_audioClip (8);
		gameMangerInstance.partyScreenPanels.SetActive (false);
		gameMangerInstance.party_pitfall_screenPanel.SetActive (true);
		gameMangerInstance.party_PitFallGUI.GUIUpdate ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.PartyPitfallScreen;
	}
	void Button_partyPitfall_gameover() {
		Application.LoadLevel (1);
	}
	void Button_PartyPitfall_Confirm() {
		//Player PitFall Detail
		int fansDecreaseProportion = playerMangerInstance.fans_total * 15 / 100;
		playerMangerInstance.PlayerFans_Dec (fansDecreaseProportion);
		int money_proportion= (int)((playerMangerInstance.remainingMoney * 15f) / 100);
		playerMangerInstance.PlayerMoney_Dec (money_proportion);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.party_pitfall_screenPanel.SetActive (false);
		gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
	}
	/// <summary>
	/// Both PRO bonus buttons close the panel and continue to the travel screen. Only the get
	/// button pays out.
	/// </summary>
	void Button_back_syncBonus_pro14() {
		gameMangerInstance.pro14_bonus1_ScreenPanel.SetActive (false);
		gameMangerInstance.Show_TravelScreen ();
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.TravelScreen;
	}
	
	void Button_get_syncBonus_pro14() {
		sfxMangerInstance.Play_audioClip (15);
		//PLayer Fans/Money Increase
		int fansIncreaseproportion = playerMangerInstance.fans_total * 10 / 100;
		playerMangerInstance.PlayerFans_Inc (fansIncreaseproportion);
		int moneyproportion = (int)((playerMangerInstance.remainingMoney * 10f) / 100);
		playerMangerInstance.PlayerMoney_Inc (moneyproportion);
		gameMangerInstance.pro14_bonus1_ScreenPanel.SetActive (false);
		gameMangerInstance.Show_TravelScreen ();
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.TravelScreen;
	}


	
	/// <summary>
	/// Opens the money options with option 0, the day job, preselected.
	/// </summary>
	void Button_getmoney() {
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(false);
		}
		gameMangerInstance.getMoney_ScreenPanels.SetActive (true);
		gameMangerInstance.selectedOption_getMoney = 0;
		gameMangerInstance.getmoneyOptionGUI.GUIUpdate ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GetmoneyScreen;
	}
	
	void Button_back_getmoney() {
		gameMangerInstance.getMoney_ScreenPanels.SetActive (false);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
		
	}
	
	void Button_confirm_getmoney() {
		// Applies the selected option, then closes the screen with the confirm sound in every
		// case. Option 0, the day job, trades 20% of fans for 100 money (2000 fans lose 400).
		// Option 1 adds amountLoaned_getmoney to both loan and money. Option 2, the grant, pays
		// 600 only when isAbleToGrant is set, then locks it and sets dayGrantCounter to 20. An
		// unavailable grant still closes the screen without paying.
		switch (gameMangerInstance.selectedOption_getMoney) {
		case 0:
			if (!ObjectiveManager.objectManagerInstance.obj_DayJob) {
				ObjectiveManager.objectManagerInstance.obj_DayJob = true;
				ObjectiveManager.objectManagerInstance.isGameObjective_Clear (2, true);
			}
			int fansDecreaseProportion = playerMangerInstance.fans_total * 20 / 100;
			playerMangerInstance.PlayerFans_Dec (fansDecreaseProportion);
			playerMangerInstance.PlayerMoney_Inc (100);
			break;
		case 1:
			if (!ObjectiveManager.objectManagerInstance.obj_loan) {
				ObjectiveManager.objectManagerInstance.obj_loan = true;
				ObjectiveManager.objectManagerInstance.isGameObjective_Clear (3, true);
			}
			playerMangerInstance.PlayerLoan_Inc (gameMangerInstance.amountLoaned_getmoney);
			playerMangerInstance.PlayerMoney_Inc (gameMangerInstance.amountLoaned_getmoney);
			break;
		case 2:
			if (gameMangerInstance.isAbleToGrant) {
				if (!ObjectiveManager.objectManagerInstance.obj_grant) {
					ObjectiveManager.objectManagerInstance.obj_grant = true;
					ObjectiveManager.objectManagerInstance.isGameObjective_Clear (3, true);
				}
				playerMangerInstance.PlayerMoney_Inc (600);
				gameMangerInstance.isAbleToGrant = false;
				gameMangerInstance.dayGrantCounter = 20;
				
			}
			break;
		default:
			break;
		}
		sfxMangerInstance.Play_audioClip (15);
		gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
		gameMangerInstance.getMoney_ScreenPanels.SetActive (false);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
		
	}
	
	/// <summary>
	/// The option buttons only record the choice and redraw the option GUI. Nothing is paid until
	/// confirm.
	/// </summary>
	void Button_dayJob_getmoney() {
		gameMangerInstance.selectedOption_getMoney = 0;
		gameMangerInstance.getmoneyOptionGUI.GUIUpdate ();
		
	}
	
	void Button_loan_getmoney() {
		gameMangerInstance.selectedOption_getMoney = 1;
		gameMangerInstance.getmoneyOptionGUI.GUIUpdate ();
		
	}
	
	void Button_grant_getmoney() {
		gameMangerInstance.selectedOption_getMoney = 2;
		gameMangerInstance.getmoneyOptionGUI.GUIUpdate ();
		
	}
	
	/// <summary>
	/// Opens the rehearse screen with its sound and mutes the game music.
	/// </summary>
	void Button_rehearse() {
		sfxMangerInstance.Play_audioClip (16);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(false);
		}
		gameMangerInstance.rehearse_screenPanels.SetActive (true);
		gameMangerInstance.rehearseGUIdetails.GUIUpdate ();
		gameMangerInstance.sfxManagerInstance.bgMusicManager_Game.GetComponent<AudioSource> ().mute = true;

		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.RehearseScreen;

	}
	
	void Button_rehearse_now() {
		// Charges rehearseCost and turns on the gig bonus of +20% of each busk amount. The 5-day
		// countdown in travel turns the bonus off again.
		gameMangerInstance.counterdays_rehearse = 5;

		if (!ObjectiveManager.objectManagerInstance.obj_rehearsed) {
			ObjectiveManager.objectManagerInstance.obj_rehearsed = true;
			ObjectiveManager.objectManagerInstance.isGameObjective_Clear (1, true);
		}
		gameMangerInstance.playerinRehearse_IncreaseGig = true;
		playerMangerInstance.PlayerMoney_Dec(gameMangerInstance.rehearseCost);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		sfxMangerInstance.Play_audioClip (15);
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.rehearse_screenPanels.SetActive (false);
		gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;

		gameMangerInstance.sfxManagerInstance.bgMusicManager_Game.GetComponent<AudioSource> ().mute = false;
	}
	
	void Button_back_rehearse() {
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.rehearse_screenPanels.SetActive (false);
		gameMangerInstance.Hide_Activity_Bg ();
		sfxMangerInstance.stopSFX ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
		gameMangerInstance.sfxManagerInstance.bgMusicManager_Game.GetComponent<AudioSource> ().mute = false;
	}
	// BUSK BUTTON FUNCTIONS........
	void Busking_GigActivity(EnumScript.BuskingPlace busks){
		// Pays out one gig at the given venue; the whole method is skipped while buskClickedOnce
		// is set. The bill share grows with fans: under 1000 fans 12%, under 10000 15%, under
		// 25000 20%, otherwise 25%. Each case adds the venue amount to money, that share of it to
		// the bill and 10% of it to fans, plus 20% more money while rehearsal is active, then ends
		// busking for the day. Example with 5000 fans and an amount of 400: +400 money, +60 bill,
		// +40 fans, and +80 more if rehearsed.
		if(!buskClickedOnce)
		{
		int Pitfall_Percent = 0;
		if (playerMangerInstance.fans_total < 1000) {
			Pitfall_Percent = 12;
		} else if (playerMangerInstance.fans_total < 10000) {
			Pitfall_Percent = 15;
		} else if (playerMangerInstance.fans_total < 25000) {
			Pitfall_Percent = 20;
		} else {
			Pitfall_Percent = 25;
		}
		// Each case reads busksList_WithPrices at the venue's slot index. Amounts are
		// integer-divided, so an amount of 45 at 12% adds 5 to the bill.
		switch (busks) {
		case EnumScript.BuskingPlace.HighStreet:

			moveDallor=true;
			playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[0].buskingamount);
			playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[0].buskingamount * Pitfall_Percent /100);
			playerMangerInstance.PlayerFans_Inc (busksListMangerInstance.busksList_WithPrices[0].buskingamount * 10 / 100);
			if (gameMangerInstance.playerinRehearse_IncreaseGig) {
				int rehearse_moneyIncrease_Proportion=busksListMangerInstance.busksList_WithPrices[0].buskingamount * 20 / 100;
				playerMangerInstance.PlayerMoney_Inc(rehearse_moneyIncrease_Proportion);
			}
			// Objective 6 is shared by the first three venues, 7 by Pub and NightClub, and 8 by
			// BigField and Stadium. Each venue's own flag stops it counting twice.
			if (!ObjectiveManager.objectManagerInstance.obj_performHighStreet) {
				ObjectiveManager.objectManagerInstance.obj_performHighStreet = true;
				ObjectiveManager.objectManagerInstance.isGameObjective_Clear (6, true);
			}
			sfxMangerInstance.Play_audioClip(0);
				// DeactiveAll_Busks sets buskClickedOnce, so no further gig applies until
				// HideOneByOne has finished.
				DeactiveAll_Busks();
			break;
		case EnumScript.BuskingPlace.TubeStation:
			sfxMangerInstance.Play_audioClip(1);
			playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[1].buskingamount);
			playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[1].buskingamount * Pitfall_Percent /100);
			playerMangerInstance.PlayerFans_Inc (busksListMangerInstance.busksList_WithPrices[1].buskingamount * 10 / 100);
			if (gameMangerInstance.playerinRehearse_IncreaseGig) {
				playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[1].buskingamount * 20 / 100));
			}
			if (!ObjectiveManager.objectManagerInstance.obj_performTubeStation) {
				ObjectiveManager.objectManagerInstance.obj_performTubeStation = true;
				ObjectiveManager.objectManagerInstance.isGameObjective_Clear (6, true);
			}
				DeactiveAll_Busks();
			// TubeStation only: with no fine cover left, the permit screen follows after the 2 s
			// delay in its coroutine.
			if (gameMangerInstance.isPayFineValidfor5Days == 0) {
				Permit_Screen_Active ();
			}
			break;
		case EnumScript.BuskingPlace.StudentUnion:
			sfxMangerInstance.Play_audioClip(2);
			playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[2].buskingamount);
			playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[2].buskingamount * Pitfall_Percent /100);
			playerMangerInstance.PlayerFans_Inc (busksListMangerInstance.busksList_WithPrices[2].buskingamount * 10 / 100);
			if (gameMangerInstance.playerinRehearse_IncreaseGig) {
				playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[2].buskingamount * 20 / 100));
			}
			if (!ObjectiveManager.objectManagerInstance.obj_performStudentUnion) {
				ObjectiveManager.objectManagerInstance.obj_performStudentUnion = true;
				ObjectiveManager.objectManagerInstance.isGameObjective_Clear (6, true);
			}
				DeactiveAll_Busks();
			break;
		case EnumScript.BuskingPlace.Pub:
			if (playerMangerInstance.fans_total > 100) {
				sfxMangerInstance.Play_audioClip(3);
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[3].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[3].buskingamount * Pitfall_Percent /100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[3].buskingamount * 10 / 100);
				if (gameMangerInstance.playerinRehearse_IncreaseGig) {
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[3].buskingamount * 20 / 100));
				}
				if (!ObjectiveManager.objectManagerInstance.obj_performPub) {
					ObjectiveManager.objectManagerInstance.obj_performPub = true;
					ObjectiveManager.objectManagerInstance.isGameObjective_Clear (7, true);
				}
					DeactiveAll_Busks();
			} else {
				// Below the threshold nothing is paid and the buttons stay usable. The popup text
				// states the requirement.
				gameMangerInstance.popup_reason = "Atleast 100 fans";
					Show_popup ();
				}
			break;
		case EnumScript.BuskingPlace.NightClub:
			if (playerMangerInstance.fans_total > 1000) {
				sfxMangerInstance.Play_audioClip(4);
					playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[4].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[4].buskingamount * Pitfall_Percent /100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[4].buskingamount * 10 / 100);
				if (gameMangerInstance.playerinRehearse_IncreaseGig) {
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[4].buskingamount * 20 / 100));
				}
				if (!ObjectiveManager.objectManagerInstance.obj_performNightClub) {
					ObjectiveManager.objectManagerInstance.obj_performNightClub = true;
					ObjectiveManager.objectManagerInstance.isGameObjective_Clear (7, true);
				}
					DeactiveAll_Busks();
			} else {
					gameMangerInstance.popup_reason = "Atleast 1000 fans";
					Show_popup ();
					
				}
			break;
		case EnumScript.BuskingPlace.BigField:
			if (playerMangerInstance.fans_total > 10000) {
				sfxMangerInstance.Play_audioClip(5);
					playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[5].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[5].buskingamount * Pitfall_Percent /100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[5].buskingamount * 10 / 100);
				if (gameMangerInstance.playerinRehearse_IncreaseGig) {
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[5].buskingamount * 20 / 100));
				}
				if (!ObjectiveManager.objectManagerInstance.obj_performBigFiled) {
					ObjectiveManager.objectManagerInstance.obj_performBigFiled = true;
					ObjectiveManager.objectManagerInstance.isGameObjective_Clear (8, true);
				}
					DeactiveAll_Busks();
			} else {
					gameMangerInstance.popup_reason = "Atleast 10000 fans";
					Show_popup ();
					
				}
			break;
		case EnumScript.BuskingPlace.Stadium:
			if (playerMangerInstance.fans_total > 25000) {
					sfxMangerInstance.Play_audioClip(6);
					playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[6].buskingamount);
					playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[6].buskingamount * Pitfall_Percent /100);
					playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[6].buskingamount * 10 / 100);
					if (gameMangerInstance.playerinRehearse_IncreaseGig) {
						playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[6].buskingamount * 20 / 100));
					}
					if (!ObjectiveManager.objectManagerInstance.obj_performStadium) {
						ObjectiveManager.objectManagerInstance.obj_performStadium = true;
						ObjectiveManager.objectManagerInstance.isGameObjective_Clear (8, true);
					}
					DeactiveAll_Busks();
			} else {
					gameMangerInstance.popup_reason = "Atleast 25000 fans";
					Show_popup ();
					
				}
			break;

		// Venues from slot 7 onward have no sound and no objective, only the payout and the fan
		// gate.
		case EnumScript.BuskingPlace.NobisLounge:
			if (playerMangerInstance.fans_total > 100) {
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[7].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[7].buskingamount * Pitfall_Percent /100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[7].buskingamount * 10 / 100);
				if (gameMangerInstance.playerinRehearse_IncreaseGig) {
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[7].buskingamount * 20 / 100));
				}
				DeactiveAll_Busks();
			} else {
				gameMangerInstance.popup_reason = "Atleast 100 fans";
				Show_popup ();
				
			}
			break;
		case EnumScript.BuskingPlace.ClubShibuya:
			if (playerMangerInstance.fans_total > 1000) {
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[8].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[8].buskingamount * Pitfall_Percent /100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[8].buskingamount * 10 / 100);
				if (gameMangerInstance.playerinRehearse_IncreaseGig) {
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[8].buskingamount * 20 / 100));
				}
				DeactiveAll_Busks();
			} else {
				gameMangerInstance.popup_reason = "Atleast 1000 fans";
				Show_popup ();
				
			}
			break;
		case EnumScript.BuskingPlace.AkiFest:
			if (playerMangerInstance.fans_total > 10000) {
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[9].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[9].buskingamount * Pitfall_Percent /100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[9].buskingamount * 10 / 100);
				if (gameMangerInstance.playerinRehearse_IncreaseGig) {
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[9].buskingamount * 20 / 100));
				}
				DeactiveAll_Busks();
			} else {
				gameMangerInstance.popup_reason = "Atleast 10000 fans";
				Show_popup ();
				
			}
			break;
		case EnumScript.BuskingPlace.Hills:
			if (playerMangerInstance.fans_total > 100) {
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[10].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[10].buskingamount * Pitfall_Percent /100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[10].buskingamount * 10 / 100);
				if (gameMangerInstance.playerinRehearse_IncreaseGig) {
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[10].buskingamount * 20 / 100));
				}
				DeactiveAll_Busks();
			} else {
				gameMangerInstance.popup_reason = "Atleast 100 fans";
				Show_popup ();
				
			}
			break;
		case EnumScript.BuskingPlace.CanyonClub:
			if (playerMangerInstance.fans_total > 1000) {
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[11].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[11].buskingamount * Pitfall_Percent /100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[11].buskingamount * 10 / 100);
				if (gameMangerInstance.playerinRehearse_IncreaseGig) {
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[11].buskingamount * 20 / 100));
				}
				DeactiveAll_Busks();
			} else {
				gameMangerInstance.popup_reason = "Atleast 1000 fans";
				Show_popup ();
				
			}
			break;
		case EnumScript.BuskingPlace.LakeFest:
			if (playerMangerInstance.fans_total > 10000) {
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[12].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[12].buskingamount * Pitfall_Percent /100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[12].buskingamount * 10 / 100);
				if (gameMangerInstance.playerinRehearse_IncreaseGig) {
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[12].buskingamount * 20 / 100));
				}
				DeactiveAll_Busks();
			} else {
				gameMangerInstance.popup_reason = "Atleast 10000 fans";
				Show_popup ();
				
			}
			break;
		case EnumScript.BuskingPlace.High_Street:
			if (playerMangerInstance.fans_total > 10000) {
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[13].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[13].buskingamount * Pitfall_Percent /100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[13].buskingamount * 10 / 100);
				if (gameMangerInstance.playerinRehearse_IncreaseGig) {
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[13].buskingamount * 20 / 100));
				}
				DeactiveAll_Busks();
			} else {
				gameMangerInstance.popup_reason = "Atleast 10000 fans";
				Show_popup ();
				
			}
			break;
		case EnumScript.BuskingPlace.Highland_Pub:
			if (playerMangerInstance.fans_total > 10000) {
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[14].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[14].buskingamount * Pitfall_Percent /100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[14].buskingamount * 10 / 100);
				if (gameMangerInstance.playerinRehearse_IncreaseGig) {
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[14].buskingamount * 20 / 100));
				}
				DeactiveAll_Busks();
			} else {
				gameMangerInstance.popup_reason = "Atleast 10000 fans";
				Show_popup ();
				
			}
			break;
		case EnumScript.BuskingPlace.Riverside_Club:
			if (playerMangerInstance.fans_total > 10000) {
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[15].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[15].buskingamount * Pitfall_Percent /100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[15].buskingamount * 10 / 100);
				if (gameMangerInstance.playerinRehearse_IncreaseGig) {
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[15].buskingamount * 20 / 100));
				}
				DeactiveAll_Busks();
			} else {
				gameMangerInstance.popup_reason = "Atleast 10000 fans";
				Show_popup ();
				
			}
			break;
		case EnumScript.BuskingPlace.Festival:
			if (playerMangerInstance.fans_total > 10000) {
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[16].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[16].buskingamount * Pitfall_Percent /100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[16].buskingamount * 10 / 100);
				if (gameMangerInstance.playerinRehearse_IncreaseGig) {
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[16].buskingamount * 20 / 100));
				}
				DeactiveAll_Busks();
			} else {
				gameMangerInstance.popup_reason = "Atleast 10000 fans";
				Show_popup ();
				
			}
			break;
		case EnumScript.BuskingPlace.The_Castle:
			if (playerMangerInstance.fans_total > 10000) {
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[17].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[17].buskingamount * Pitfall_Percent /100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[17].buskingamount * 10 / 100);
				if (gameMangerInstance.playerinRehearse_IncreaseGig) {
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[17].buskingamount * 20 / 100));
				}
				DeactiveAll_Busks();
			} else {
				gameMangerInstance.popup_reason = "Atleast 10000 fans";
				Show_popup ();
				
			}
			break;
        case EnumScript.BuskingPlace.Island_Retreat_Cafe:
            if (playerMangerInstance.fans_total > 10000)
            {
                playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[18].buskingamount);
                playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[18].buskingamount * Pitfall_Percent / 100);
                playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[18].buskingamount * 10 / 100);
                if (gameMangerInstance.playerinRehearse_IncreaseGig)
                {
                    playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[18].buskingamount * 20 / 100));
                }
                DeactiveAll_Busks();
            }
            else
            {
                gameMangerInstance.popup_reason = "Atleast 10000 fans";
                Show_popup();

            }
            break;
        case EnumScript.BuskingPlace.Sandys:
            if (playerMangerInstance.fans_total > 10000)
            {
                playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[19].buskingamount);
                playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[19].buskingamount * Pitfall_Percent / 100);
                playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[19].buskingamount * 10 / 100);
                if (gameMangerInstance.playerinRehearse_IncreaseGig)
                {
                    playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[19].buskingamount * 20 / 100));
                }
                DeactiveAll_Busks();
            }
            else
            {
                gameMangerInstance.popup_reason = "Atleast 10000 fans";
                Show_popup();

            }
            break;

        case EnumScript.BuskingPlace.Jazz_Festival:
            if (playerMangerInstance.fans_total > 10000)
            {
                playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[20].buskingamount);
                playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[20].buskingamount * Pitfall_Percent / 100);
                playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[20].buskingamount * 10 / 100);
                if (gameMangerInstance.playerinRehearse_IncreaseGig)
                {
                    playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[20].buskingamount * 20 / 100));
                }
                DeactiveAll_Busks();
            }
            else
            {
                gameMangerInstance.popup_reason = "Atleast 10000 fans";
                Show_popup();

            }
            break;

        case EnumScript.BuskingPlace.Dam_Cafe:
            if (playerMangerInstance.fans_total > 10000)
            {
                playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[21].buskingamount);
                playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[21].buskingamount * Pitfall_Percent / 100);
                playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[21].buskingamount * 10 / 100);
                if (gameMangerInstance.playerinRehearse_IncreaseGig)
                {
                    playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[21].buskingamount * 20 / 100));
                }
                DeactiveAll_Busks();
            }
            else
            {
                gameMangerInstance.popup_reason = "Atleast 10000 fans";
                Show_popup();

            }
            break;
        case EnumScript.BuskingPlace.The_Boat_Club:
            if (playerMangerInstance.fans_total > 10000)
            {
                playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[22].buskingamount);
                playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[22].buskingamount * Pitfall_Percent / 100);
                playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[22].buskingamount * 10 / 100);
                if (gameMangerInstance.playerinRehearse_IncreaseGig)
                {
                    playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[22].buskingamount * 20 / 100));
                }
                DeactiveAll_Busks();
            }
            else
            {
                gameMangerInstance.popup_reason = "Atleast 10000 fans";
                Show_popup();

            }
			break;

		case EnumScript.BuskingPlace.Lunar_Fest:
			if (playerMangerInstance.fans_total>10000)
			{
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[23].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[23].buskingamount*Pitfall_Percent/100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[23].buskingamount*10/100);
				if(gameMangerInstance.playerinRehearse_IncreaseGig)
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[23].buskingamount*20/100));
				DeactiveAll_Busks();
			}
			else
			{
				gameMangerInstance.popup_reason="Atleast 10000 fans";
				Show_popup();
			}
			break;
		case EnumScript.BuskingPlace.Ranch_Cafe:
			if (playerMangerInstance.fans_total>10000)
			{
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[24].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[24].buskingamount*Pitfall_Percent/100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[24].buskingamount*10/100);
				if(gameMangerInstance.playerinRehearse_IncreaseGig)
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[24].buskingamount*20/100));
				DeactiveAll_Busks();
			}
			else
			{
				gameMangerInstance.popup_reason="Atleast 10000 fans";
				Show_popup();
			}
			break;
		case EnumScript.BuskingPlace.Sadies:
			if (playerMangerInstance.fans_total>10000)
			{
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[25].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[25].buskingamount*Pitfall_Percent/100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[25].buskingamount*10/100);
				if(gameMangerInstance.playerinRehearse_IncreaseGig)
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[25].buskingamount*20/100));
				DeactiveAll_Busks();
			}
			else
			{
				gameMangerInstance.popup_reason="Atleast 10000 fans";
				Show_popup();
			}
			break;
		case EnumScript.BuskingPlace.South_West_Fest:
			if (playerMangerInstance.fans_total>10000)
			{
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[26].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[26].buskingamount*Pitfall_Percent/100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[26].buskingamount*10/100);
				if(gameMangerInstance.playerinRehearse_IncreaseGig)
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[26].buskingamount*20/100));
				DeactiveAll_Busks();
			}
			else
			{
				gameMangerInstance.popup_reason="Atleast 10000 fans";
				Show_popup();
			}
			break;
		case EnumScript.BuskingPlace.Memorial_Heights:
			if (playerMangerInstance.fans_total>10000)
			{
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[27].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[27].buskingamount*Pitfall_Percent/100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[27].buskingamount*10/100);
				if(gameMangerInstance.playerinRehearse_IncreaseGig)
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[27].buskingamount*20/100));
				DeactiveAll_Busks();
			}
			else
			{
				gameMangerInstance.popup_reason="Atleast 10000 fans";
				Show_popup();
			}
			break;
		case EnumScript.BuskingPlace.Meadow_Fest:
			if (playerMangerInstance.fans_total>10000)
			{
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[28].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[28].buskingamount*Pitfall_Percent/100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[28].buskingamount*10/100);
				if(gameMangerInstance.playerinRehearse_IncreaseGig)
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[28].buskingamount*20/100));
				DeactiveAll_Busks();
			}
			else
			{
				gameMangerInstance.popup_reason="Atleast 10000 fans";
				Show_popup();
			}
			break;
		case EnumScript.BuskingPlace.Glasto_Fields:
			if (playerMangerInstance.fans_total>10000)
			{
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[29].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[29].buskingamount*Pitfall_Percent/100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[29].buskingamount*10/100);
				if(gameMangerInstance.playerinRehearse_IncreaseGig)
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[29].buskingamount*20/100));
				DeactiveAll_Busks();
			}
			else
			{
				gameMangerInstance.popup_reason="Atleast 10000 fans";
				Show_popup();
			}
			break;
		case EnumScript.BuskingPlace.The_Greek:
			if (playerMangerInstance.fans_total>10000)
			{
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[30].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[30].buskingamount*Pitfall_Percent/100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[30].buskingamount*10/100);
				if(gameMangerInstance.playerinRehearse_IncreaseGig)
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[30].buskingamount*20/100));
				DeactiveAll_Busks();
			}
			else
			{
				gameMangerInstance.popup_reason="Atleast 10000 fans";
				Show_popup();
			}
			break;
		case EnumScript.BuskingPlace.Nile_Club:
			if (playerMangerInstance.fans_total>10000)
			{
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[31].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[31].buskingamount*Pitfall_Percent/100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[31].buskingamount*10/100);
				if(gameMangerInstance.playerinRehearse_IncreaseGig)
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[31].buskingamount*20/100));
				DeactiveAll_Busks();
			}
			else
			{
				gameMangerInstance.popup_reason="Atleast 10000 fans";
				Show_popup();
			}
			break;
		case EnumScript.BuskingPlace.Great_Giza_Hall:
			if (playerMangerInstance.fans_total>10000)
			{
				playerMangerInstance.PlayerMoney_Inc(busksListMangerInstance.busksList_WithPrices[32].buskingamount);
				playerMangerInstance.PlayerBill_Inc(busksListMangerInstance.busksList_WithPrices[32].buskingamount*Pitfall_Percent/100);
				playerMangerInstance.PlayerFans_Inc(busksListMangerInstance.busksList_WithPrices[32].buskingamount*10/100);
				if(gameMangerInstance.playerinRehearse_IncreaseGig)
					playerMangerInstance.PlayerMoney_Inc((busksListMangerInstance.busksList_WithPrices[32].buskingamount*20/100));
				DeactiveAll_Busks();
			}
			else
			{
				gameMangerInstance.popup_reason="Atleast 10000 fans";
				Show_popup();
			}
			break;
		}
		// One player GUI refresh after whichever case ran, including failed fan checks.
		gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
		}
	}

	void Permit_Screen_Active()
	{
		// Started by name, so WaitAndDisplayPermitScreen must keep that name.
		StartCoroutine ("WaitAndDisplayPermitScreen");

	}
	IEnumerator WaitAndDisplayPermitScreen()
	{
		// After 2 s, switches to the permit screen and its background sprite. The pay button is
		// enabled only with more than 15 money, the fine that Button_payfine charges.
		yield return new WaitForSeconds (2);
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.PermitScreen;
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(false);
		}
		gameMangerInstance.buyPermit_Screenpanel.SetActive (true);
		gameMangerInstance.go_bgActivity.GetComponent<Renderer>().enabled = true;
		
		gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_permitScreen;
		if (playerMangerInstance.remainingMoney <= 15) {
			gameMangerInstance.payBtn.GetComponent<Button>().interactable = false;

		} else {
			gameMangerInstance.payBtn.GetComponent<Button>().interactable = true;
		}
	}

	void DeactiveAll_Busks()
	{
		// Ends busking for the day. It sets the re-entry guard, marks the day as performed
		// (ResumeGame_Method reads this), and starts disabling the buttons.
		buskClickedOnce = true;
		gameMangerInstance.iPerformedBusksForADay = true;
		StartCoroutine("HideOneByOne");
	}
	IEnumerator HideOneByOne()
	{
		// Disables the venue buttons 0.05 s apart, so 33 buttons take about 1.65 s. Only then are
		// the input lock and the gig guard lifted, and if DollarMove set the lock, every press is
		// dropped until that point.
		for (int i = 0; i < gameMangerInstance.busksList_complete.Count; i++) {
			
			yield return new WaitForSeconds (0.05f);
			gameMangerInstance.busksList_complete[i].GetComponent<Button>().interactable = false;
			ButtonEffect_Up_Panel_BusksList(gameMangerInstance.busksList_complete[i].gameObject);
		}
		buskCanClick = false;
		buskClickedOnce = false;
	}

	void ActiveALL_Busks()
	{
		// Makes every venue button interactable. Which buttons are visible is handled separately
		// by the area slot ranges.
		foreach (var item in gameMangerInstance.busksList_complete) {
			item.GetComponent<Button>().interactable=true;
		}
	}
	//FANS 0 to 1000...
	int IsAbleToBusk_Fans99(){
		// Random.Range with int arguments excludes the maximum, so this returns 0–98.
		return UnityEngine.Random.Range (0, 99);
	}
	//FANS 1000 to 10000
	int IsAbleToBusk_Fans100(){
		// Returns 100–998.
		return UnityEngine.Random.Range (100, 999);
	}
	//FANS 10000 plus++
	int IsAbleToBusk_Fans1000(){
		// Returns 1000–1499.
		return UnityEngine.Random.Range (1000, 1500);
	}

	/// <summary>
	/// Opens the deal screen and records SignDealScreen for resume.
	/// </summary>
	void Button_signdeal() {
		gameMangerInstance.signDeal_ScreenPanels.SetActive (true);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(false);
		}
		gameMangerInstance.signdealGUIdetails.GUIUpdate ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.SignDealScreen;
	}
	
	void Button_back_signdeal() {
		gameMangerInstance.signDeal_ScreenPanels.SetActive (false);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
		
	}
	
	void Button_signdeal_publish() {
		// Publish is option 0 and record is option 1. Selecting only redraws the GUI until
		// confirm.
		gameMangerInstance.selected_SignDeal = 0;
		gameMangerInstance.signdealGUIdetails.GUIUpdate ();
	}
	
	void Button_signdeal_record() {
		gameMangerInstance.selected_SignDeal = 1;
		gameMangerInstance.signdealGUIdetails.GUIUpdate ();
	}
	
	void Button_confirm_signdeal() {
		// Starts a 5-day deal and pays 1000 at once. With "Signed" status it also adds 2.5% of
		// fans and money immediately, computed after the 1000 is added: 2000 money becomes 3000,
		// then +75. Any other selected value adds nothing but still closes the screen.
		if (gameMangerInstance.selected_SignDeal == 0) {
			gameMangerInstance.counterdays_Publish = 5;
			playerMangerInstance.PlayerMoney_Inc (1000);
			if (playerMangerInstance.status_Current == "Signed") {
				int fansIncreaseProportion = (int)((playerMangerInstance.fans_total * 2.5f) / 100);
				int money_proportion= (int)((playerMangerInstance.remainingMoney * 2.5f) / 100);
				playerMangerInstance.PlayerMoney_Inc (money_proportion);
				playerMangerInstance.PlayerFans_Inc (fansIncreaseProportion);
				gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
			}
			
		}
		if (gameMangerInstance.selected_SignDeal == 1) {
			gameMangerInstance.counterdays_Record = 5;
			playerMangerInstance.PlayerMoney_Inc (1000);
			if (playerMangerInstance.status_Current == "Signed") {
				int fansIncreaseProportion = (int)((playerMangerInstance.fans_total * 2.5f) / 100);
				int money_proportion= (int)((playerMangerInstance.remainingMoney * 2.5f) / 100);
				playerMangerInstance.PlayerMoney_Inc (money_proportion);
				playerMangerInstance.PlayerFans_Inc (fansIncreaseProportion);
				gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
			}
		}
		gameMangerInstance.signDeal_ScreenPanels.SetActive (false);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
	}

	void Show_popup()
	{
		// Shows popup_reason with the error sound for 1.5 s. Unlike Show_Errorpopup_NotTravel, it
		// does not check whether a popup is already visible.
		sfxMangerInstance.Play_audioClip (8);
		gameMangerInstance.text_popupReason.text = gameMangerInstance.popup_reason;
		gameMangerInstance.popup_dummy.SetActive (true);
		StartCoroutine ("Hide_Popup");
	}
	void Show_FriendIncreese_popup()
	{
		// Shows the friend-increase popup; its text is cleared after 1.5 s.
		gameMangerInstance.friendIncreesePopup.SetActive (true);
		StartCoroutine ("Hide_FriendIncPopup");
	}
	
	/// <summary>
	/// Hides the shared popup and clears its text. Several popups start it by name.
	/// </summary>
	IEnumerator Hide_Popup() {
		yield return new WaitForSeconds (1.5f);
		gameMangerInstance.text_popupReason.text = string.Empty;
		gameMangerInstance.popup_dummy.SetActive (false);
	}
	IEnumerator Hide_FriendIncPopup() {
		yield return new WaitForSeconds (1.5f);
		gameMangerInstance.text_FriendIncreese.text =string.Empty;
		gameMangerInstance.friendIncreesePopup.SetActive (false);
	}

	#region  AboutUs
	void Button_Aboutus()
	{
		// While About is open, both music sources are muted and sound clip 12 loops. Closing stops
		// it, unmutes both music sources and turns looping off.
		sfxMangerInstance.musicSource.mute = true;
		sfxMangerInstance.musicSource_1.mute=true;
		sfxMangerInstance.soundSource.loop = true;
		sfxMangerInstance.Play_audioClip (12);
		gameMangerInstance.homeScreenpanel.SetActive (false);
		gameMangerInstance.aboutUsPanel.SetActive (true);
	}
	void Button_Close_Aboutus()
	{
		sfxMangerInstance.stopSFX ();
		sfxMangerInstance.musicSource.mute = false;
		sfxMangerInstance.musicSource_1.mute=false;
		sfxMangerInstance.soundSource.loop =false;
		gameMangerInstance.homeScreenpanel.SetActive (true);
		gameMangerInstance.aboutUsPanel.SetActive (false);
	}
	#endregion

	#region Upgrade------------------
	void Button_RemoveAds()
	{
		// Opens the upgrade panel from the home screen, tagged HomeScreen for the way back.
		gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.HomeScreen;
		gameMangerInstance.homeScreenpanel.SetActive(false);
		gameMangerInstance.upgradePanel.SetActive (true);
		gameMangerInstance.upgradeguidetails.GUIUpdate ();
	}
	void Button_close_upgrade()
	{
		// Returns to whichever screen opened the upgrade panel and resets the tag to NoneScreen,
		// which re-enables the day-mode and travel buttons gated on it. Only one branch can match,
		// because each resets the tag before the next test.
		if(gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.HomeScreen)
		{
			gameMangerInstance.homeScreenpanel.SetActive(true);
			gameMangerInstance.upgradePanel.SetActive (false);
			gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.NoneScreen;
		}
		if(gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.DayModeScreen)
		{
			gameMangerInstance.daysScreenpanel.SetActive(true);
			gameMangerInstance.upgradePanel.SetActive (false);
			gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.NoneScreen;
		}
		if(gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.TravelScreen)
		{
			gameMangerInstance.Show_TravelScreen ();			
			gameMangerInstance.upgradePanel.SetActive (false);
			gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.NoneScreen;
		}
		if(gameMangerInstance.upgradepopupcomingFrom==EnumScript.UpgradePopupFrom.shopScreen)
		{
			gameMangerInstance.upgradePanel.SetActive (false);
			gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.NoneScreen;
			ShopCartChecking ();
		}
	}
	void Button_puchase()
	{
		// Starts the in-app purchase of the single product through the custom billing helper.
		gameMangerInstance.openIAB_customInstance.Buy_Product1 ();
	}

	#endregion

	#region SettingButtonFunction
	void Button_Settiing()
	{
		gameMangerInstance.homeScreenpanel.SetActive(false);
		gameMangerInstance.settingPanelScreen.SetActive (true);
	}
	void Button_settingclose()
	{
		gameMangerInstance.homeScreenpanel.SetActive(true);
		gameMangerInstance.settingPanelScreen.SetActive (false);
	}
	#endregion

	#region --Bonus Pitfall----------
	/// <summary>
	/// Applies the bonus rolled earlier, identified by rand_ofAnyBonus 1–8; any other id applies
	/// nothing. Afterwards the id is set to -1, the panel closes and the game screen returns.
	/// </summary>
	void Button_GetBonus()
	{
		int fansIncreaseProportion = 0;
		int money_proportion = 0;
		int bonusMoney = 0;
		// The amounts chosen here are all added. The fan share goes to fans, bonusMoney goes to
		// money, and the money share goes to the loan. The fan share is 15 % of fans. For example,
		// 2000 fans gives +300.
		switch (gameMangerInstance.rand_ofAnyBonus) {
		case 1:
			fansIncreaseProportion = playerMangerInstance.fans_total * 15 / 100;
			money_proportion= (int)((playerMangerInstance.remainingMoney * 15f) / 100);
			break;
		case 2:
			fansIncreaseProportion = playerMangerInstance.fans_total * 15 / 100;
			money_proportion= (int)((playerMangerInstance.remainingMoney * 15f) / 100);
			// Ids 2–4 add a fixed 1500, 1000 or 500. Ids 5 and 6 leave the money share at 0.
			bonusMoney = 1500;
			break;
		case 3:
			fansIncreaseProportion = playerMangerInstance.fans_total * 15 / 100;
			money_proportion= (int)((playerMangerInstance.remainingMoney * 15f) / 100);
			bonusMoney = 1000;
			break;
		case 4:
			fansIncreaseProportion = playerMangerInstance.fans_total * 15 / 100;
			money_proportion= (int)((playerMangerInstance.remainingMoney * 15f) / 100);
			bonusMoney = 500;
			break;
		case 5:
			fansIncreaseProportion = playerMangerInstance.fans_total * 15 / 100;
			break;
		case 6:
			fansIncreaseProportion = playerMangerInstance.fans_total * 15 / 100;
			break;
		case 7:
			fansIncreaseProportion = playerMangerInstance.fans_total * 15 / 100;
			money_proportion = (int)((playerMangerInstance.remainingMoney * 15f) / 100);
			break;
		case 8:
			fansIncreaseProportion = playerMangerInstance.fans_total * 15 / 100;
			money_proportion = (int)((playerMangerInstance.remainingMoney * 15f) / 100);
			break;
		}
		playerMangerInstance.PlayerFans_Inc (fansIncreaseProportion);
		playerMangerInstance.PlayerMoney_Inc(bonusMoney);
		playerMangerInstance.PlayerLoan_Inc(money_proportion);
		gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.bonus_ScreenPanel.SetActive (false);
		gameMangerInstance.rand_ofAnyBonus = -1;
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
		
	}
	/// <summary>
	/// Declines the bonus: no values change, and the id is cleared to -1.
	/// </summary>
	void Button_ForgetBonus() {
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.bonus_ScreenPanel.SetActive (false);
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.rand_ofAnyBonus = -1;
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
		
	}
	
	/// <summary>
	/// Dismisses a pitfall screen without changes and clears its id to -1.
	/// </summary>
	void Button_Skip() {
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.pitfall_ScreenPanel.SetActive (false);
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.rand_ofAnyPitfall = -1;
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
	}
	void Button_PitfallBroke_GameOver() {
		Application.LoadLevel (1);
	}
	#endregion

	#region Loan/Bill---------------------
	void Show_Loan_Bill_Notification (string clickedBtn)
	{
		// Tells the player there is nothing to pay. The strings "loan" and "bill" pick the message
		// and anything else shows nothing. Skipped while a popup is already visible.
		if (!gameMangerInstance.popup_dummy.activeSelf) {
			if (clickedBtn == "loan") {
				gameMangerInstance.popup_reason = "No loan amount to pay";
				gameMangerInstance.text_popupReason.text = gameMangerInstance.popup_reason;
				gameMangerInstance.popup_dummy.SetActive (true);
				StartCoroutine ("Hide_Popup");
			}
			if (clickedBtn == "bill") {
				gameMangerInstance.popup_reason = "No bill amount to pay";
				gameMangerInstance.text_popupReason.text = gameMangerInstance.popup_reason;
				gameMangerInstance.popup_dummy.SetActive (true);
				StartCoroutine ("Hide_Popup");
			}
		}
	}
	
	
	void Button_bill() {
		// The bill screen opens only when the bill is positive, in "player" mode.
		if (playerMangerInstance.billAmount > 0) {
			gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.BillPaymentScreen;
			foreach (var item in gameMangerInstance.gameScreenPanel) {
				item.SetActive(false);
			}
			gameMangerInstance.billpaymentguidetails.GUIUpdate ("player");
			gameMangerInstance.billPaymentScreenPanels.SetActive (true);
		} else {
			Show_Loan_Bill_Notification ("bill");
		}
	}
	
	/// <summary>
	/// Hides the game panels and shows the loan screen, which computes loanPayable when its GUI is
	/// updated.
	/// </summary>
	void LoanpaymentScreen_Active()
	{
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(false);
		}
		gameMangerInstance.loanPaymentScreen_Panels.SetActive (true);
		gameMangerInstance.loanPaymentGuiDetails.UpdateGUI ();
		
	}
	void Button_loan() {
		// The loan screen opens only when there is a positive loan.
		if (playerMangerInstance.loanAmount > 0) {
			gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.LoanPaymentScreen;
			LoanpaymentScreen_Active ();
		} else {
			Show_Loan_Bill_Notification ("loan");
		}
	}
	void Button_loan_paynow() {
		// Pays loanPayable, as computed by the loan screen, out of both the loan and money.
		playerMangerInstance.PlayerLoan_Dec (gameMangerInstance.loanPaymentGuiDetails.loanPayable);
		playerMangerInstance.PlayerMoney_Dec (gameMangerInstance.loanPaymentGuiDetails.loanPayable);
		gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.loanPaymentScreen_Panels.SetActive (false);
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
	}
	/// <summary>
	/// "Not now" and back both just close the loan screen, with no change.
	/// </summary>
	void Button_loan_notnow() {
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.loanPaymentScreen_Panels.SetActive (false);
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
	}
	void Button_loan_back() {
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.loanPaymentScreen_Panels.SetActive (false);
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
	}
	void Button_payBill_now() {
		// If money covers the bill, it is paid in full, the bill is zeroed and objective END_DEBT
		// clears once. Otherwise all money goes to the bill and money becomes 0. Both branches
		// reset the postpone counter. Money of exactly 0 afterwards ends the run: 300 money and a
		// 300 bill leave 0, and 300 money and a 500 bill leave a 200 bill with 0 money.
		if (playerMangerInstance.remainingMoney >= playerMangerInstance.billAmount) {
			playerMangerInstance.PlayerMoney_Dec (playerMangerInstance.billAmount);
			playerMangerInstance.billAmount=0;
			gameMangerInstance.counter_paybillIgnore=0;
			gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
			if (playerMangerInstance.billAmount<=0) {
				if(!ObjectiveManager.objectManagerInstance.obj_payallbills)
				{
					ObjectiveManager.objectManagerInstance.obj_payallbills = true;
					ObjectiveManager.objectManagerInstance.isGameObjective_Clear (OBJECTIVE.END_DEBT, true);
				}
			}
			gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
		} else {
			// Money is cast to int before it is taken off the bill.
			playerMangerInstance.PlayerBill_Dec((int)playerMangerInstance.remainingMoney);
			playerMangerInstance.remainingMoney=0;
			gameMangerInstance.counter_paybillIgnore=0;
			gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
			gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
		}
		if (playerMangerInstance.remainingMoney==0) {
			gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameOverScreen;
			gameMangerInstance.gameOver_Reason_string = "Not sufficient funds to pay bills";
			gameMangerInstance.GameOver (gameMangerInstance.gameOver_Reason_string);
		} else {
			gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
			gameMangerInstance.billPaymentScreenPanels.SetActive (false);
			foreach (var item in gameMangerInstance.gameScreenPanel) {
				item.SetActive(true);
			}
		}
	}
	void Button_payBill_later() {
		// Postpone counter: the first press returns to the game, and the second in a row (counter
		// reaching 2) ends the run. Paying resets it to 0.
		gameMangerInstance.counter_paybillIgnore++;
		if (gameMangerInstance.counter_paybillIgnore == 2) {
			gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameOverScreen;
			//Not Pay The Bill Ammount At a time[Two times]
			gameMangerInstance.gameOver_Reason_string = "Not paying bills at time";
			gameMangerInstance.GameOver (gameMangerInstance.gameOver_Reason_string);
		} else {
			gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
			gameMangerInstance.billPaymentScreenPanels.SetActive (false);
			foreach (var item in gameMangerInstance.gameScreenPanel) {
				item.SetActive(true);
			}
		}
	}
	/// <summary>
	/// Closes the bill screen with no change.
	/// </summary>
	void Button_payBill_back() {
		gameMangerInstance.billPaymentScreenPanels.SetActive (false);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
	}
	#endregion

	#region Permit --------------------------

	void Button_payfine() {
		// Pays the 15 fine, resets the run-away count and gives 5 travels of permit cover.
		gameMangerInstance.buyPermit_Payfine = true;
		gameMangerInstance.buyPermit_Runaway = false;
		gameMangerInstance.counter_runaway = 0;
		gameMangerInstance.isPayFineValidfor5Days = 5;
		playerMangerInstance.PlayerMoney_Dec (15);
		gameMangerInstance.playerGuiupdatedetails.GUIUpdate ();
		gameMangerInstance.buyPermit_Screenpanel.SetActive (false);
		foreach (var item in gameMangerInstance.gameScreenPanel) {
			item.SetActive(true);
		}
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
	}
	void Button_runaway() {
		// Running away is free the first time. The second time (counter reaching 2; only paying
		// resets it) ends the run as caught.
		gameMangerInstance.buyPermit_Payfine = false;
		gameMangerInstance.buyPermit_Runaway = true;
		gameMangerInstance.counter_runaway++;
		if (gameMangerInstance.counter_runaway < 2) {
			gameMangerInstance.buyPermit_Screenpanel.SetActive (false);
			foreach (var item in gameMangerInstance.gameScreenPanel) {
				item.SetActive(true);
			}
			gameMangerInstance.Hide_Activity_Bg ();
			gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameScreen;
		} else {
			gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.GameOverScreen;
			gameMangerInstance.Hide_Activity_Bg ();
			gameMangerInstance.gameOver_Reason_string = "You got caught";
			gameMangerInstance.GameOver (gameMangerInstance.gameOver_Reason_string);
		}
		
	}
	#endregion
	
    #region GameOver_Submit Score / Show Score
	void Button_gameover_submitScore() {
		// Submits selectedTotalDays and money truncated to int, then shows the high-score panel.
		gameMangerInstance.highScoreMangerInstance.SubmitScore (playerMangerInstance.selectedTotalDays, (int)playerMangerInstance.remainingMoney);
		gameMangerInstance.gameover_commonScreenPanels.SetActive (false);
		gameMangerInstance.Hide_Activity_Bg ();
		gameMangerInstance.highScore_panels.SetActive (true);
	}
	void Button_gameover_ShowScore() {
		// Submits only if the submit button is still interactable, then shows the table for 30, 60
		// or 90 days. Any other day total opens the panel without a DisplayGUI call.
		if (gameMangerInstance.gameovercommonguidetails.btn_submitScore.IsInteractable ()) {
			gameMangerInstance.highScoreMangerInstance.SubmitScore (playerMangerInstance.selectedTotalDays, (int)playerMangerInstance.remainingMoney);
		}

		if (playerMangerInstance.selectedTotalDays == 30) {
			gameMangerInstance.highScoreMangerInstance.DisplayGUI (EnumScript.DaysMode.DaysMode_30);
		}
		if (playerMangerInstance.selectedTotalDays == 60) {
			gameMangerInstance.highScoreMangerInstance.DisplayGUI (EnumScript.DaysMode.DaysMode_60);
		}
		if (playerMangerInstance.selectedTotalDays == 90) {
			gameMangerInstance.highScoreMangerInstance.DisplayGUI (EnumScript.DaysMode.DaysMode_90);
		}
		//Hide Panel
		gameMangerInstance.gameover_commonScreenPanels.SetActive (false);
		gameMangerInstance.Hide_Activity_Bg ();
		//Show Panel
		gameMangerInstance.highScore_panels.SetActive (true);
		
	}
	#endregion

	#region HighScore/showHighScore
	void Button_HighScore(){
		// Loads and shows the 30-day table from the home screen.
		gameMangerInstance.highScoreMangerInstance.LoadData_30 ();
		gameMangerInstance.homeScreenpanel.SetActive (false);
		gameMangerInstance.highScore_panels.SetActive (true);
		gameMangerInstance.highScoreMangerInstance.DisplayGUI (EnumScript.DaysMode.DaysMode_30);
	}
	#endregion

	void Button_watchads()
	{
		// Shows an interstitial through the game manager's ads helper.
		gameMangerInstance.googlemobileAdsInstance.ShowInterstitial ();
	}

	void Button_link()
	{
		// Opens an external page.
		Application.OpenURL ("https://buskinggame.example/skin");
	}


	#region Button Pause button

	void Button_pause()
	{

        // Opens the pause menu and hides the pause button. Each close path turns the button back
        // on.
        gameMangerInstance.MenuTask_panal.SetActive (true);
		gameMangerInstance.pauseBtn.SetActive(false);
	}
    //Setting
    void Button_SettingPanel()
    {
        // Swaps the pause menu for the settings panel. Button_settingclose_pause brings back the
        // pause button.
        gameMangerInstance.MenuTask_panal.SetActive(false);
        gameMangerInstance.pauseSetting_panel.SetActive(true);
    }
	void Button_settingclose_pause()
	{
		gameMangerInstance.pauseBtn.SetActive(true);
		gameMangerInstance.pauseSetting_panel.SetActive(false);
	}
	void Button_mainmenu_pause()
	{
		// Saves player, venue, game and objective data. It then records whether a resume should be
		// offered (1 while isvalidDaysRemaining, else 0) and, after 1 s, loads scene 1 in
		// RestartGame_Beginning.
		playerMangerInstance.SaveData();
		gameMangerInstance.buskMangerInstance.SaveData();
		gameMangerInstance.SaveData ();
		ObjectiveManager.objectManagerInstance.Objective_SaveData ();
		//if At 30/60/90/Unlimited
		if (gameMangerInstance.isvalidDaysRemaining) {
			PlayerPrefs.SetInt ("isResumeEnable", 1);
		} else {
			PlayerPrefs.SetInt ("isResumeEnable",0);
		}
		StartCoroutine ("RestartGame_Beginning");
	}
	IEnumerator RestartGame_Beginning()
	{
		// The 1 s wait comes after the saves have been called and before the scene is replaced.
		yield return new WaitForSeconds(1);
		gameMangerInstance.pauseSetting_panel.SetActive(false);
		Application.LoadLevel (1);
		
	}
	void Button_restartgame()
	{
		Application.LoadLevel (1);
	}
	#endregion
	#region MiniGame [Key]

	void YesMiniGame(){

		// Sets up the mini-game: background, drink count, panel and isMiniGame, the broken-pedal
		// sprite when a repair is due, and muted music. MiniGameSoundCheck runs before Play so the
		// track for the player's gender is loaded, and MiniGameStart comes last.
		gameMangerInstance.Popup_miniGame.SetActive (false);

		gameMangerInstance.bg_spritecontainer.sprite = gameMangerInstance.miniGameBg;
		CoinCollectInstance.text_gingerJuiceLeft.text="x"+ShopCartInstance.EnergyDinkRemning;
		gameMangerInstance.MiniGame_Panel.SetActive (true);
		gameMangerInstance.isMiniGame = true;
		if (ShopCartInstance.ispedalNeedRepaire) {
			CoinCollectInstance.pedal_Image.sprite=CoinCollectInstance.pedal_Sprite[2];
		}
		sfxMangerInstance.musicSource.mute=true;
		sfxMangerInstance.musicSource_1.mute=true;
		MiniGameSoundCheck ();
		sfxMangerInstance.MaleMiniMusic.Play();
		CoinCollectInstance.MiniGameStart ();
	}
	void MiniGameSoundCheck()
	{
		// Picks mini-game clip 17, 18 or 19 for Male, Female or Band. Any other gender keeps the
		// previous clip.
		if (gameMangerInstance.playerMangerInstance.gender == "Male") {
			sfxMangerInstance.MaleMiniMusic.clip=sfxMangerInstance.game_audioclip[17];
		}
		if (gameMangerInstance.playerMangerInstance.gender == "Female") {
			sfxMangerInstance.MaleMiniMusic.clip=sfxMangerInstance.game_audioclip[18];
		}
		if (gameMangerInstance.playerMangerInstance.gender == "Band") {
			sfxMangerInstance.MaleMiniMusic.clip=sfxMangerInstance.game_audioclip[19];
		}
	}
	void ShowTravel_Panel()
	{
		// Marks the travel screen and its background. If SyncBonus_PRO_14Days returns true it
		// shows the PRO 14-day bonus, otherwise the area list. CheckforPartyInRow runs in both
		// cases.
		gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.TravelScreen;
		gameMangerInstance.go_bgActivity.GetComponent<Renderer> ().enabled = true;
		gameMangerInstance.go_bgActivity.sprite = gameMangerInstance.bg_travelSprite;
		if (gameMangerInstance.SyncBonus_PRO_14Days ()) {
			sfxMangerInstance.Play_audioClip(9);

			gameMangerInstance.currentScreenView = EnumScript.CurrentScreen_activity.ProBonusScreen;
			PROBonus_Screen_Active();
		} else {
			gameMangerInstance.Show_TravelScreen();
		}
		gameMangerInstance.CheckforPartyInRow ();
	}
	void NoMiniGame(){
		// Declining the mini-game restores the pause and intro buttons and goes straight to
		// travel.
		gameMangerInstance.introMovieBtn.SetActive(true);
		gameMangerInstance.pauseBtn.SetActive(true);
		gameMangerInstance.Popup_miniGame.SetActive (false);
		ShowTravel_Panel();
        
    }

	IEnumerator MeneyAniMove(){

		// Hides the bag at once and the coins after 1.2 s, then pulses the score and adds 100 to
		// the displayed number. int.Parse throws if the score text is not a plain integer.
		CoinCollectInstance.money_beg.SetActive (false);
		yield return new WaitForSeconds(1.2f);
		CoinCollectInstance.coinPar.SetActive (false);
		CoinCollectInstance.ScoreImage.GetComponent<Animation>().Play("ScoreAni");
		CoinCollectInstance.scoreText.text=(100+int.Parse(CoinCollectInstance.scoreText.text)).ToString();

	}
	#endregion


	#region ShopCart.......................

	public void ShopCartChecking()
	{
		// Chooses which pedal button shows. Without the full game only the upgrade button shows.
		// With it, maintenance shows once more than 4 days have passed since Pedal_CurrentDay,
		// which also sets the charge to 0 and turns the repair flag on; otherwise the buy button
		// shows. Example: stamped on day 3, maintenance shows from day 8. Then it refreshes the
		// drink and money texts and opens the shop.
		if(!gameMangerInstance.isGamePurchased)
		{
			ShopCartInstance.upgrate_shopButt.gameObject.SetActive(true);
			ShopCartInstance.Buy_shopButt.gameObject.SetActive(false);
			ShopCartInstance.Maintence_Button.gameObject.SetActive(false);
		}
		else if (playerMangerInstance.remaingDays > ShopCartInstance.Pedal_CurrentDay + 4) {
			ShopCartInstance.Maintence_Button.gameObject.SetActive(true);
			ShopCartInstance.upgrate_shopButt.gameObject.SetActive(false);
			ShopCartInstance.Buy_shopButt.gameObject.SetActive(false);
			ShopCartInstance.FXPadel_Text.text="X0";
			ShopCartInstance.PadelRemningValue=0;
			ShopCartInstance.ispedalNeedRepaire=true;
		}
		else
		{
			ShopCartInstance.Buy_shopButt.gameObject.SetActive(true);
			ShopCartInstance.upgrate_shopButt.gameObject.SetActive(false);
			ShopCartInstance.Maintence_Button.gameObject.SetActive(false);
		}
		ShopCartInstance.EnergyDrinkText.text="x"+ShopCartInstance.EnergyDinkRemning.ToString();
		ShopCartInstance.Total_Money.text=playerMangerInstance.remainingMoney.ToString();
		
		gameMangerInstance.MenuTask_panal.SetActive(false);
		gameMangerInstance.CartPanal_Panel.SetActive(true);
	}
	bool PayMoney(int money)
	{
		// Deducts only when money is strictly above the price, then refreshes the shop total.
		// Otherwise it returns false and changes nothing. The player GUI refresh is left to the
		// callers.
		if(playerMangerInstance.remainingMoney>money)
		{
			playerMangerInstance.remainingMoney-=money;
			ShopCartInstance.Total_Money.text=playerMangerInstance.remainingMoney.ToString();
			return true;
		}
		return false;
	}

	void upgrate(){
		// Swaps the shop for the upgrade panel, tagged shopScreen so that closing it runs
		// ShopCartChecking again.
		gameMangerInstance.CartPanal_Panel.SetActive(false);
		gameMangerInstance.upgradepopupcomingFrom = EnumScript.UpgradePopupFrom.shopScreen;
		gameMangerInstance.upgradePanel.SetActive (true);
		gameMangerInstance.upgradeguidetails.GUIUpdate ();
	}

	#endregion



}
