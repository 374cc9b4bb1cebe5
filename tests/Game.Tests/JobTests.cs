/*
 * Each test plays the game from outside through the Play base class. Tap takes button names, timed
 * waits such as "wait 45", typed text and direct calls of a script's method, and returns a text
 * log for the asserts to search. That log holds reports in brackets, shown panels and texts
 * written to fields. Game, Player and Hud expose the running game manager, player manager and HUD,
 * and Host.Find gets any other script, so the asserts can also read fields directly. Tests that
 * call Restart then check values that must outlast it.
 */
using System;
using System.Linq;
using Billing;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>One short test for each job of the game, tapped as a player taps it.</summary>
public class JobTests : Play
{
	[Fact]
	public void IntroShowsItsSlidesThenLoadsTheGame()
	{
		Tap("wait 1.1");
		Assert.True(Shown(Host.Find<StartIntroMovie>().introParent));
		Assert.True(Shown(Host.Find<introAmintion>().Image[0]));
		Assert.False(Shown(Host.Find<introAmintion>().Image[1]));
		// Nine more seconds run through to the last slide, Image[7], and the loading of scene 1,
		// after which Game is available.
		string rest = Tap("wait 9");
		Assert.Contains("shown  introAmintion.Image[7]", rest);
		Assert.Contains("[scene 1 loaded]", rest);
		Assert.NotNull(Game);
	}

	[Fact]
	public void SkippingTheIntroLoadsTheGameWithItsProgress()
	{
		// Skipping shows the loading panel. The player loop holds an asynchronous load at 90% for
		// one frame before loading, which is why 90% appears in the progress text.
		string skipped = Tap("wait 1.1", "StopIntroVie.StopIntro");
		Assert.Contains("shown  StopIntroVie.loadingPOanel", skipped);
		Assert.Contains("StopIntroVie.progressText: 90%", skipped);
		Assert.Contains("[scene 1 loaded]", skipped);
	}

	[Fact]
	public void InstructionsShowOnceAndTheirLinksOpen()
	{
		Home();
		Assert.True(Shown(Game.Instructions_panal));
		Assert.Contains("[URL opened: http://buskinggame.example]", Tap("Intruction_link1"));
		Assert.Contains("[URL opened: mailto:info@buskinggame.example", Tap("Intruction_link2"));
		// Tapping Button_restartgame after the close checks that the instructions panel does not
		// come back on its own.
		Tap("Button_InstructionsClose", "Button_restartgame");
		Assert.False(Shown(Game.Instructions_panal));
	}

	[Fact]
	public void ReplayedIntroMutesTheMusicThenRestoresIt()
	{
		NewGame();
		var sfx = Host.Find<SfxManager>();
		Tap("Button_watchIntros");
		Assert.True(Shown(Game.intromoviePanel));
		// The replay must mute the music and hide the pause button. Stopping it must undo both and
		// bring the intro button back.
		Assert.True(sfx.musicSource.mute);
		Assert.False(Shown(Game.pauseBtn));
		Tap("StopIntroVie.StopIntro");
		Assert.False(Shown(Game.intromoviePanel));
		Assert.False(sfx.musicSource.mute);
		Assert.True(Shown(Game.pauseBtn));
		Assert.True(Shown(Game.introMovieBtn));
	}

	[Fact]
	public void NewGameStartsDayOneWithStartMoneyAndPrices()
	{
		// Proceeding with no name typed keeps the character popup open and shows the name error.
		Tap("Button_NewGame", "Button_7Days", "Button_SelectedCharcter", "Button_charcPopup_Proceed");
		Assert.True(Shown(Game.error_validname.gameObject));
		Assert.True(Shown(Game.charcterpopup));

		Tap("type Joe", "Button_charcPopup_Proceed");
		Assert.False(Shown(Game.charcterpopup));
		Assert.Equal(30, Player.selectedTotalDays);
		Assert.Equal(1, Player.remaingDays);
		// Starting money is drawn at random, so only its range of 100 to 299 is checked, while the
		// HUD must match it exactly.
		Assert.InRange(Player.remainingMoney, 100, 299);
		Assert.Equal("£" + Player.remainingMoney, Hud.playerAmount.text);
		Assert.Equal("Day 1/30", Hud.playerDays.text);
		Assert.Equal("Joe", Hud.playerName.text);
		Assert.All(Host.Find<BusksGUI>().busksListToplay, price => Assert.StartsWith("£", price.text));
	}

	[Fact]
	public void ResumeGetsTheSavedGameBack()
	{
		Home();
		// With no saved game yet, the resume button cannot be pressed.
		Assert.False(Game.btn_resume.GetComponent<Button>().interactable);
		NewGame();
		Tap("Button_HighStreet", "Button_rehearse");
		float money = Player.remainingMoney;
		int fans = Player.fans_total;
		var prices = Host.Find<BusksGUI>().busksListToplay.Select(t => t.text).ToList();

		// Everything read before Restart must return through Button_ResumeGame: money, fans and
		// prices, the rehearse screen that was open, and the flag that a busk was already done
		// that day.
		Restart();
		Home();
		Assert.True(Game.btn_resume.GetComponent<Button>().interactable);
		Tap("Button_ResumeGame");
		Assert.Equal(money, Player.remainingMoney);
		Assert.Equal(fans, Player.fans_total);
		Assert.Equal("Joe", Player.playerName);
		Assert.Equal(prices, Host.Find<BusksGUI>().busksListToplay.Select(t => t.text).ToList());
		Assert.True(Shown(Game.rehearse_screenPanels));
		Assert.True(Game.iPerformedBusksForADay);
	}

	[Fact]
	public void BuskPaysThePriceAndAddsBillAndFans()
	{
		NewGame();
		// Worked example: a price of 150 adds 150 to money, a bill of max(1, 18) = 18 and fans of
		// max(1, 15) = 15. A price of 5 would give 5 * 12 / 100 = 0, so the bill would be raised
		// to 1.
		int price = Prices[0].buskingamount;
		float money = Player.remainingMoney;
		string busk = Tap("Button_HighStreet");
		Assert.Contains("GameManager.UnlockVenueText: You've unlocked \\n HighStreet", busk);
		Assert.Equal(money + price, Player.remainingMoney);
		Assert.Equal(Math.Max(1, price * 12 / 100), Player.billAmount);
		Assert.Equal(Math.Max(1, price * 10 / 100), Player.fans_total);
		// After one busk every venue is closed for the day, and tapping another one is reported as
		// disabled.
		Assert.All(Game.busksList_complete, b => Assert.False(b.GetComponent<Button>().interactable));
		Assert.Contains("[Button_TubeStation: disabled]", Tap("Button_TubeStation"));
	}

	[Fact]
	public void TravelStartsANewDayWithNewPricesAndLoanInterest()
	{
		NewGame();
		// The loan of 500 taken here must read 525 after the travel below.
		Tap("Button_getmoney", "Button_loan_getmoney", "Button_confirm_getmoney", "Button_HighStreet");
		var prices = Prices.Select(p => p.buskingamount).ToList();
		Tap("Button_travel", "Button_NoMiniGame");
		Assert.True(Shown(Game.travelScreenPanel[0]));
		Tap("Button_Brixton");
		Assert.Equal(2, Player.remaingDays);
		Assert.Equal(525, Player.loanAmount);
		Assert.Equal(EnumScript.TravelsArea.Brixton, Player.currentTravelsArea);
		// The new day draws new prices and opens every venue again.
		Assert.NotEqual(prices, Prices.Select(p => p.buskingamount).ToList());
		Assert.All(Game.busksList_complete, b => Assert.True(b.GetComponent<Button>().interactable));
	}

	[Fact]
	public void MiniGamePaysItsScoreAndAudienceAsMoneyAndFans()
	{
		NewGame();
		Tap("Button_travel", "Button_YesMiniGame");
		var coins = Host.Find<CoinCollectScript>();
		Assert.True(Shown(Game.MiniGame_Panel));
		// Before any touch, the money bag is not on the screen.
		Assert.Contains("[Image_moneybeg: not on the screen]", Tap("Image_moneybeg"));
		// The score sits above the taps, at a whole height; every tap lands a coin there, also
		// one that finds all pooled coins still flying.
		coins.ScoreImage.transform.position = new Vector3(0, 4, 0);
		Tap("CoinCollectScript.OnMiniGameTouch 85", "Image_moneybeg");
		Assert.Equal("950", coins.scoreText.text);
		Assert.Equal(19, coins.fansCounter);
		float money = Player.remainingMoney;
		Tap("wait 45");
		Assert.True(Shown(coins.TimeupPOpup));
		// At time-up after 45 seconds the popup offers £9 and 19 fans. Button_TimeOk must add
		// exactly those to the player's money and fans.
		Assert.Equal("£9", coins.Money_popText.text);
		Assert.Equal("19", coins.Fans_popText.text);
		Tap("Button_TimeOk");
		Assert.Equal(money + 9, Player.remainingMoney);
		Assert.Equal(19, Player.fans_total);
		Assert.False(Shown(Game.MiniGame_Panel));
		Assert.True(Shown(Game.travelScreenPanel[0]));
	}

	[Fact]
	public void RehearsingCostsAndRaisesGigPay()
	{
		NewGame();
		float money = Player.remainingMoney;
		Tap("Button_rehearse", "Button_rehearse_now");
		// Rehearsing costs 50. A second visit the same day finds the space booked up.
		Assert.Equal(money - 50, Player.remainingMoney);
		Tap("Button_rehearse");
		Assert.False(Host.Find<ReheaseGUI>().rehearseBtn.interactable);
		Assert.Equal("Rehearsal space booked up, get on the road and make it happen", Host.Find<ReheaseGUI>().text_releasestatus.text);
		Tap("Button_back_rehearse");
		int price = Prices[0].buskingamount;
		Tap("Button_HighStreet");
		// The busk after rehearsing pays 20% on top: a price of 150 gives 150 + 30, and 149 gives
		// 149 + 29 through integer division.
		Assert.Equal(money - 50 + price + price * 20 / 100, Player.remainingMoney);
	}

	[Fact]
	public void ReleasingMusicCostsAndBringsFansOnTheNextTravels()
	{
		NewGame();
		Tap("Button_getmoney", "Button_loan_getmoney", "Button_confirm_getmoney");
		Player.fans_total = 200;
		float money = Player.remainingMoney;
		Tap("Button_releasemusic", "Button_releasemusic_now");
		// Releasing costs 200 and blocks another release for three days.
		Assert.Equal(money - 200, Player.remainingMoney);
		Tap("Button_releasemusic");
		Assert.False(Host.Find<ReleaseMusicGUI>().releaseButton.interactable);
		Assert.Equal("Music is already released. Wait for 3 days to release next music", Host.Find<ReleaseMusicGUI>().remainingDaysLabel.text);
		// A bill day: no pitfall or bonus comes on top of it to change the fans.
		Game.todayisBillPaymentdate = 3;
		Tap("Button_back_releasemusic", "Button_travel", "Button_NoMiniGame", "Button_Brixton");
		Assert.True(Shown(Game.billPaymentScreenPanels));
		// The expected fans are 500 less 2%, that is 500 - 10 = 490.
		Assert.Equal(500 - 500 * 2 / 100, Player.fans_total);
	}

	[Fact]
	public void NetworkingCostsAndIsBookedUp()
	{
		NewGame();
		float money = Player.remainingMoney;
		Tap("Button_network");
		Assert.True(Host.Find<NetworkGUI>().networkButton.interactable);
		Assert.Equal("£100", Host.Find<NetworkGUI>().networkCost.text);
		Tap("Button_network_now");
		Assert.Equal(money - 100, Player.remainingMoney);
		Tap("Button_network");
		Assert.False(Host.Find<NetworkGUI>().networkButton.interactable);
		Assert.Equal("Too much to do, try again in 5 days.", Host.Find<NetworkGUI>().text_status.text);
		// Network_Result_FansIncrease is called directly with 2 days left and 300 fans, and must
		// return 150.
		Game.daysLeftforNetwork = 2;
		Player.fans_total = 300;
		Assert.Equal(150, Game.Network_Result_FansIncrease());
	}

	[Fact]
	public void JoiningProSignsThePlayerAndPaysItsBonus()
	{
		NewGame();
		Tap("Button_getmoney", "Button_loan_getmoney", "Button_confirm_getmoney");
		float money = Player.remainingMoney;
		Tap("Button_joinpro", "Button_joinpro_now");
		Assert.Equal(money - 150, Player.remainingMoney);
		Assert.Equal("PROSigned", Hud.playerStatus.text);
		// Setting daysElapsed_ProJoined to 13 makes the next travel open the PRO bonus screen
		// before the travel screen.
		Game.daysElapsed_ProJoined = 13;
		Player.fans_total = 100;
		Tap("Button_travel", "Button_NoMiniGame");
		Assert.True(Shown(Game.pro14_bonus1_ScreenPanel));
		Assert.Equal("Being a member of PRO", Host.Find<PRO14_BonusGUI>().text_reason.text);
		money = Player.remainingMoney;
		Tap("Button_get_syncBonus_pro14");
		// With 100 fans the bonus adds 100 * 10 / 100 = 10, giving 110. Money rises by a tenth cut
		// to a whole number, as the bonus screen's preview shows.
		Assert.Equal(110, Player.fans_total);
		Assert.Equal(money + (int)(money * 10f / 100), Player.remainingMoney);
		Assert.True(Shown(Game.travelScreenPanel[0]));
	}

	[Fact]
	public void PartyGainsFansOnceADay()
	{
		NewGame();
		Player.fans_total = 300;
		float money = Player.remainingMoney;
		Tap("Button_party", "Button_party_now");
		// From 300 fans a party adds 30, reaching 330. It costs 2.5% of money cut to a whole
		// number, so 200 costs 5.
		Assert.Equal(330, Player.fans_total);
		Assert.Equal(money - (int)(money * 2.5f / 100), Player.remainingMoney);
		Tap("Button_party");
		Assert.False(Host.Find<PartyGUI>().partyButton.interactable);
		Assert.Equal("Already performed party for a day", Host.Find<PartyGUI>().text_status.text);
	}

	[Fact]
	public void GetMoneyPaysForADayJobALoanAndOneGrant()
	{
		NewGame();
		Player.fans_total = 100;
		float money = Player.remainingMoney;
		// A day job pays 100 and costs 20 of the 100 fans. A loan then adds 500, and a grant adds
		// 600, bringing the total to 1200 above the start. A second grant is refused, and confirm
		// is disabled.
		Tap("Button_getmoney", "Button_confirm_getmoney");
		Assert.Equal(money + 100, Player.remainingMoney);
		Assert.Equal(80, Player.fans_total);
		Tap("Button_getmoney", "Button_loan_getmoney", "Button_confirm_getmoney");
		Assert.Equal(money + 600, Player.remainingMoney);
		Assert.Equal(500, Player.loanAmount);
		Tap("Button_getmoney", "Button_grant_getmoney", "Button_confirm_getmoney");
		Assert.Equal(money + 1200, Player.remainingMoney);
		Tap("Button_getmoney", "Button_grant_getmoney");
		Assert.Equal("You have already had your grant", Host.Find<GetMonetOptionGUI>().text_option.text);
		Assert.Contains("disabled", Tap("Button_confirm_getmoney"));
	}

	[Fact]
	public void SigningADealPaysAnAdvanceThenADailyShare()
	{
		NewGame();
		Player.fans_total = 600;
		Tap("Button_signdeal");
		Assert.True(Host.Find<SignDealGUI>().confirmButton.interactable);
		// The expected money includes the 1000 advance. The day's share adds 2.5% of that total,
		// cut to a whole number, and fans go from 600 to 615.
		float money = Player.remainingMoney + 1000;
		Tap("Button_confirm_signdeal");
		Assert.Equal(money + (int)(money * 2.5f / 100), Player.remainingMoney);
		Assert.Equal(615, Player.fans_total);
		Assert.Equal(5, Game.counterdays_Publish);
	}

	[Fact]
	public void BillsArePaidFromMoney()
	{
		NewGame();
		// Before any busk there is no bill, so the button gives a popup; the busk then creates a
		// bill to pay.
		Assert.Contains("GameManager.text_popupReason: No bill amount to pay", Tap("Button_bill"));
		Tap("Button_HighStreet");
		float money = Player.remainingMoney;
		int bill = Player.billAmount;
		Tap("Button_bill");
		Assert.True(Shown(Game.billPaymentScreenPanels));
		Assert.Equal("£" + bill, Host.Find<BillPaymentGUI>().billAmount.text);
		Tap("Button_payBill_now");
		Assert.Equal(0, Player.billAmount);
		Assert.Equal(money - bill, Player.remainingMoney);
		Assert.False(Shown(Game.billPaymentScreenPanels));
	}

	[Fact]
	public void LoanIsRepaidFromMoney()
	{
		NewGame();
		Assert.Contains("GameManager.text_popupReason: No loan amount to pay", Tap("Button_loan"));
		Tap("Button_getmoney", "Button_loan_getmoney", "Button_confirm_getmoney");
		float money = Player.remainingMoney;
		Tap("Button_loan");
		Assert.Equal(500, Host.Find<LoanPaymentGUI>().loanPayable);
		Tap("Button_loan_paynow");
		Assert.Equal(0, Player.loanAmount);
		Assert.Equal(money - 500, Player.remainingMoney);
	}

	[Fact]
	public void TubeStationAsksForAPermitThatLastsFiveTravels()
	{
		NewGame();
		Tap("Button_TubeStation");
		Assert.True(Shown(Game.buyPermit_Screenpanel));
		float money = Player.remainingMoney;
		// The permit costs 15. After one travel it still holds, with 4 travels left, so the Tube
		// Station opens without the permit panel.
		Tap("Button_payfine");
		Assert.Equal(money - 15, Player.remainingMoney);
		Assert.False(Shown(Game.buyPermit_Screenpanel));
		Travel("Button_Brixton");
		Tap("Button_TubeStation");
		Assert.False(Shown(Game.buyPermit_Screenpanel));
		Assert.Equal(4, Game.isPayFineValidfor5Days);
	}

	[Fact]
	public void BonusAndPitfallShowTheirTextsAndGainsOrLosses()
	{
		NewGame();
		Player.fans_total = 1000;
		Game.isMusicReleased = true;
		// Bonus_Results is called with 5 while music is marked released. Setting rand_ofAnyBonus
		// to 5 makes Button_GetBonus pay that bonus, taking fans from 1000 to 1150.
		Game.Bonus_Results(5);
		Assert.True(Shown(Game.bonus_ScreenPanel));
		Assert.Equal("Video goes viral", Host.Find<BonusGUI>().bonus_heading.text);
		Game.rand_ofAnyBonus = 5;
		Tap("Button_GetBonus");
		Assert.Equal(1150, Player.fans_total);
		Assert.False(Shown(Game.bonus_ScreenPanel));

		Game.counterdays_Record = Game.counterdays_Publish = 1;
		float money = Player.remainingMoney;
		int bill = Player.billAmount;
		Game.Show_pitfall();
		Assert.True(Shown(Game.pitfall_ScreenPanel));
		Assert.NotEqual("", Host.Find<PitFallGUI>().pitfall_heading.text);
		// The pitfall is drawn at random, so any of its outcomes is accepted: fewer fans, less
		// money, or a bill 100 higher.
		Assert.True(Player.fans_total < 1150 || Player.remainingMoney < money || Player.billAmount == bill + 100);
		Tap("Button_Skip");
		Assert.False(Shown(Game.pitfall_ScreenPanel));
		// Skipping must reset rand_ofAnyPitfall to -1 so that no pitfall stays pending.
		Assert.Equal(-1, Game.rand_ofAnyPitfall);
		Game.GameOver_DueReason("less_money_pitfall");
		// The broke game over's button goes back to scene 1.
		Assert.Contains("[scene 1 loaded]", Tap("Button_PitfallBroke_GameOver"));
	}

	[Fact]
	public void ObjectivesClearAndShowTheirTips()
	{
		NewGame();
		var objectives = Host.Find<ObjectiveManager>();
		// A locked tip shows what is still needed before it opens.
		Tap("ObjectiveManager.Button_Action Button_tip2");
		Assert.Equal("Perform Network, party, work day job", objectives.Lock_Message.text);
		Tap("Button_getmoney", "Button_loan_getmoney", "Button_confirm_getmoney");
		Tap("Button_rehearse", "Button_rehearse_now", "Button_releasemusic", "Button_releasemusic_now", "Button_joinpro", "Button_joinpro_now");
		// Rehearsing, releasing and joining PRO on the first day complete the first objective,
		// which changes its icon and opens its tip at once.
		Assert.Equal(objectives.obj_complete, objectives.objective_gameIcon[0].sprite);
		Assert.True(Shown(objectives.panal));
		Assert.Equal(objectives.Content_List[0], objectives.Tip_text.text);
		Tap("ObjectiveManager.CloseArtistTipScreen", "Button_pause", "Button_Ojective");
		Assert.True(Shown(objectives.Objective_panal));
		Tap("Button_ObjectiveClose", "Button_pause", "Button_artist", "ObjectiveManager.Button_Action Button_tip1");
		Assert.True(Shown(objectives.panal));
		Tap("ObjectiveManager.CloseArtistTipScreen", "Button_ArtistTipClose");
		Assert.False(Shown(Game.artistTip_panal));
	}

	[Fact]
	public void ShopSellsTheDrinkAndKeepsThePedalForTheFullGame()
	{
		NewGame();
		var shop = Host.Find<ShopCartManager>();
		// With 1000 every item is affordable; the energy drink costs 50.
		Player.remainingMoney = 1000;
		Tap("Button_pause", "Button_ShopCart");
		Assert.True(Shown(Game.CartPanal_Panel));
		Assert.True(Shown(shop.upgrate_shopButt.gameObject));
		// The 750 pedal is not on the shop screen, while the upgrade button is, and the pedal
		// upgrade leads to the upgrade panel.
		Assert.Contains("[Pedal750_Button: not on the screen]", Tap("Pedal750_Button"));
		Tap("Button_EnergyBuy");
		Assert.Equal(950, Player.remainingMoney);
		Assert.Equal(1, shop.EnergyDinkRemning);
		Assert.Equal("you have successfully Purchased", shop.ShopCart_Reason.text);
		Tap("PedalUpgrate_Button");
		Assert.True(Shown(Game.upgradePanel));
		Tap("Button_close_upgrade", "Button_ShopClose");
		Assert.False(Shown(Game.CartPanal_Panel));
	}

	[Fact]
	public void PurchaseIsRefusedAndTheLocksStay()
	{
		// The billing service here refuses every purchase unless AnswerPaidForTest was called, so
		// the refusal text reaches the popup and isGamePurchased stays false.
		Tap("Button_RemoveAds");
		Assert.Equal("Remove Ads and unlock more features of the game", Host.Find<UpgradeGUI>().upgrade_text.text);
		string refused = Tap("Button_puchase");
		Assert.Contains("[billing: purchase of full_game refused, not paid]", refused);
		Assert.Contains("GameManager.text_popupReason: Purchase failed: not paid", refused);
		Assert.False(Game.isGamePurchased);
		// With the game unbought, choosing 30 days brings up the upgrade panel over the day
		// screen. The 60-day button keeps its lock sprite, and the stored key stays free.
		Tap("Button_close_upgrade", "Button_NewGame", "Button_30Days");
		Assert.True(Shown(Game.upgradePanel));
		Assert.True(Shown(Game.daysScreenpanel));
		Assert.Equal(Game.lockSprite_dayMode, Game.unlockBtn_60Days.GetComponent<Image>().sprite);
		Assert.Equal("free", PlayerPrefs.GetString("isGamePurchased_Free"));
	}

	[Fact]
	public void AdsShowThroughTheAdNetwork()
	{
		NewGame();
		// The interstitial shows when the button is tapped, the banner hides for the mini game,
		// and the banner shows again after it.
		Assert.Contains("[ad: interstitial shown]", Tap("Button_watchads"));
		Assert.Contains("[ad: banner hidden]", Tap("Button_travel", "Button_YesMiniGame"));
		Assert.Contains("[ad: banner shown]", Tap("wait 45", "Button_TimeOk"));
	}

	[Fact]
	public void HighScoreBoardIsKeptBetweenRuns()
	{
		NewGame();
		// On day 30 of 30 the next travel ends the game with the days completed. The submitted
		// score is the money cut to a whole number, and it can only be submitted once.
		Player.remaingDays = 30;
		Tap("Button_travel");
		Assert.Equal("days Completed", Host.Find<GameOver_CommonGUI>().text_reason.text);
		int score = (int)Player.remainingMoney;
		Tap("Button_gameover_submitScore");
		Assert.True(Shown(Game.highScore_panels));
		Assert.Equal("1. £" + score, Host.Find<HighScoreManager>().text_scores[0].text);
		Assert.False(Game.gameovercommonguidetails.btn_submitScore.interactable);

		// After Restart the board, headed 30 days, still lists that score first.
		Restart();
		Tap("Button_HighScore");
		Assert.Equal("30 days", Host.Find<HighScoreManager>().text_heading.text);
		Assert.Equal("1. £" + score, Host.Find<HighScoreManager>().text_scores[0].text);
	}

	[Fact]
	public void GameOverShowsItsReasonAndMainMenuEndsTheGame()
	{
		NewGame();
		Tap("Button_HighStreet");
		// Putting off the busk's bill twice ends the game for unpaid bills.
		Tap("Button_bill", "Button_payBill_later", "Button_bill", "Button_payBill_later");
		Assert.True(Shown(Game.gameover_commonScreenPanels));
		Assert.Equal("Not paying bills at time", Host.Find<GameOver_CommonGUI>().text_reason.text);
		Assert.Contains("[scene 1 loaded]", Tap("Button_gameover_mainmenu"));
		Assert.True(Shown(Game.homeScreenpanel));
		// Going to the main menu from game over leaves nothing to resume. The pause menu's main
		// menu below keeps the game for resuming.
		Assert.False(Game.btn_resume.GetComponent<Button>().interactable);
	}

	[Fact]
	public void PauseMenuSavesAndGoesToTheMainMenu()
	{
		NewGame();
		Tap("Button_pause");
		Assert.True(Shown(Game.MenuTask_panal));
		Tap("Button_Setting", "Button_music_pause");
		// Turning music off in the pause settings stores 0 under isMusicKey.
		Assert.Equal(0, PlayerPrefs.GetInt("isMusicKey"));
		Tap("Button_settingclose_pause", "Button_pause", "Button_Setting");
		float money = Player.remainingMoney;
		Assert.Contains("[scene 1 loaded]", Tap("Button_mainmenu_pause"));
		Assert.True(Game.btn_resume.GetComponent<Button>().interactable);
		Tap("Button_ResumeGame");
		Assert.Equal(money, Player.remainingMoney);
	}

	[Fact]
	public void SoundSettingsAreKeptBetweenRuns()
	{
		// Turning music and sound off on the home settings disables both sources. After Restart
		// both are read back as 0 and the music stays off.
		Tap("Button_Settiing", "Button_music", "Button_sound");
		var sfx = Host.Find<SfxManager>();
		Assert.False(sfx.musicSource.enabled);
		Assert.False(sfx.soundSource.enabled);
		Tap("Button_settingclose");
		Restart();
		Home();
		Assert.Equal(0, Host.Find<SfxManager>().isMusic);
		Assert.Equal(0, Host.Find<SfxManager>().isSound);
		Assert.False(Host.Find<SfxManager>().musicSource.enabled);
	}

	[Fact]
	public void HomeExtrasOpenTheirPanelsAndLinks()
	{
		// Each panel opens and closes, and each social button reports the address it opened.
		// Exiting returns to the home screen.
		Tap("Button_Aboutus");
		Assert.True(Shown(Game.aboutUsPanel));
		Tap("Button_Close_Aboutus", "Button_Social");
		Assert.True(Shown(Game.socialpopUpPanel));
		Assert.Contains("[URL opened: https://www.facebook.com/buskinggame]", Tap("Button_facebook"));
		Assert.Contains("[URL opened: http://www.twitter.com/buskinggame]", Tap("Button_twitter"));
		Assert.Contains("[URL opened: https://buskinggame.example/skin]", Tap("Button_link"));
		Tap("Button_leaderboard", "Button_socialclose", "Button_ExitGame");
		Assert.True(Shown(Game.homeScreenpanel));
		Assert.False(Shown(Game.socialpopUpPanel));
	}
}
