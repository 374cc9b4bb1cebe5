/*
 * Drives the game through the host as a player would, by tapping named buttons, and checks the
 * rules behind each job: venue fan gates, name entry, travel funds and the last day, bill day,
 * run-aways, parties, refused activities, purchases, saved files, pitfalls, objectives, the
 * mini-game and advert days. Each test inherits Play, so it starts on an empty data folder with a
 * fixed random seed and fails at disposal if any script error was logged. Between taps, tests read
 * and set fields on managers found through Host to jump straight to a state such as day 29. Tap
 * returns the host's text for each tap, which tests search for popups, ad events and refusals such
 * as "not on the screen" or "disabled".
 */
using System;
using System.IO;
using System.Linq;
using Billing;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
public class RuleTests : Play
{
	/// <summary>
	/// Pub needs 100 fans and NightClub 1000, and a refused venue changes no money and counts no
	/// busk for the day. LakeFest is first not on the screen at all and is only played after the
	/// purchase and a travel to Los Angeles.
	/// </summary>
	[Fact]
	public void VenueFanGatesRefuseUntilTheFansAreThere()
	{
		NewGame();
		float money = Player.remainingMoney;
		Assert.Contains("GameManager.text_popupReason: Atleast 100 fans", Tap("Button_Pub"));
		Assert.Contains("GameManager.text_popupReason: Atleast 1000 fans", Tap("Button_NightClub"));
		Assert.Equal(money, Player.remainingMoney);
		Assert.False(Game.iPerformedBusksForADay);

		Assert.Contains("[Button_LakeFest: not on the screen]", Tap("Button_LakeFest"));
		// The upgrade purchase below goes through only once billing is set to answer paid.
		BillingService.AnswerPaidForTest();
		Player.remainingMoney = 1000;
		Tap("Button_RemoveAds", "Button_puchase", "Button_close_upgrade");
		Travel("Button_LosAngeles");
		Tap("Button_Skip", "Button_ForgetBonus");
		// Fans are set after the travel and the skipped bonus, so those steps cannot change the
		// total that the gate and the sums below use.
		Player.fans_total = 20000;
		money = Player.remainingMoney;
		string lake = Tap("Button_LakeFest");
		Assert.Contains("GameManager.UnlockVenueText: You've unlocked \\n LakeFest", lake);
		// The price at index 12 is the one LakeFest pays. Fans grow by a tenth of that price, so a
		// price of 500 takes 20000 fans to 20050.
		Assert.Equal(money + Prices[12].buskingamount, Player.remainingMoney);
		Assert.Equal(20000 + Prices[12].buskingamount * 10 / 100, Player.fans_total);
	}

	/// <summary>
	/// The first 150 fans pass the 100 mark, so the pub message shows. After 2.5 seconds the popup
	/// is gone, and 10 more fans cross no new mark, so it stays hidden.
	/// </summary>
	[Fact]
	public void FanThresholdsShowTheirUnlockOnce()
	{
		NewGame();
		Player.PlayerFans_Inc(150);
		Assert.True(Shown(Game.unlock_popup_gameobject));
		Assert.Equal("Gains 100 fans. Pub is unlocked", Game.unlockPopupTextMsg.text);
		Tap("wait 2.5");
		Player.PlayerFans_Inc(10);
		Assert.False(Shown(Game.unlock_popup_gameobject));
	}

	[Fact]
	public void NameEntryRefusesAnEmptyNameAndGoesBack()
	{
		// The back buttons step back through the screens, first to days and then to home.
		Tap("Button_NewGame", "Button_7Days", "Back_DaysScreen");
		Assert.True(Shown(Game.daysScreenpanel));
		Tap("Back_HomeScreen");
		Assert.True(Shown(Game.homeScreenpanel));
		// After Button_DifferentUser, proceeding shows the invalid-name error even though a name
		// was typed first.
		Tap("Button_NewGame", "Button_7Days", "Button_SelectedCharcter", "type Joe", "Button_DifferentUser", "Button_charcPopup_Proceed");
		Assert.True(Shown(Game.error_validname.gameObject));
		// Any change to the name hides the error again.
		Tap("GameManager.OnCharcterNameChange");
		Assert.False(Shown(Game.error_validname.gameObject));
		// Closing the popup returns to the gender screen without starting the game.
		Tap("Button_Charpopup_Close");
		Assert.True(Shown(Game.genderScreenpanel));
		Assert.False(Shown(Game.gameScreenPanel[0]));
	}

	[Fact]
	public void TravelNeedsFundsAndTheLastDayEndsTheGame()
	{
		NewGame();
		Player.remainingMoney = 5;
		// With 5 funds against the 10-fund minimum, travel is refused and the day count stays at
		// 1.
		Assert.Contains("GameManager.text_popupReason: Atleast have 10 funds to travel", Travel("Button_Brixton"));
		Assert.Equal(1, Player.remaingDays);
		Tap("Button_BackToGame_FromTravel");
		Assert.True(Shown(Game.gameScreenPanel[0]));

		Player.remainingMoney = 500;
		// Day 29 plus one travel reaches day 30, where the travel button reads Finish and pressing
		// it ends the game with days completed.
		Player.remaingDays = 29;
		Travel("Button_Brixton");
		Assert.Equal("Finish", Game.travel_Buttons.GetComponentInChildren<Text>().text);
		Assert.Equal(30, Player.remaingDays);
		Tap("Button_Skip", "Button_ForgetBonus", "Button_travel");
		Assert.True(Shown(Game.gameover_commonScreenPanels));
		Assert.Equal("days Completed", Host.Find<GameOver_CommonGUI>().text_reason.text);
	}

	[Fact]
	public void BillDayComesOnTheFourthTravelAndBillsCanEndTheGame()
	{
		NewGame();
		Tap("Button_HighStreet");
		// Three travels alternate Brixton and Shoreditch, each with the bonus skipped; the fourth
		// travel then opens the bill screen.
		for (int day = 0; day < 3; day++) { Travel(day % 2 == 0 ? "Button_Brixton" : "Button_Shoreditch"); Tap("Button_Skip", "Button_ForgetBonus"); }
		Travel("Button_Shoreditch");
		Assert.True(Shown(Game.billPaymentScreenPanels));
		// On bill day the back button is hidden and cannot be tapped, so the player must pay now
		// or later.
		Assert.False(Shown(Host.Find<BillPaymentGUI>().btn_back));
		Assert.Contains("[Button_payBill_back: not on the screen]", Tap("Button_payBill_back"));
		Tap("Button_payBill_later");
		Assert.False(Shown(Game.gameover_commonScreenPanels));

		// One short of the bill: paying now takes the money to 0 and ends the game for lack of
		// funds, and from the bill button the back button does show.
		Player.remainingMoney = Player.billAmount - 1;
		Tap("Button_bill");
		Assert.True(Shown(Host.Find<BillPaymentGUI>().btn_back));
		Tap("Button_payBill_now");
		Assert.Equal(0, Player.remainingMoney);
		Assert.Equal("Not sufficient funds to pay bills", Host.Find<GameOver_CommonGUI>().text_reason.text);
	}

	[Fact]
	public void RunningAwayTwiceGetsThePlayerCaught()
	{
		NewGame();
		// The first run-away from the tube station is not caught; the second, on a later day, ends
		// the game with the jail background.
		Tap("Button_TubeStation", "Button_runaway");
		Assert.False(Shown(Game.gameover_commonScreenPanels));
		Travel("Button_Brixton");
		Tap("Button_Skip", "Button_ForgetBonus", "Button_TubeStation", "Button_runaway");
		Assert.True(Shown(Game.gameover_commonScreenPanels));
		Assert.Equal("You got caught", Host.Find<GameOver_CommonGUI>().text_reason.text);
		Assert.Equal(Game.bg_gameover_jail, Game.go_bgActivity.sprite);
	}

	[Fact]
	public void TooManyPartiesBringAPitfallOrAnOverdose()
	{
		NewGame();
		Player.fans_total = 1000;
		// With two parties already in a row, this one is the third and brings the pitfall.
		Game.partyCounterInRow = 2;
		Tap("Button_party", "Button_party_now");
		Assert.True(Shown(Game.party_pitfall_screenPanel));
		Assert.Equal("Party too much succesively 3 times in row", Host.Find<Party_PitFallGUI>().text_reason.text);
		float money = Player.remainingMoney;
		// The loss is 165 fans and 15 percent of the money cut to whole pounds, so 1000 in money
		// loses £150.
		Assert.Equal("lose 165 fans and £" + (int)(money * 15f / 100), Host.Find<Party_PitFallGUI>().text_results.text);
		Tap("Button_PartyPitfall_Confirm");
		// The fans are 1100 before the loss, so the party itself added 100 to the 1000 set above.
		Assert.Equal(1100 - 165, Player.fans_total);
		Assert.Equal(money - (int)(money * 15f / 100), Player.remainingMoney);

		// With the organised flag cleared and a row count of 4, the next party ends the game with
		// an overdose.
		Game.isPartyAlreadyOrganised = false;
		Game.partyCounterInRow = 4;
		Tap("Button_party", "Button_party_now");
		Assert.Equal("OVERDOSE : you loose game", Host.Find<GameOver_CommonGUI>().text_reason.text);
		Assert.Equal(Game.bg_gameover_overdose, Game.go_bgActivity.sprite);
	}

	[Fact]
	public void ActivitiesAreRefusedWithoutFunds()
	{
		NewGame();
		// With 40 funds, rehearse, network and PRO each refuse with their own message, while the
		// deal refuses on fans. Money of 400, below the 500 loan, keeps loan payment disabled.
		Player.remainingMoney = 40;
		Tap("Button_rehearse");
		Assert.Equal("Insufficient funds.Try next time", Host.Find<ReheaseGUI>().text_releasestatus.text);
		Assert.Contains("disabled", Tap("Button_rehearse_now"));
		Tap("Button_back_rehearse", "Button_network");
		Assert.Equal("Insufficient funds for network !!", Host.Find<NetworkGUI>().text_status.text);
		Tap("Button_back_network", "Button_joinpro");
		Assert.Equal("Insufficient funds to signup for PRO", Host.Find<ProGUI>().text_status.text);
		Tap("Button_back_pro", "Button_signdeal");
		Assert.Equal("At least 500 fans needed", Host.Find<SignDealGUI>().signdeal_resonText.text);
		Tap("Button_back_signdeal", "Button_getmoney", "Button_loan_getmoney", "Button_confirm_getmoney");
		Player.remainingMoney = 400;
		Tap("Button_loan");
		Assert.False(Host.Find<LoanPaymentGUI>().payButton.interactable);
		Assert.Contains("disabled", Tap("Button_loan_paynow"));
	}

	[Fact]
	public void PurchaseLocksLiftOnlyWhenBillingAnswersPaid()
	{
		NewGame();
		Player.remainingMoney = 1000;
		// Without the purchase, Tokyo opens the upgrade panel and the area stays Finsbury Park.
		Travel("Button_Tokyo");
		Assert.True(Shown(Game.upgradePanel));
		Assert.Equal(EnumScript.TravelsArea.FinsburyPark, Player.currentTravelsArea);
		// The pedal in the mini-game is locked too; the round is then played out with a 45-second
		// wait.
		Tap("Button_close_upgrade", "Button_BackToGame_FromTravel", "Button_travel", "Button_YesMiniGame", "CoinCollectScript.FXPadel_Click");
		Assert.Equal("Guitar effect pedal is available only upgraded version", Game.popup_reason);
		// Buying before billing answers paid leaves the game unpurchased.
		Tap("wait 45", "Button_TimeOk", "Button_Tokyo", "Button_puchase");
		Assert.False(Game.isGamePurchased);

		BillingService.AnswerPaidForTest();
		string paid = Tap("Button_puchase");
		Assert.Contains("[ad: banner hidden]", paid);
		Assert.True(Game.isGamePurchased);
		// The purchase is kept in PlayerPrefs, so after Restart the 90-day mode can be chosen.
		Assert.Equal("purchase", PlayerPrefs.GetString("isGamePurchased_Free"));
		Assert.Equal("Already succesfully purchased this product", Host.Find<UpgradeGUI>().upgrade_text.text);
		Assert.Equal(Game.unlockSprite_dayMode, Game.unlockBtn_90Days.GetComponent<Image>().sprite);
		Assert.Equal(Game.unlockSprite_travel, Game.unlockBtn_TravelPlaces[0].GetComponent<Image>().sprite);
		// Once the game is purchased, watching ads shows no interstitial.
		Assert.DoesNotContain("interstitial", Tap("Button_watchads"));
		Tap("Button_close_upgrade", "Button_Tokyo", "Button_pause", "Button_ShopCart");
		Assert.Equal(EnumScript.TravelsArea.Tokyo, Player.currentTravelsArea);
		Assert.True(Shown(Host.Find<ShopCartManager>().Buy_shopButt.gameObject));

		Restart();
		Tap("Button_NewGame", "Button_90Days");
		Assert.Equal(90, Player.selectedTotalDays);
	}

	[Fact]
	public void AllFourSaveFilesComeBackAndADamagedJsonFileIsIgnored()
	{
		NewGame();
		Tap("Button_getmoney", "Button_loan_getmoney", "Button_confirm_getmoney", "Button_rehearse", "Button_rehearse_now", "Button_HighStreet");
		var prices = Prices.Select(p => p.buskingamount).ToList();
		float money = Player.remainingMoney;
		// After the game goes to the background its files are on disk; a good copy of gameData.dat
		// is kept and the file damaged.
		Host.Background();
		string gameData = Path.Combine(folder, "gameData.dat"), playerData = Path.Combine(folder, "playerData.dat");
		File.Copy(gameData, gameData + ".good");
		File.WriteAllText(gameData, "{ not json");
		Host.Start(folder);
		Tap("Button_ResumeGame");
		// With gameData damaged, money, loan, prices and objectives still come back, but the
		// rehearse counter reads 0.
		Assert.Equal(money, Player.remainingMoney);
		Assert.Equal(500, Player.loanAmount);
		Assert.Equal(prices, Prices.Select(p => p.buskingamount).ToList());
		var objectives = Host.Find<ObjectiveManager>();
		Assert.True(objectives.obj_rehearsed && objectives.obj_loan && objectives.obj_performHighStreet);
		Assert.Equal(0, Game.counterdays_rehearse);

		// Reversed: with gameData restored and playerData damaged, the rehearse counter is 5 again
		// and the loan reads 0.
		File.Copy(gameData + ".good", gameData, true);
		File.WriteAllText(playerData, "{ not json");
		Host.Start(folder);
		Tap("Button_ResumeGame");
		Assert.Equal(5, Game.counterdays_rehearse);
		Assert.Equal(0, Player.loanAmount);
	}

	[Fact]
	public void APitfallScreenResumesWithTheSameText()
	{
		NewGame();
		// The screen, pitfall number and music flag are set by hand, so the restart saves them and
		// resume reopens the pitfall screen.
		Game.Pitfall_Screen_Active_Resume(10);
		Game.currentScreenView = EnumScript.CurrentScreen_activity.PitfallScreen;
		Game.rand_ofAnyPitfall = 3;
		Game.isMusicReleased = true;
		Restart();
		Tap("Button_ResumeGame");
		Assert.True(Shown(Game.pitfall_ScreenPanel));
		// Resume shows the saved pitfall's heading, and a fresh call to the same method draws
		// another, here the stolen takings.
		Assert.Equal("radio won't playlist your record", Host.Find<PitFallGUI>().pitfall_heading.text);
		Game.Pitfall_Screen_Active_Resume(10);
		Assert.Equal("Someone stole some of your takings for the day", Host.Find<PitFallGUI>().pitfall_heading.text);
	}

	[Fact]
	public void ObjectivesClearWhenTheirTasksAreDone()
	{
		NewGame();
		var objectives = Host.Find<ObjectiveManager>();
		// Taking the loan, then paying the bill and the loan, completes both debt objectives,
		// marks the end-debt icon done and moves the tip to the fourth entry.
		Tap("Button_HighStreet", "Button_getmoney", "Button_loan_getmoney", "Button_confirm_getmoney", "ObjectiveManager.CloseArtistTipScreen");
		Tap("Button_bill", "Button_payBill_now", "Button_loan", "Button_loan_paynow");
		Assert.True(objectives.obj_payallbills && objectives.obj_payallloans);
		Assert.Equal(objectives.obj_complete, objectives.objective_gameIcon[OBJECTIVE.END_DEBT - 1].sprite);
		Assert.Equal(objectives.Content_List[3], objectives.Tip_text.text);

		// Three more days, each with the mini-game played out, complete the objective at icon 10
		// and change its tip button.
		foreach (string area in new[] { "Button_Brixton", "Button_FinsburyPark", "Button_Brixton" })
			Tap("ObjectiveManager.CloseArtistTipScreen", "Button_travel", "Button_YesMiniGame", "wait 45", "Button_TimeOk", area, "Button_Skip", "Button_ForgetBonus");
		Assert.Equal(objectives.obj_complete, objectives.objective_gameIcon[10].sprite);
		Assert.Equal(objectives.Tip_sprite[1], objectives.Tip_ButtonImage[10].sprite);
	}

	[Fact]
	public void MiniGameBoostsAndPausesWorkInTheRound()
	{
		NewGame();
		var coins = Host.Find<CoinCollectScript>();
		var shop = Host.Find<ShopCartManager>();
		shop.EnergyDinkRemning = 1;
		// With one energy drink used, a single touch scores 30; ten seconds later no drink is left
		// and the solo power is not offered.
		Tap("Button_travel", "Button_YesMiniGame", "CoinCollectScript.Energy_DinkClick", "CoinCollectScript.OnMiniGameTouch");
		Assert.Equal("30", coins.scoreText.text);
		Tap("wait 10");
		Assert.Equal(0, shop.EnergyDinkRemning);
		Assert.Contains("[CoinCollectScript.SoloPowerTouch: not on the screen]", Tap("CoinCollectScript.SoloPowerTouch"));

		// A counter of 149 makes the next touch bring the timer clock, and moving its image to
		// height 4 adds 8 to 10 seconds.
		coins.Time_Conter = 149;
		Tap("CoinCollectScript.OnMiniGameTouch");
		Assert.True(Shown(coins.TimerClock));
		float time = coins._Time;
		coins.TimerImage.transform.position = new Vector3(0, 4, 0);
		Tap("TencoinClick.timerMoveToTimer");
		Assert.False(Shown(coins.TimerClock));
		Assert.InRange(coins._Time, time + 8, time + 10);

		// The objective screen pauses the round, so touches are refused and time stands still. A
		// score of 140 set then gives no fans until the screen closes, and 0.2 seconds later there
		// are 2.
		Tap("Button_Ojective");
		time = coins._Time;
		Assert.Contains("[CoinCollectScript.OnMiniGameTouch: not on the screen]", Tap("CoinCollectScript.OnMiniGameTouch", "wait 2"));
		Assert.Equal(time, coins._Time);
		coins.scoreText.text = "140";
		Tap("wait 2");
		Assert.Equal(0, coins.fansCounter);
		Tap("Button_ObjectiveClose", "wait 0.2");
		Assert.Equal(2, coins.fansCounter);
		Assert.True(coins._Time < time);
	}

	[Fact]
	public void EachMiniGameRoundStartsAfreshWithTheChosenPerformer()
	{
		Tap("Button_NewGame", "Button_7Days", "Button_Band", "Button_SelectedCharcter", "type Band", "Button_charcPopup_Proceed");
		var coins = Host.Find<CoinCollectScript>();
		// A band runs the animator of character 2.
		Tap("Button_travel", "Button_YesMiniGame", "CoinCollectScript.OnMiniGameTouch 10");
		Assert.True(coins.charcterList[2].GetComponent<Animator>().enabled);
		Tap("wait 45", "Button_TimeOk", "Button_Brixton", "Button_Skip", "Button_ForgetBonus");
		int fans = Player.fans_total;

		// With gender set to Male, the next round turns off the band's animator, turns on
		// character 0, resets the score to 0 and hides the audience; a round with no touches adds
		// one fan.
		Player.gender = "Male";
		Tap("Button_travel", "Button_YesMiniGame");
		Assert.False(coins.charcterList[2].GetComponent<Animator>().enabled);
		Assert.True(coins.charcterList[0].GetComponent<Animator>().enabled);
		Assert.Equal("0", coins.scoreText.text);
		Assert.DoesNotContain(Host.Find<AudienceCharcter_Manager>().audienceCharcters, Shown);
		Tap("wait 45", "Button_TimeOk");
		Assert.Equal(fans + 1, Player.fans_total);
	}

	[Fact]
	public void AdvertDayShowsInterstitialsOnTaps()
	{
		// An install date 8 days back makes today an advert day, and ten trips to About us bring
		// an interstitial.
		PlayerPrefs.SetString("InstalledDate_Key", DateTime.Now.Date.AddDays(-8).ToString());
		string taps = Tap(Enumerable.Repeat("Button_Aboutus\nButton_Close_Aboutus", 10).SelectMany(t => t.Split('\n')).ToArray());
		Assert.True(Game.todayIsAdvertDay);
		Assert.Contains("[ad: interstitial shown]", taps);
		// A launch on any day past the advert day starts the count again from that day.
		PlayerPrefs.SetString("InstalledDate_Key", DateTime.Now.Date.AddDays(-20).ToString());
		Restart();
		Home();
		Assert.Equal(DateTime.Now.Date.ToString(), PlayerPrefs.GetString("InstalledDate_Key"));
	}
}
