/*
 * Runs the day-to-day rules of a music career game. It decides whether activities such as
 * releasing music, networking, joining a PRO, partying, rehearsing, publishing and recording are
 * allowed, and stores a flag and a player-facing reason for each. Random events pick a pitfall or
 * bonus, change money and fans through PlayerManager, record the event number and screen, and open
 * the matching panel. State goes to a JSON file on pause and comes back on resume, alongside the
 * player, busk and objective data. PlayerPrefs hold the resume flag, purchase status, advert date
 * and the venue codes still waiting for an unlock popup.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System;
using System.IO;
using System.Collections.Generic;

public class GameManager : MonoBehaviour
{

    /*CONSTANTS*/
    public const int thirtyDay = 10; 
	public const int sixtyDay = 30;
	public const int nintyDay = 60;
	/// <summary>
	/// The selectedTotalDays value that IsValidDaysRemaining treats as having no day limit.
	/// </summary>
	public const int unlimitedDay = -1;

	public bool isShowingAd;
	public GameObject unlock_popup_gameobject;
	public Text unlockPopupTextMsg;/*text msg, which part got unlocked*/
	public PlayerManager playerMangerInstance;
	public BuskingListManager buskMangerInstance;
	public SfxManager sfxManagerInstance;
	public HighScoreManager highScoreMangerInstance;
	public GoogleMobileAds_Custom googlemobileAdsInstance;
	public OpenIAB_Custom openIAB_customInstance;
	public ObjectiveManager objectiveManagerInstance;
	
	public GameObject charcterContainer_CommonPanel,homeScreenpanel,daysScreenpanel,genderScreenpanel,
	btn_resume,bg_black;
	public Image char_maleImage,char_femaleImage,char_bandImage;
	public PlayerGUI playerGuiupdatedetails;
	public BusksGUI busksGUiUpdateDetails;
	/*for new,resume,paused button*/
	public int isResumeEnable;
	public Sprite selectedSpriteButton_ui,deselectedSpriteButton_ui;
	public Sprite selectedSpriteButton_panel2_up,deselectedSpriteButton_panel2_up;
	public Color32 selected_color_2up,deselected_color_2up;
	public Sprite selectedSpriteButton_busks,deselectedSpriteButton_busks;
	public Color32 selected_color_2_busks,deselected_color_2_busks;
	/// <summary>
	/// Bounds for the starting cash in NewGame_CrateNewRandomdata. The integer overload of
	/// Random.Range excludes the upper bound, so 100 and 500 give 100 to 499.
	/// </summary>
	public int minMoney_start,maxMoney_start;
	/*plot background image*/
	public SpriteRenderer bg_spritecontainer;

	/*game play panel-all screens*/
	public List<GameObject> gameScreenPanel = new List<GameObject>();
	public bool isvalidDaysRemaining;
	public GameObject travel_Buttons;

	/*travel button object and in screen object*/
	public List<GameObject> travelScreenPanel = new List<GameObject>();
	public List<GameObject> travelsArea_buttonList = new List<GameObject>();
	/*busks places listing available complete in this list*/
	public List<GameObject> busksList_complete = new List<GameObject>();
	/*release music-update here*/
	public bool releaseMusic_Conditions;
	public bool isMusicReleased;
	/// <summary>
	/// -1 means no release cooldown is running. ReleaseMusicConditions_Method allows a new release
	/// only while it is -1, and ReleaseMusic_Result_FansIncrease pays out only when it is 1 or 2.
	/// </summary>
	public int daysLeftToMusicRelease = -1;
	public string releaseMusic_reasons;
	public GameObject releaseMusicScreenPanel;
	public ReleaseMusicGUI releaseMusicGUIdetails;
	public int releasemusicCost;
	/*network-update here*/
	public bool network_Conditions;
	public bool isAbleToNetwork;
	/// <summary>
	/// Follows the same convention as daysLeftToMusicRelease: -1 means no network cooldown, and
	/// Network_Result_FansIncrease pays out only at 1 or 2. Bonus_Results case 6 needs any value
	/// other than -1.
	/// </summary>
	public int daysLeftforNetwork = -1;
	public string network_reasons;
	public GameObject networkScreenPanel;
	public NetworkGUI networkGUIdetails;
	public int networkCost;
	/*pro-update here*/
	public GameObject proScreenPanels;
	public ProGUI proGUIdetails;
	public bool isAbleToProJoined;
	public bool isProJoined;
	public string proStatus;
	public int daysElapsed_ProJoined;
	public int joinproCost;
	/*party*/
	public GameObject partyScreenPanels;
	public PartyGUI partyGUIdetails;
	public bool isAbleToParty;
	public bool isPartyAlreadyOrganised;
	public string partystatus;
	public int partyCounterInRow;
	public int totalpartyCounter;
	/*getmoney*/
	public GameObject getMoney_ScreenPanels;
	public int selectedOption_getMoney;
	public GetMonetOptionGUI getmoneyOptionGUI;
	public bool isAbleToGrant = true;
	public int amountLoaned_getmoney = 500;
	public string grantreason;
	public int dayGrantCounter;

	/*rehearse*/
	public GameObject rehearse_screenPanels;
	public ReheaseGUI rehearseGUIdetails;
	public int counterdays_rehearse;/*when 0 enable -rehearse*/
	public string rehearseConditionReason;
	public bool playerinRehearse_IncreaseGig;
	public int rehearseCost;
	/*signdeal publish*/
	public SignDealGUI signdealGUIdetails;
	public GameObject signDeal_ScreenPanels;
	public bool isAbleToPublish;/*Publish*/
	public bool isAbleToRecord;/*Record*/
	public int counterdays_Publish;/*Publish*/
	public int counterdays_Record;/*Record*/
	public string publishReason;/*Publish*/
	public string recordReason;/*Record*/
	public int selected_SignDeal;/*0-None,1-Publish,2-Record*/

	/*background-sprite-activity*/
	public SpriteRenderer go_bgActivity;
	public Sprite bg_releaseSprite;
	/*get money*/
	public Sprite bg_getmoney_dayJobSprite;
	public Sprite bg_getmoney_loanSprite;
	public Sprite bg_getmoney_grantSprite;
	/*all screens*/
	public Sprite bg_travelSprite;
	public Sprite bg_partySprite;
	public Sprite bg_rehearseSprite;
	public Sprite  bg_networkSprite;
	public Sprite bg_joinPROSprite;
	public Sprite bg_signdeal_recordSprite;
	public Sprite bg_signdeal_publishSprite;
	/*random popup 10 in pitfall and 8 in bonus*/
	public Sprite bg_pitfall_sick;
	public Sprite bg_pitfall_black;
	public Sprite bg_gameover_overdose;
	public Sprite bg_gameover_jail ;
	public Sprite bg_bonus_videogoesaviral;
	public Sprite bg_bonus_toptenrecord;
	public Sprite bg_bonus_songinanadvert;
	public Sprite bg_blackbonus;
	/*permit*/
	public Sprite bg_permitScreen;
	/*pro-14-bonus days*/
	public PRO14_BonusGUI pro14_bonusGuiDetails;
	public GameObject pro14_bonus1_ScreenPanel;
	public string pro14_bonus_reasons;
	/*party-too-much*/
	public Party_PitFallGUI party_PitFallGUI;
	public GameObject party_pitfall_screenPanel;
	public string partyttomuch_pitfall_reasons;
	/// <summary>
	/// Set by PartyTooMuch_PitFall, where 2 is marked severe and 1 is the other outcome. It is
	/// saved and loaded with the rest of the game data.
	/// </summary>
	public int partyToomuchResult;

	public GameObject aboutUsPanel,upgradePanel;
	//		CONTROLS 4 upgrade panel 
	public bool isGamePurchased;
	public UpgradeGUI upgradeguidetails;
	public GameObject unlockBtn_90Days,unlockBtn_60Days,unlockBtn_unlimitedDays;
	public Sprite unlockSprite_dayMode,lockSprite_dayMode;
	public List<GameObject> unlockBtn_TravelPlaces;
	public Sprite unlockSprite_travel,lockSprite_travel;
	public EnumScript.UpgradePopupFrom upgradepopupcomingFrom;



	public GameObject settingPanelScreen;
	public GameObject popup_dummy;/*to show logic incorrect reasons*/
	public string popup_reason;/*popup reason strings*/
	public Text text_popupReason;
	public Text text_FriendIncreese;
	/*popups affect money or fans*/
	public GameObject friendIncreesePopup;
	public string Popup_FriendIncreeseMessage;
		
	public BonusGUI bonus_guidetails;
	public GameObject bonus_ScreenPanel;
	public GameObject pitfall_ScreenPanel;
	public PitFallGUI pitfall_guidetails;
	/// <summary>
	/// Holds the last event number drawn: 1 to 8 for bonuses, 1 to 10 for pitfalls, and -1 until
	/// one is drawn. It is saved with the game data so a resumed session can rebuild the same event
	/// screen.
	/// </summary>
	public int rand_ofAnyBonus = -1;
	public int rand_ofAnyPitfall = -1;
	/*end game screen-pop depent on what type of situation occur*/
	public GameObject gameover_ScreenPanel_pitfall;/*only for pitfall loose money*/
	public GameOver_PitFallGUI gameoverPitfallguidetails;
	public bool isGamOver_DuePitfall;
	public GameObject loanPaymentScreen_Panels;
	public LoanPaymentGUI loanPaymentGuiDetails;
	/*billpay*/
	public GameObject buyPermit_Screenpanel;
	public GameObject payBtn;/*after getting busted*/
	public bool buyPermit_Payfine ;
	public bool buyPermit_Runaway;
	public int counter_runaway;
	public int isPayFineValidfor5Days;/*enabling pay fine for 5 days*/
	public GameObject billPaymentScreenPanels;
	public BillPaymentGUI billpaymentguidetails;
	public int todayisBillPaymentdate;
	public int counter_paybillIgnore = 0;
	/*to avoid sheduling bonus & pitfall on today*/
	public bool today_NO_Pitfall_BonusToOccur;
	
	
	
	/*common gameOverscreen - {DAYS_COMPLETE,
							PITFALL_MONEY,
							BILL_PAYMENT_UNPAID_DAYS_COUNTER,
							FINE_PAID_RUN_AWAY_COUNTER_EXCEED
							NO_FUNDS_TO_PAY_BILL}*/
	public GameObject gameover_commonScreenPanels;
	public GameOver_CommonGUI gameovercommonguidetails;

	public GameObject highScore_panels;
	
	public GameObject noInternetPopupScreen;
	public Text nointernet_text_heading,nointernet_text_content;
	public GameObject restoreButton;
	
	public EnumScript.CurrentScreen_activity currentScreenView;/*to resume from where it stops*/
	public string gameOver_Reason_string;
	
	public bool iPerformedBusksForADay ;
	public bool isGameStartsFromResume;
	public GameObject pauseSetting_panel;
	public GameObject pauseBtn;
	
	public GameObject socialpopUpPanel;
	public Animation avatarAnimator;
	public GameObject friends_hustlePanel;
	public Text friends_hustleText;
	/// <summary>
	/// Index into checkLimit_FriendHustle of the next fan milestone to celebrate.
	/// CheckConditionIsToAnimate advances it by one per milestone reached. It is saved and loaded,
	/// so a milestone is not celebrated again after a resume.
	/// </summary>
	public int counterConditions_FriensHustle = 0;
	public Animation avatarSparkle;
	public GameObject charcterpopup;
	public InputField enteredCharcterName;
	public Text placeholdername,error_validname;
	public int thirtyDayTotal;
	public int sixtyDayTotal;
	public int nintyDayTotal;
	public int unlimitedDayTotal;
	
	public GameObject MiniGame_Panel;
	public GameObject Popup_miniGame;
	public Sprite miniGameBg;
    public GameObject audienceGameObject;
	public GameObject UnlockVenueText;
	public Animator Charactor_Image;
    public GameObject CartPanal_Panel,GameIntro_panal,MenuTask_panal,artistTip_panal;
    public GameObject intromoviePanel, introMovieBtn;
    public Animator intromovieAnimator;
    public bool music1IsMuteState = false, music2IsMuteState = false;
    public GameObject Instructions_panal;

		
	/*MINIgame*/
	public bool isMiniGame;
	public ShopCartManager shopCartInstance;
	public bool isConnectedToInternet;
	
	
	
	public DateTime currentDateTime;
	public DateTime futureDateTime;
	public DateTime adsNextDay;
	/// <summary>
	/// Set only by Calculation_8DaysAdvert; Show_8DayAdvert does nothing while it is false.
	/// </summary>
	public bool todayIsAdvertDay;
	//rain money animation
	private bool RainCoin_couter;
	private int indexForRainMoney;
	/// <summary>
	/// Ascending money thresholds for the coin-rain effect, filled by SetMenoyRange_Value and
	/// extended by Animation_MoneyHustle.
	/// </summary>
	public List<int> menoy;
	public GameObject MeneyRainy_Par;
    /// <summary>
    /// Index in menoy where the next threshold search starts, so each threshold triggers the effect
    /// at most once per session. It is not saved.
    /// </summary>
    private int LastMenoyCheack;

	/*general method*/
	void Start()
	{
        // Both lists are filled here with Add, so they rely on Start running once per instance.
        // Any entries already set in the Inspector stay ahead of the added values.
        SetValue_Comparision();
		SetMenoyRange_Value();
		
	}
	/// <summary>
	/// Awake runs before Start and sets up the persistent flags: a one-time instructions panel, the
	/// first venue unlock list, the advert date, screen sleep, the resume button and the purchase
	/// state.
	/// </summary>
	void Awake ()
	{

        // Intru_Sc is a one-shot flag. When it is 1, the settings animation plays and the
        // instructions panel opens, then the flag is cleared so the next launch skips them. A
        // missing key reads as 0.
        if (PlayerPrefs.GetInt("Intru_Sc") == 1)
        {

            pauseBtn.GetComponent<Animation>().Play("SettingAni");
            Instructions_panal.SetActive(true);
            PlayerPrefs.SetInt("Intru_Sc", 0);
        }
        // The venue code list is written only when the key is missing, so codes later removed by
        // ValueChangeAfterCheck stay removed across restarts.
        if (PlayerPrefs.HasKey("IsUnlock"))
        {
            
        }else{
		PlayerPrefs.SetString("IsUnlock","HS,TS,PB,SU,NC,SD,BF,NL,CS,AF,HL,CC,LF,HT,HP,RC,FV,TC,IR,SN,JF,DC,TB,LT,RF,SI,WF,MH,MF,GF,TG,Nb,GG");
		}
        // Runs on every launch so the stored advert date can roll forward before Show_8DayAdvert
        // is used.
        Calculation_8DaysAdvert();
        
        // Keeps the display awake for the whole session.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        
        #region IS_ResumeEnable
        //this is to chck whether resume button can be enared or disable- on first usage default value is Zero assigned to isResumeEnable.
        if(PlayerPrefs.HasKey ("isResumeEnable"))
        {
            isResumeEnable=PlayerPrefs.GetInt("isResumeEnable");
        }
        else
        {
            PlayerPrefs.SetInt("isResumeEnable",0);
            isResumeEnable=PlayerPrefs.GetInt("isResumeEnable");
        }
        // isResumeEnable is 1 only after OnApplicationPause saved a run that still had valid days.
        // A first run stores 0, so the Resume button starts disabled.
        if(isResumeEnable == 1)
        {
            btn_resume.GetComponent<Button>().interactable=true;
        }
        else
        {
            btn_resume.GetComponent<Button>().interactable=false;
        }
        #endregion
        
		// Purchase status is read last. Checkfor_UnlockFeatures_DayMode and
		// Checkfor_UnlockFeatures_travel depend on isGamePurchased having been set here.
		Check_GamePurchase_Free_PlayerPrefs();
    }	
	
	/// <summary>
	/// Maps the stored string to isGamePurchased: "purchase" gives true and "free" gives false. Any
	/// other stored text leaves the field as it was. A missing key is first written as "free", so a
	/// fresh install starts unpurchased.
	/// </summary>
	private void Check_GamePurchase_Free_PlayerPrefs()
	{
		
		if(PlayerPrefs.HasKey("isGamePurchased_Free"))
		{
			string status= PlayerPrefs.GetString("isGamePurchased_Free");
			
			if(status=="purchase")
			{
				isGamePurchased=true;
			}
			
			if(status=="free")
			{
				isGamePurchased=false;
			}
		}
		
		else
		{
			
			PlayerPrefs.SetString("isGamePurchased_Free","free");
			string status= PlayerPrefs.GetString("isGamePurchased_Free");
			
			if(status=="purchase")
			{
				isGamePurchased=true;
			}	
			if(status=="free")
			{
				isGamePurchased=false;
			}
		}
		
		
	}
	
	/// <summary>
	/// Generates fresh busk prices for a new game and then redraws the busk list. The GUI update
	/// must follow the data change, or the panel shows stale prices.
	/// </summary>
	public void Listing_NewBusksPrice()
	{
		buskMangerInstance.BuskingPriceList_New();
		busksGUiUpdateDetails.GUIUpdate();
	}
	
	/// <summary>
	/// Resume counterpart of Listing_NewBusksPrice: it restores the saved prices instead of
	/// generating new ones, then redraws.
	/// </summary>
	public void Listing_LoadSavedBusksPrice()
	{
		buskMangerInstance.LoadData();
		busksGUiUpdateDetails.GUIUpdate();
	}
	
	/// <summary>
	/// Unity calls this with true when the app goes to the background, and all four stores are
	/// written at that point. The resume flag is taken from isvalidDaysRemaining, so a finished run
	/// does not offer Resume at the next Awake.
	/// </summary>
	void OnApplicationPause(bool pauseStatus)
	{
		if (pauseStatus)
		{
			playerMangerInstance.SaveData();
			buskMangerInstance.SaveData();
			SaveData ();
			objectiveManagerInstance.Objective_SaveData();
			if (isvalidDaysRemaining)
			{
				PlayerPrefs.SetInt("isResumeEnable",1);
			}
			else
			{
				PlayerPrefs.SetInt("isResumeEnable",0);
			}
		}
		
	}
	
	/// <summary>
	/// Starts a fresh career with cash drawn from [minMoney_start, maxMoney_start). Loan, bill and
	/// fans are set to zero and status to "Signed". IsValidDaysRemaining runs last so
	/// isvalidDaysRemaining and the travel label match the chosen day mode.
	/// </summary>
	public void NewGame_CrateNewRandomdata()
	{
		int randomMoney = UnityEngine.Random.Range(minMoney_start,maxMoney_start);
		playerMangerInstance.remainingMoney=randomMoney;
		playerMangerInstance.loanAmount=0;
		playerMangerInstance.billAmount=0;
		playerMangerInstance.fans_total=0;
		playerMangerInstance.status_Current="Signed";
		IsValidDaysRemaining();
	}
	
	/// <summary>
	/// Restores in this order: player data, then its GUI, then busk prices and their GUI, then this
	/// class's own data and the objectives. The event numbers and screen restored by LoadData feed
	/// Pitfall_Screen_Active_Resume and Bonus_Results.
	/// </summary>
	public void ResumeGame_LoadingDataFromFile()
	{
		playerMangerInstance.LoadData();
		playerGuiupdatedetails.GUIUpdate();
		Listing_LoadSavedBusksPrice();
		LoadData ();
		
		
		objectiveManagerInstance.Objective_LoadData();
	}
	
	/// <summary>
	/// Writes only the player and busk data; this class's fields and the objectives are not saved
	/// here.
	/// </summary>
	public void SaveData_FOrEditor()
	{
		playerMangerInstance.SaveData();
		buskMangerInstance.SaveData();
	}
	
	
	/// <summary>
	/// Refreshes and returns isvalidDaysRemaining. Unlimited mode (-1) is always valid. For a
	/// positive total, the run stays valid while remaingDays is below selectedTotalDays: a total of
	/// 30 is valid for 0 to 29 and invalid at 30. Any other total leaves the previous flag
	/// unchanged.
	/// </summary>
	public bool IsValidDaysRemaining()
	{

		if(playerMangerInstance.selectedTotalDays == unlimitedDay)
		{
			isvalidDaysRemaining=true;
		}

		else if(playerMangerInstance.selectedTotalDays > 0)
		{
			if(playerMangerInstance.remaingDays < playerMangerInstance.selectedTotalDays)
			{
				isvalidDaysRemaining=true;
			}
			else
			{
				isvalidDaysRemaining=false;
			}
		}
		// On the last valid day the travel button text becomes "Finish". That is when remaingDays
		// equals the total minus one, for example 29 of 30. In unlimited mode this would need
		// remaingDays to be -2.
		if(playerMangerInstance.remaingDays==playerMangerInstance.selectedTotalDays-1)
		{
			travel_Buttons.GetComponentInChildren<Text>().text= "Finish";
		}
		
		return isvalidDaysRemaining;
	}

	/*to set BG image automatically for selected Place*/
	public void Bg_Change_AsPerTravelArea(EnumScript.TravelsArea currentTravelsArea )
	{
        // Unused assets are released and a collection is forced before the next full-screen
        // background is loaded, to keep memory low while switching areas.
        Resources.UnloadUnusedAssets();
        System.GC.Collect();

		// Each area maps to a sprite path under a Resources folder. An area with no case leaves
		// the current background in place, and a path that fails to load assigns null.
		switch (currentTravelsArea)
		{
		case EnumScript.TravelsArea.FinsburyPark:
            bg_spritecontainer.sprite =  Resources.Load<Sprite>("travel_location/Busker Boss-Bg");
			break;
		case EnumScript.TravelsArea.CoventGarden:
            bg_spritecontainer.sprite = Resources.Load<Sprite>("travel_location/coventgarden");
			break;
		case EnumScript.TravelsArea.Brixton:
            bg_spritecontainer.sprite = Resources.Load<Sprite>("travel_location/birxton");
			break;
		case EnumScript.TravelsArea.Shoreditch:
			bg_spritecontainer.sprite = Resources.Load<Sprite>("travel_location/shoreditch-V1-01");
			break;
		case EnumScript.TravelsArea.LadbrokeGrove:
			bg_spritecontainer.sprite = Resources.Load<Sprite>("travel_location/Ladbroke_grove-01-01");
			break;
		case EnumScript.TravelsArea.LeicesterSquare:
			bg_spritecontainer.sprite = Resources.Load<Sprite>("travel_location/Liecester_square");
			break;
		case EnumScript.TravelsArea.ShepherdsBush:
			bg_spritecontainer.sprite = Resources.Load<Sprite>("travel_location/Shepherds_bush");
			break;
		case EnumScript.TravelsArea.Tokyo:
			bg_spritecontainer.sprite = Resources.Load<Sprite>("travel_location/Tokyo");
			break;	
		case EnumScript.TravelsArea.LosAngeles:
			bg_spritecontainer.sprite = Resources.Load<Sprite>("travel_location/LA-BG-01-01");
			break;
		case EnumScript.TravelsArea.Edinburgh:
			bg_spritecontainer.sprite = Resources.Load<Sprite>("travel_location/Edinburgh_1");
			break;
		case EnumScript.TravelsArea.St_Lucia:
			bg_spritecontainer.sprite = Resources.Load<Sprite>("travel_location/St_Lucia");
			break;
		case EnumScript.TravelsArea.Rotterdam:
			bg_spritecontainer.sprite = Resources.Load<Sprite>("travel_location/Rotterdam_");
			break;
		case EnumScript.TravelsArea.Austin:
			bg_spritecontainer.sprite = Resources.Load<Sprite>("travel_location/Austin_F");
			break;
		case EnumScript.TravelsArea.Somerset:
			bg_spritecontainer.sprite = Resources.Load<Sprite>("travel_location/Somerset");
			break;
		case EnumScript.TravelsArea.Cairo:
			bg_spritecontainer.sprite = Resources.Load<Sprite>("travel_location/cairo_city_screen");
			break;
		}
		
	}
	//checkconditions
	public bool ReleaseMusicConditions_Method()
	{
		// While no music is out, a release is allowed only if no cooldown runs (-1), cash is
		// strictly above releasemusicCost and counterdays_Record is 0. With a cost of 200, cash of
		// exactly 200 fails the funds test. The released-music check below runs afterwards and
		// replaces the result.
		if(!isMusicReleased)
		{
			if(daysLeftToMusicRelease == -1)
			{
				releaseMusic_Conditions = true;
				releaseMusic_reasons="Don't wait for a label, release your own music now!";
				
				if(playerMangerInstance.remainingMoney>releasemusicCost)
				{
					releaseMusic_Conditions = true;
					/*whether Sign-deal record Activity is occurred, then release music button to be disabled*/
					if(counterdays_Record==0)
					{
						releaseMusic_Conditions = true;
						releaseMusic_reasons ="Don't wait for a label, release your own music now!";
					}
					else
					{
						releaseMusic_Conditions = false;
						releaseMusic_reasons ="OOPS ! your music is signed to record label";
					}
					
				}
				else 
				{
					releaseMusic_Conditions = false;
					releaseMusic_reasons ="Insufficient funds to release music";
				}
			}
			else
			{
				releaseMusic_Conditions = false;
				releaseMusic_reasons = "Release your music now 2";
			}
		}
		if(isMusicReleased)
		{
			releaseMusic_Conditions = false;
			releaseMusic_reasons = "Music is already released. Wait for "+daysLeftToMusicRelease+" days to release next music";
		}
		
		return releaseMusic_Conditions;
	}

	/*after music released-fan increase again results*/
	public int ReleaseMusic_Result_FansIncrease()
	{
		// Returns a bonus of 150% of the current fans on the last two cooldown days only; it does
		// not apply the bonus. Integer math truncates: 7 fans gives 7*150/100 = 10.
		if(daysLeftToMusicRelease==1 || daysLeftToMusicRelease==2)
		{
			return playerMangerInstance.fans_total*150/100;/*150%*/
		}
		return 0;
	}
	/*network*/
	public bool NetworkConditions_Method()
	{
		// The funds test below runs after the cooldown test and sets both fields again. So when
		// isAbleToNetwork is false, the outcome depends on remainingMoney being strictly above
		// networkCost. When isAbleToNetwork is true, the last branch overrides both fields.
		if(!isAbleToNetwork)
		{
			if(daysLeftforNetwork == -1)
			{
				network_Conditions=true;
				network_reasons ="Work your social media outlets and make real life connections to help move your career forward";
			}
			else
			{
				network_Conditions=false;
				network_reasons="Need to get ready for your shows come back later";
			}
			
			if(playerMangerInstance.remainingMoney>networkCost)
			{
				network_Conditions=true;
				network_reasons ="Work your social media outlets and make real life connections to help move your career forward";
			}
			else
			{
				network_Conditions=false;
				network_reasons ="Insufficient funds for network !!";
			}
		}
		/*if the days is already enabled , the following conditions to be*/
		if(isAbleToNetwork)
		{
			network_Conditions=false;
			network_reasons="Too much to do, try again in "+daysLeftforNetwork+" days.";
		}
		return network_Conditions;
	}
	
	/// <summary>
	/// Returns half the current fan count as a bonus when the network cooldown is at 1 or 2. For
	/// example, 301 fans gives 150.
	/// </summary>
	public int Network_Result_FansIncrease()
	{
		if(daysLeftforNetwork==1 || daysLeftforNetwork==2)
		{
			return playerMangerInstance.fans_total*50/100;/*50%*/
		}
		return 0;
	}
	
	/*pro*/
	public bool PROCondition_Method()
	{
		// Joining needs cash strictly above joinproCost. Once isProJoined is true, the later check
		// forces the result to false whatever the cash.
		if(!isProJoined)
		{
			if(playerMangerInstance.remainingMoney>joinproCost)
			{
				isAbleToProJoined = true;
				proStatus ="A P.R.O. (Performing Rights Organisation) pays a writer royalties for the performance of their songs.";
			}
			else
			{
				isAbleToProJoined =false;
				proStatus="Insufficient funds to signup for PRO";
			}
		}
		
		if(isProJoined)
		{
			isAbleToProJoined =false;
			proStatus="Already joined to PRO";
		}
		return isAbleToProJoined;
	}
	
	/// <summary>
	/// A party needs positive cash and is limited to one per day through isPartyAlreadyOrganised.
	/// Zero or negative cash blocks it before that flag is checked.
	/// </summary>
	public void CheckPartyConditions()
	{
		if(playerMangerInstance.remainingMoney > 0)
		{
			if(isPartyAlreadyOrganised)
			{
				isAbleToParty= false;
				partystatus="Already performed party for a day";
			}
			
			if(!isPartyAlreadyOrganised)
			{
				isAbleToParty =true;
				partystatus="Lets's party";
			}
			
		}
		
		else
		{
			isAbleToParty= false;
			partystatus = "Insufficient funds to perform party";
		}
	}
	
	
	
	
	/// <summary>
	/// Hides the full-screen background used by the pitfall and bonus screens; its sprite stays
	/// assigned.
	/// </summary>
	public void Hide_Activity_Bg()
	{
		go_bgActivity.GetComponent<Renderer>().enabled = false; 
	}
	
	public void Hide_AllScreen()
	{
		foreach(GameObject element in gameScreenPanel)
		{
			element.SetActive(false);
		}
	}
	/// <summary>
	/// Refreshes the lock visuals first, then swaps the game panels for the travel panels. Every
	/// destination button is shown except those whose object name contains the current area's enum
	/// name, so the current location is not offered. The match is by substring.
	/// </summary>
	public void Show_TravelScreen()
	{/*check unlock feature in travel */
		Checkfor_UnlockFeatures_travel();
		foreach(GameObject element in gameScreenPanel)
		{
			element.SetActive(false);
		}
		
		foreach(GameObject elementTravelPanel in travelScreenPanel)
		{
			elementTravelPanel.SetActive(true);/*to show travel Screen BG panel*/
		}
		
		
		foreach(GameObject element in travelsArea_buttonList)
		{
			element.SetActive(true);/*to show all thetravel button on the travel screen*/
			
			string travelName=  playerMangerInstance.currentTravelsArea.ToString();
			if(element.name.Contains(travelName) )
			{
				element.SetActive(false);
			}
		}
		
	}
	
	/*to call PRO_14day bonus*/
	public bool SyncBonus_PRO_14Days()
	{
		// Fires when PRO membership is active and the elapsed-day count is a non-zero multiple of
		// 13: days 13, 26, 39 and so on. It sets only the reason text and the returned flag.
		bool isSync = false ;
		if(isProJoined && daysElapsed_ProJoined!=0)
		{
			if(daysElapsed_ProJoined%13==0)/*every 14 days*/
			{
				pro14_bonus_reasons ="Being a member of PRO";
				isSync =true;
			}
			else
			{
				isSync  =false;
			}
		}
		return isSync;
	}
	
	
	/*paartyInRow*/
	public void CheckforPartyInRow()
	{
		// Only resets the in-a-row counter when no party happened today; increments happen
		// elsewhere.
		if(isPartyAlreadyOrganised)/*continueous*/
		{
		}
		else
		{
			partyCounterInRow=0;
		}
	}
	/*TOO MUCH PARTY PITFALL*/
	public bool PartyTooMuch_PitFall()
	{
		// Later checks overwrite earlier ones, so their order decides the outcome. After a party
		// today, a run count divisible by 3 gives result 2 and one divisible by 5 gives result 1;
		// 15 matches both and ends as 1. A total of exactly 4 or 10 then overrides with 2 or 1,
		// even on a day without a party.
		bool isPartyPitFall=false;
		if(isPartyAlreadyOrganised )/*succesive*/
		{
			if(partyCounterInRow%3==0)
			{
				partyttomuch_pitfall_reasons="Party too much succesively 3 times in row";
				partyToomuchResult=2;/*severe*/
				isPartyPitFall=true;
			}
		
		
		
			if(partyCounterInRow%5==0)
			{
				partyttomuch_pitfall_reasons="Party too much succesively 5 times in row";	
				partyToomuchResult=1;
				isPartyPitFall=true;
			}
		}
			
		else
		{
			partyCounterInRow=0;/*only for succesive day*/
			isPartyPitFall=false;
		}
		
		if(totalpartyCounter==4)
		{
			partyttomuch_pitfall_reasons="Total Party 4 times";
			partyToomuchResult=2;/*severe*/
			isPartyPitFall=true;
		}
		
		if(totalpartyCounter==10)
		{
			partyttomuch_pitfall_reasons="Total Party 10 times";
			partyToomuchResult=1;
			isPartyPitFall=true;
		}
		return isPartyPitFall;
	}
	/*REHEARSE*/
	public bool CheckRehearseConditions()
	{
		// Rehearsal is open only when its cooldown counter is 0 and cash is strictly above
		// rehearseCost. The cooldown message takes precedence over the funds message.
		bool isRehearseEnable = false;
		if(counterdays_rehearse==0)/*to rehearse*/
		{
			if(playerMangerInstance.remainingMoney>rehearseCost)
			{
				isRehearseEnable=true;
				rehearseConditionReason = "20% increase in busk/gig income everywhere for 3 days. Rehearse Now!!";
			}
			else
			{
				isRehearseEnable=false;
				rehearseConditionReason="Insufficient funds.Try next time";
			}
		}
		else
		{
			isRehearseEnable=false;
			rehearseConditionReason="Rehearsal space booked up, get on the road and make it happen";
			
		}
		return isRehearseEnable;
	}
	
	
	/*Sign Deal================================== */
	
	public void CheckCondition_Publish()
	{
		// Publishing needs no active publish deal (counter 0) and more than 500 fans, so exactly
		// 500 is refused. While a deal runs, the reason shows the days left.
		if(counterdays_Publish==0)
		{
			isAbleToPublish=true;
			publishReason="Publish your music for publicity";
			if(playerMangerInstance.fans_total>500)
			{
				isAbleToPublish=true;
				publishReason="Publish your music for publicity";
			}
			else
			{
				isAbleToPublish=false;
				publishReason="At least 500 fans needed";
				
			}
		}
		else
		{
			isAbleToPublish=false;
			publishReason="After "+counterdays_Publish+" days you can publish again";
		}
	}
	
	/// <summary>
	/// Follows the same rules as CheckCondition_Publish, using the record counter: the counter must
	/// be 0 and fans at least 501.
	/// </summary>
	public void CheckCondition_Record()
	{
		
		if(counterdays_Record==0)
		{
			isAbleToRecord=true;
			recordReason="Record your music for publicity";
			if(playerMangerInstance.fans_total>500)
			{
				isAbleToRecord=true;
				recordReason="Record your music for publicity";
			}
			else
			{
				isAbleToRecord=false;
				recordReason="At least 500 fans needed";
				
			}
		}
		else
		{
			isAbleToRecord=false;
			recordReason="After "+counterdays_Record+" days you can record";
		}
	}
	
	
	/*common bonus and pitfall*/
	public void BonusPitfall_IntializeEarlierBasedOnDays()
	{
		
	}
	
	/* call after day start and loan amount update */
	public void Probabilty_Bonus_Pitfall()
	{
		// i is fixed at 1, so this always runs Probabilty_Bonus_Pitfall_Logic_1.
		int i = 1;
		
		switch (i)
		{
		case 1:
			Probabilty_Bonus_Pitfall_Logic_1();
			break;
		case 2:
			break;
		}
	}
	
	private void Probabilty_Bonus_Pitfall_Logic_1()
	{
		
		// The integer overload excludes the upper bound, so rand is 1 to 99. Values 1 to 24 try a
		// bonus and 50 to 74 try a pitfall; 25 to 49 and 75 to 99 do nothing. A chosen bonus or
		// pitfall can still be skipped by its own conditions.
		int rand = UnityEngine.Random.Range(1, 100);
		
		if (rand < 25)/*bonus*/
		{
			Show_Bonus();
			
		}
		if (rand >= 25 && rand < 50)
		{
			
		}
		if (rand >= 50 && rand < 75)/*pitfall*/
		{
			Show_pitfall();
		}
		if (rand >= 75 && rand < 100)/*none*/
		{
			
		}
	}
	public void Show_pitfall()
	{
		
		// Draws 1 to 10, one value per case in Pitfall_Results.
		rand_ofAnyPitfall = UnityEngine.Random.Range(1, 11);
            Pitfall_Results(rand_ofAnyPitfall);
		
	}

    /// <summary>
    /// Applies one pitfall: sets the screen texts, removes a share of fans and/or money, and shows
    /// the black background. Shares use integer division, so 1234 money at 10% loses 123. Cases 1
    /// and 3 need released music, 8 needs an active record deal and 9 an active publish deal. If
    /// that condition fails, nothing changes and no screen opens.
    /// </summary>
    private void Pitfall_Results(int rand_ofAnyPitfall)
    {
        /*pitfall */
        bool isPitFallScreenCanBeEnabled = false;
        int lostMoney=0,lostFans=0;
        /*Gameover -not included*/
		switch (rand_ofAnyPitfall)
		{
		case 1:
			if(isMusicReleased)
			{
				isPitFallScreenCanBeEnabled =true;
				pitfall_guidetails.pitfall_heading.text="tastemaker blogs won't review your album";
				pitfall_guidetails.pitfall_results.text="-5% money and fans";
				lostFans =playerMangerInstance.fans_total*5/100;
				lostMoney =(int)(playerMangerInstance.remainingMoney*5)/100;
				playerMangerInstance.PlayerFans_Dec(lostFans);
				playerMangerInstance.PlayerMoney_Dec(lostMoney);
				/*calamity screen base image to cover all screen*/
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_pitfall_black;
			}
			break;
		case 2:
			isPitFallScreenCanBeEnabled =true;
			pitfall_guidetails.pitfall_heading.text="laptop crashed in middle of set";
			pitfall_guidetails.pitfall_results.text="-10% money and fans";
			lostFans =playerMangerInstance.fans_total*10/100;
			lostMoney =(int)(playerMangerInstance.remainingMoney*10)/100;
			playerMangerInstance.PlayerFans_Dec(lostFans);
			playerMangerInstance.PlayerMoney_Dec(lostMoney);
			/*calamity screen base image to cover all screen*/
			go_bgActivity.GetComponent<Renderer>().enabled = true;
			go_bgActivity.sprite =  bg_pitfall_black;
			break;
		case 3:
			if(isMusicReleased)
			{
				isPitFallScreenCanBeEnabled =true;
				pitfall_guidetails.pitfall_heading.text="radio won't playlist your record";
				pitfall_guidetails.pitfall_results.text="lose 10% money and fans";
				lostFans =playerMangerInstance.fans_total*10/100;
				lostMoney =(int)(playerMangerInstance.remainingMoney*10)/100;
				playerMangerInstance.PlayerFans_Dec(lostFans);
				playerMangerInstance.PlayerMoney_Dec(lostMoney);
				/*calamity screen base image to cover all screen*/
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_pitfall_black;
			}
			break;
		case 4:
			isPitFallScreenCanBeEnabled =true;
			pitfall_guidetails.pitfall_heading.text="your agent is too busy with other people on the roster";
			pitfall_guidetails.pitfall_results.text="lose 10% money and fans";
			lostFans =playerMangerInstance.fans_total*10/100;
			lostMoney =(int)(playerMangerInstance.remainingMoney*10)/100;
			playerMangerInstance.PlayerFans_Dec(lostFans);
			playerMangerInstance.PlayerMoney_Dec(lostMoney);
			go_bgActivity.GetComponent<Renderer>().enabled = true;
			go_bgActivity.sprite =  bg_pitfall_black;
			break;
		case 5:
			isPitFallScreenCanBeEnabled =true;
			pitfall_guidetails.pitfall_heading.text="tour bus breaks down";
			pitfall_guidetails.pitfall_results.text="miss gig, lose 10% fans and money";
			lostFans =playerMangerInstance.fans_total*10/100;
			lostMoney =(int)(playerMangerInstance.remainingMoney*10)/100;
			playerMangerInstance.PlayerFans_Dec(lostFans);
			playerMangerInstance.PlayerMoney_Dec(lostMoney);
			go_bgActivity.GetComponent<Renderer>().enabled = true;
			go_bgActivity.sprite =  bg_pitfall_black;
			break;
		case 6:
			isPitFallScreenCanBeEnabled=true;
			pitfall_guidetails.pitfall_heading.text = "Tax bill - late filing penalty";
			pitfall_guidetails.pitfall_results.text = "Late Tax filing penalty, £100 added to bills";

			// The selector is fixed at 2, so this case adds 100 to the bill and leaves cash
			// untouched.
			int randForTaxBill_Money_bill;
			randForTaxBill_Money_bill = 2;
			if(randForTaxBill_Money_bill==1)
				{
				lostMoney =(int)(playerMangerInstance.remainingMoney*25)/100;
				playerMangerInstance.PlayerMoney_Dec(lostMoney);
				}

			if(randForTaxBill_Money_bill==2)
			{
				playerMangerInstance.PlayerBill_Inc(100);/*add 100 to bill amt*/
			}
				/*calamity screen base image to cover all screen*/
			go_bgActivity.GetComponent<Renderer>().enabled = true;
			go_bgActivity.sprite =  bg_pitfall_black;
				break;
		case 7:
			isPitFallScreenCanBeEnabled =true;
			pitfall_guidetails.pitfall_heading.text="Someone tweets something bad about a gig";
			pitfall_guidetails.pitfall_results.text="lose 10% fans";
			lostFans =playerMangerInstance.fans_total*10/100;
			playerMangerInstance.PlayerFans_Dec(lostFans);
			/*calamity screen base image to cover all screen*/
			go_bgActivity.GetComponent<Renderer>().enabled = true;
			go_bgActivity.sprite =  bg_pitfall_black;
			break;
		case 8:
			if(counterdays_Record!=0)
			{
				isPitFallScreenCanBeEnabled =true;
				pitfall_guidetails.pitfall_heading.text="Record label delay release";
				pitfall_guidetails.pitfall_results.text="lose 20% fans";
				lostFans =playerMangerInstance.fans_total*20/100;
				playerMangerInstance.PlayerFans_Dec(lostFans);
				/*calamity screen base image to cover all screen*/
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_pitfall_black;
			}
			break;
		case 9:
			if(counterdays_Publish!=0)
			{
				isPitFallScreenCanBeEnabled =true;
				pitfall_guidetails.pitfall_heading.text="publisher can't sync music";
				pitfall_guidetails.pitfall_results.text="lose 20% fans";
				lostFans =playerMangerInstance.fans_total*20/100;
				playerMangerInstance.PlayerFans_Dec(lostFans);
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_pitfall_black;
			}
			break;
		case 10:
			isPitFallScreenCanBeEnabled =true;
			lostMoney =(int)(playerMangerInstance.remainingMoney*10)/100;
			playerMangerInstance.PlayerMoney_Dec(lostMoney);
			pitfall_guidetails.pitfall_heading.text="Someone stole some of your takings for the day";
			pitfall_guidetails.pitfall_results.text="-10% of money";
			go_bgActivity.GetComponent<Renderer>().enabled = true;
			go_bgActivity.sprite =  bg_pitfall_black;
			break;
		}
		// The screen type is stored before the screen is shown, so a save made while it is open
		// lets a resume reopen it.
		if (isPitFallScreenCanBeEnabled)
		{
			currentScreenView = EnumScript.CurrentScreen_activity.PitfallScreen;
			Pitfall_Screen_Active();
		}
	}

	/// <summary>
	/// Hides all game panels, plays clip 8 and opens the pitfall panel. The GUI refresh comes last
	/// so the totals shown include the losses already applied by Pitfall_Results.
	/// </summary>
	private void Pitfall_Screen_Active()
	{
		foreach(GameObject element in gameScreenPanel)
		{
			element.SetActive(false);
		}
		
		sfxManagerInstance.Play_audioClip(8);
		pitfall_ScreenPanel.SetActive(true);
		/*call after this method only*/
		playerGuiupdatedetails.GUIUpdate();
	}
	/*1.begining-before start button enabled
	 * 2.after use chose some button */
    public void Pitfall_Screen_Active_Resume(int saved_pitfall_value)
	{
   
        
		// Rebuilds the texts and background for a saved pitfall number without deducting anything,
		// since the losses were applied when it first happened. A guarded case sets nothing if its
		// condition no longer holds, but the panel is still opened below for every value.
		switch (saved_pitfall_value)
		{
		case 1:
			if(isMusicReleased)
			{
				pitfall_guidetails.pitfall_heading.text="tastemaker blogs won't review your album";
				pitfall_guidetails.pitfall_results.text="-5% money and fans";
				/*calamity screen base image to cover all screen*/
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_pitfall_black;
			}
			break;
		case 2:
			pitfall_guidetails.pitfall_heading.text="laptop crashed in middle of set";
			pitfall_guidetails.pitfall_results.text="-10% money and fans";
			/*calamity screen base image to cover all screen*/
			go_bgActivity.GetComponent<Renderer>().enabled = true;
			go_bgActivity.sprite =  bg_pitfall_black;
			break;
		case 3:
			if(isMusicReleased)
			{
				pitfall_guidetails.pitfall_heading.text="radio won't playlist your record";
				pitfall_guidetails.pitfall_results.text="lose 10% money and fans";
				/*calamity screen base image to cover all screen*/
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_pitfall_black;
			}
			break;
		case 4:
			pitfall_guidetails.pitfall_heading.text="your agent is too busy with other people on the roster";
			pitfall_guidetails.pitfall_results.text="lose 10% money and fans";
			go_bgActivity.GetComponent<Renderer>().enabled = true;
			go_bgActivity.sprite =  bg_pitfall_black;
			break;
		case 5:
			pitfall_guidetails.pitfall_heading.text="tour bus breaks down";
			pitfall_guidetails.pitfall_results.text="miss gig, lose 10% fans and money";
			go_bgActivity.GetComponent<Renderer>().enabled = true;
			go_bgActivity.sprite =  bg_pitfall_black;
			break;
		case 6:
			pitfall_guidetails.pitfall_heading.text = "Tax bill - late filing penalty";
			pitfall_guidetails.pitfall_results.text = "Late Tax filing penalty, £100 added to bills";
			/*calamity screen base image to cover all screen*/
			go_bgActivity.GetComponent<Renderer>().enabled = true;
			go_bgActivity.sprite =  bg_pitfall_black;
			break;
		case 7:
			pitfall_guidetails.pitfall_heading.text="Someone tweets something bad about a gig";
			pitfall_guidetails.pitfall_results.text="lose 10% fans";
			go_bgActivity.GetComponent<Renderer>().enabled = true;
			go_bgActivity.sprite =  bg_pitfall_black;
			break;
		case 8:
			if(counterdays_Record!=0)
			{
				pitfall_guidetails.pitfall_heading.text="Record label delay release";
				pitfall_guidetails.pitfall_results.text="lose 20% fans";
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_pitfall_black;
			}
			break;
		case 9:
			if(counterdays_Publish!=0)
			{
				pitfall_guidetails.pitfall_heading.text="publisher can't sync music";
				pitfall_guidetails.pitfall_results.text="lose 20% fans";
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_pitfall_black;
			}
			break;
		case 10:
			pitfall_guidetails.pitfall_heading.text="Someone stole some of your takings for the day";
			pitfall_guidetails.pitfall_results.text="-10% of money";
			go_bgActivity.GetComponent<Renderer>().enabled = true;
			go_bgActivity.sprite =  bg_pitfall_black;
			break;
		}
		Pitfall_Screen_Active();
	}
   
    

	/*bonus occurence*/
	public void Show_Bonus()
	{

		// Range(1, 9) gives 1 to 8. The number is stored even when cash is 500 or less and no
		// bonus is applied.
		rand_ofAnyBonus =UnityEngine.Random.Range(1, 9);// 1,2,3,4,5,6,7,8
		if (playerMangerInstance.remainingMoney > 500)
		{
			Bonus_Results(rand_ofAnyBonus);
		}
	}
	/// <summary>
	/// Sets the texts and background for one bonus and changes no money or fans here; the figures
	/// in the result text are not applied by this method. Cases 1, 4, 5 and 7 need released music,
	/// and 2 needs status "PROSigned". Case 3 needs an active record deal, 6 a running network
	/// cooldown, and 8 an active record or publish deal.
	/// </summary>
	public void Bonus_Results(int i)
	{
		bool isBonusScreenCanBeEnabled=false;
		switch (i)
		{
		case 1:
			if (isMusicReleased)
			{
				isBonusScreenCanBeEnabled = true;
				bonus_guidetails.bonus_heading.text = "Get playlisted on radio";
				bonus_guidetails.bonus_results.text = "fans and income + 15%";
				
				/*calamity screen base image to cover all screen*/
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_blackbonus;
			}
			break;
		case 2:
			if (playerMangerInstance.status_Current == "PROSigned")
			{
				isBonusScreenCanBeEnabled = true;
				bonus_guidetails.bonus_heading.text = "Get song in an advert";
				bonus_guidetails.bonus_results.text = "fans and income + 15% Plus £1500";
				
				/*calamity screen base image to cover all screen*/
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_bonus_songinanadvert;
			}
			break;
		case 3:
			if (counterdays_Record!=0)
			{
				isBonusScreenCanBeEnabled = true;
				bonus_guidetails.bonus_heading.text = "Get top ten";
				bonus_guidetails.bonus_results.text = " fans and income + 15% Plus £1000";
				
				/*calamity screen base image to cover all screen*/
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_bonus_toptenrecord;
			}
			break;
		case 4:
			if (isMusicReleased)
			{
				isBonusScreenCanBeEnabled = true;
				bonus_guidetails.bonus_heading.text = "Brand approaches you to sponsor gig";
				bonus_guidetails.bonus_results.text = "fans and income + 15% Plus £500";
				
				/*calamity screen base image to cover all screen*/
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_blackbonus;
			}
			break;
		case 5:
			if (isMusicReleased)
			{
				isBonusScreenCanBeEnabled = true;
				bonus_guidetails.bonus_heading.text = "Video goes viral";
				bonus_guidetails.bonus_results.text = "fans + 15%";
				
				/*calamity screen base image to cover all screen*/
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_bonus_videogoesaviral;
			}
			break;
		case 6:
			if (daysLeftforNetwork != -1)
			{
				isBonusScreenCanBeEnabled = true;
				bonus_guidetails.bonus_heading.text = "Your favourite celeb retweets you";
				bonus_guidetails.bonus_results.text = " fans + 15%";
				
				/*calamity screen base image to cover all screen*/
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_blackbonus;
			}
			break;
		case 7:
			if (isMusicReleased)
			{
				isBonusScreenCanBeEnabled = true;
				bonus_guidetails.bonus_heading.text = "you get a new manager ";
				bonus_guidetails.bonus_results.text = " fans and income + 15%";
				
				/*calamity screen base image to cover all screen*/
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_blackbonus;
			}
			break;
		case 8:
			if (counterdays_Record!=0 || counterdays_Publish!=0)
			{
				isBonusScreenCanBeEnabled = true;
				bonus_guidetails.bonus_heading.text = "Tour Support";
				bonus_guidetails.bonus_results.text = "fans and income + 15%";
				
				/*calamity screen base image to cover all screen*/
				go_bgActivity.GetComponent<Renderer>().enabled = true;
				go_bgActivity.sprite =  bg_blackbonus;
			}
			break;
		}
		// Only a bonus whose condition held records the screen and opens it; otherwise no popup
		// appears.
		if (isBonusScreenCanBeEnabled)
		{
			currentScreenView = EnumScript.CurrentScreen_activity.BonusScreen;
			BonusScreen_active();
		}
	}

	/// <summary>
	/// Hides the game panels, plays clip 9 and opens the bonus panel.
	/// </summary>
	private void BonusScreen_active()
	{
		foreach(GameObject element in gameScreenPanel)
		{
			element.SetActive(false);
		}
		
		sfxManagerInstance.Play_audioClip(9);
		bonus_ScreenPanel.SetActive(true);
	}
	
	/// <summary>
	/// Compares the reason against exact strings. Each branch closes the panel that led to the end
	/// and fills the shared game-over panel with the reason. "days Completed" hides every game
	/// panel instead. "Broke : loose all money" neither refreshes the stats nor closes a panel. The
	/// game-over sound plays for any reason, even one matching no branch.
	/// </summary>
	public void GameOver(string reason)
	{
		if (reason == "days Completed")
		{
			playerGuiupdatedetails.GUIUpdate();
			foreach(GameObject element in gameScreenPanel)
			{
				element.SetActive(false);
			}
			gameover_commonScreenPanels.SetActive(true);
			gameovercommonguidetails.UpdateGUI(reason);
		}
		
		if (reason == "Not paying bills at time")
		{
			playerGuiupdatedetails.GUIUpdate();
			billPaymentScreenPanels.SetActive(false);
			gameover_commonScreenPanels.SetActive(true);
			gameovercommonguidetails.UpdateGUI(reason);
		}
		
		if (reason == "Fine Penalty : JAIL")
		{
			playerGuiupdatedetails.GUIUpdate();
			buyPermit_Screenpanel.SetActive(false);
			gameover_commonScreenPanels.SetActive(true);
			gameovercommonguidetails.UpdateGUI(reason);
		}
		
		if (reason == "OVERDOSE : you loose game")
		{
			playerGuiupdatedetails.GUIUpdate();
			partyScreenPanels.SetActive(false);
			gameover_commonScreenPanels.SetActive(true);
			gameovercommonguidetails.UpdateGUI(reason);
		}
		
		if (reason == "Broke : loose all money")
		{
			gameover_commonScreenPanels.SetActive(true);
			gameovercommonguidetails.UpdateGUI(reason);
		}
		
		if (reason == "Not sufficient funds to pay bills")
		{
			playerGuiupdatedetails.GUIUpdate();
			billPaymentScreenPanels.SetActive(false);
			gameover_commonScreenPanels.SetActive(true);
			gameovercommonguidetails.UpdateGUI(reason);
		}
		
		if (reason == "You got caught")
		{
			playerGuiupdatedetails.GUIUpdate();
			buyPermit_Screenpanel.SetActive(false);
			gameover_commonScreenPanels.SetActive(true);
			gameovercommonguidetails.UpdateGUI(reason);
		}
		sfxManagerInstance.Play_audioClip(10);
	}
	
	/// <summary>
	/// Handles only "less_money_pitfall", which shows the pitfall game-over panel; any other reason
	/// does nothing.
	/// </summary>
	public void GameOver_DueReason(string reason)
	{
		switch(reason)
		{
		case "less_money_pitfall":
			foreach(GameObject element in gameScreenPanel)
			{
				element.SetActive(false);
			}
			
			gameoverPitfallguidetails.gameover_pitfall_reason.text="LOOSE ALL MONEY ";
			gameover_ScreenPanel_pitfall.SetActive(true);
			break;
		}
	}

	/*unlockfeatures*/
	public void Checkfor_UnlockFeatures_DayMode()
	{
		/*for 90 days*/
		if(isGamePurchased)
		{
			// All three longer day modes share one purchase flag, so they lock and unlock
			// together.
			unlockBtn_90Days.GetComponent<Image>().sprite = 	unlockSprite_dayMode;

			/*for limitless days*/
			unlockBtn_unlimitedDays.GetComponent<Image>().sprite = unlockSprite_dayMode;
			
			/*for 60 days*/
			unlockBtn_60Days.GetComponent<Image>().sprite = unlockSprite_dayMode;

		}
		else
		{
			/*for 90 days*/
			unlockBtn_90Days.GetComponent<Image>().sprite = 	lockSprite_dayMode;
			
			/*for limitless days*/
			unlockBtn_unlimitedDays.GetComponent<Image>().sprite = lockSprite_dayMode;
			
			/*for 60 days*/
			unlockBtn_60Days.GetComponent<Image>().sprite = lockSprite_dayMode;

		}
	}

	
	/// <summary>
	/// When unpurchased, the sprite-swap transition is also turned off, so locked travel buttons
	/// show no pressed state.
	/// </summary>
	public void Checkfor_UnlockFeatures_travel()
	{
		if(isGamePurchased)
		{
			foreach(GameObject gObject in unlockBtn_TravelPlaces)
			{
				gObject.GetComponent<Image>().sprite= unlockSprite_travel;
				gObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
			}
		}
		else
        {
            foreach (GameObject gObject in unlockBtn_TravelPlaces)
            {
                gObject.GetComponent<Image>().sprite = lockSprite_travel;
                gObject.GetComponent<Button>().transition = Selectable.Transition.None;
            }
        }

	}
	/*        UNLOCK POPUPS           */
	public void Unlock_pop_Show(string gainsFansIsUnlocked)
	{
		// Shows the message, plays clip 9 and hides the popup after 2 seconds. A second call
		// within that time starts another timer, and the earlier timer hides the popup sooner.
		unlockPopupTextMsg.text =gainsFansIsUnlocked;
		unlock_popup_gameobject.SetActive(true);
		sfxManagerInstance.Play_audioClip (9);
		StartCoroutine ("Unlock_pop_Hide");
	}
	
	IEnumerator Unlock_pop_Hide()
	{
		yield return new WaitForSeconds(2);
		unlock_popup_gameobject.SetActive(false);
	}


	/*internet connection*/
	public bool checkinternetConnection()
	{
		// Reachability only tells whether a network route is available, not whether a server
		// answers. Any state other than local-area or carrier data counts as offline.
		if(Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork
		   || Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
		{
			isConnectedToInternet=true;
		}
		else
		{
			isConnectedToInternet=false;
		}
		
		return isConnectedToInternet;
	}
	
	/// <summary>
	/// Copies this class's state plus two shop counters into a GameData object and writes it as
	/// JSON to gameData.dat in the persistent data folder, replacing the previous file. A field
	/// added here must also be restored in LoadData, or it is lost on resume.
	/// </summary>
	public void SaveData()
	{
		
		
		GameData data = new GameData ();
		data.isvalidDaysRemaining = isvalidDaysRemaining;
		data.releaseMusic_Conditions = releaseMusic_Conditions;
		data.isMusicReleased = isMusicReleased;
		data.daysLeftToMusicRelease = daysLeftToMusicRelease;
		data.releaseMusic_reasons = releaseMusic_reasons;
		
		data.network_Conditions = network_Conditions;
		data.isAbleToNetwork = isAbleToNetwork;
		data.daysLeftforNetwork = daysLeftforNetwork;
		data.network_reasons = network_reasons;
		
		data.isAbleToProJoined = isAbleToProJoined;
		data.isProJoined = isProJoined;
		data.proStatus = proStatus;
		data.daysElapsed_ProJoined = daysElapsed_ProJoined;
		
		data.isAbleToParty = isAbleToParty;
		data.isPartyAlreadyOrganised = isPartyAlreadyOrganised;
		data.partystatus = partystatus;
		data.partyCounterInRow = partyCounterInRow;
		data.totalpartyCounter = totalpartyCounter;
		
		data.isAbleToGrant = isAbleToGrant;
		data.grantreason = grantreason;
		data.dayGrantCounter = dayGrantCounter;
		
		data.counterdays_rehearse = counterdays_rehearse;
		data.rehearseConditionReason = rehearseConditionReason;
		data.playerinRehearse_IncreaseGig = playerinRehearse_IncreaseGig;
		
		data.isAbleToPublish = isAbleToPublish;
		data.isAbleToRecord = isAbleToRecord;
		data.counterdays_Publish = counterdays_Publish;
		data.counterdays_Record = counterdays_Record;
		data.publishReason =publishReason;
		data.recordReason = recordReason;
		
		data.pro14_bonus_reasons = pro14_bonus_reasons;
		data.partyttomuch_pitfall_reasons = partyttomuch_pitfall_reasons;
		data.partyToomuchResult = partyToomuchResult;
		
		data.buyPermit_Payfine = buyPermit_Payfine;
		data.buyPermit_Runaway = buyPermit_Runaway;
		data.counter_runaway = counter_runaway;
		data.isPayFineValidfor5Days = isPayFineValidfor5Days;
		
		data.todayisBillPaymentdate = todayisBillPaymentdate;
		data.counter_paybillIgnore = counter_paybillIgnore;
		
		data.currentScreenView = currentScreenView;
		data.gameOver_Reason_string = gameOver_Reason_string;
		
		data.iPerformedBusksForADay = iPerformedBusksForADay;
		
		data.rand_ofAnyPitfall = rand_ofAnyPitfall;
		data.rand_ofAnyBonus = rand_ofAnyBonus;
		
		data.counter_FriendsHustle=counterConditions_FriensHustle;
		data.EnergyDrink = shopCartInstance.EnergyDinkRemning ;
		data.padel =shopCartInstance.PadelRemningValue;
		File.WriteAllText (Application.persistentDataPath + "/gameData.dat", JsonUtility.ToJson (data));
	}

	/*load data*/
	public void LoadData()
	{
		// A missing file leaves the current values as they are. Invalid JSON makes JsonUtility
		// throw ArgumentException, which is caught and also leaves state untouched; other read
		// errors are not caught. The restored fields mirror SaveData one to one.
		if (File.Exists(Application.persistentDataPath + "/gameData.dat"))
		{
			GameData data;
			try
			{
				data = JsonUtility.FromJson<GameData>(File.ReadAllText(Application.persistentDataPath + "/gameData.dat"));
			}
			catch (ArgumentException)
			{
				return;
			}
			if (data == null)
			{
				return;
			}
			isvalidDaysRemaining = data.isvalidDaysRemaining;
			releaseMusic_Conditions = data.releaseMusic_Conditions;
			isMusicReleased = data.isMusicReleased;
			daysLeftToMusicRelease = data.daysLeftToMusicRelease;
			releaseMusic_reasons = data.releaseMusic_reasons;
		    /*NETWORK*/
			network_Conditions = data.network_Conditions;
			isAbleToNetwork = data.isAbleToNetwork;
			daysLeftforNetwork = data.daysLeftforNetwork;
			network_reasons = data.network_reasons;
			
			isAbleToProJoined = data.isAbleToProJoined;
			isProJoined = data.isProJoined;
			proStatus = data.proStatus;
			daysElapsed_ProJoined = data.daysElapsed_ProJoined;
			
			isAbleToParty = data.isAbleToParty;
			isPartyAlreadyOrganised = data.isPartyAlreadyOrganised;
			partystatus = data.partystatus;
			partyCounterInRow = data.partyCounterInRow;
			totalpartyCounter = data.totalpartyCounter;
			/*GET MONEY*/
			isAbleToGrant = data.isAbleToGrant;
			grantreason = data.grantreason;
			dayGrantCounter= data.dayGrantCounter;
			/*REHEARSE*/
			counterdays_rehearse = data.counterdays_rehearse;
			rehearseConditionReason = data.rehearseConditionReason;
			playerinRehearse_IncreaseGig = data.playerinRehearse_IncreaseGig;
			/*SIGN DEAL*/
			isAbleToPublish = data.isAbleToPublish;
			isAbleToRecord = data.isAbleToRecord;
			counterdays_Publish = data.counterdays_Publish;
			counterdays_Record = data.counterdays_Record;
			publishReason = data.publishReason;
			recordReason = data.recordReason;
			
			pro14_bonus_reasons = data.pro14_bonus_reasons;
			partyttomuch_pitfall_reasons = data.partyttomuch_pitfall_reasons;
			partyToomuchResult = data.partyToomuchResult;
			
			/*PERMIT*/
			buyPermit_Payfine = data.buyPermit_Payfine;
			buyPermit_Runaway = data.buyPermit_Runaway;
			counter_runaway = data.counter_runaway;
			isPayFineValidfor5Days = data.isPayFineValidfor5Days;
			/*BILLPAYMENT*/
			todayisBillPaymentdate = data.todayisBillPaymentdate;
			counter_paybillIgnore = data.counter_paybillIgnore;
			
			currentScreenView = data.currentScreenView;
			gameOver_Reason_string = data.gameOver_Reason_string;
			
			iPerformedBusksForADay = data.iPerformedBusksForADay ;
			
			rand_ofAnyPitfall = data.rand_ofAnyPitfall;
			rand_ofAnyBonus = data.rand_ofAnyBonus;
			/*FRIENS HUSTLE*/
			counterConditions_FriensHustle = data.counter_FriendsHustle;
			shopCartInstance.EnergyDinkRemning = data.EnergyDrink;
			shopCartInstance.PadelRemningValue = data.padel ;
			
		}
		else
		{
			/*newgame*/
		}
	}
    
    
    /*  Friends Hustle  */
    
    public void Animation_FriendsHustle()
    {
        // Plays the zoom and sparkle only when a new fan milestone is reached; the panel timing is
        // in Anim_FriendHustle.
        if (CheckConditionIsToAnimate())
        {
            avatarAnimator.Play("CharactorZoom");
            avatarSparkle.Play("AvatarSparkle");
            StartCoroutine("Anim_FriendHustle");
        }
    }
    /// <summary>
    /// Waits 1 second for the zoom, shows the fan count for 1.5 seconds, then clears and hides the
    /// panel.
    /// </summary>
    IEnumerator Anim_FriendHustle()
    {
        yield return new WaitForSeconds(1);
        friends_hustlePanel.SetActive(true);
        friends_hustleText.text = "You have " + playerMangerInstance.fans_total + " Fans \n Keep the hustle alive!";
        yield return new WaitForSeconds(1.5f);
        friends_hustleText.text = string.Empty;
        friends_hustlePanel.SetActive(false);
    }
    public bool pop_once_100fans = true, pop_once_1000fans = true, pop_once_10000fans = true, pop_once_25000fans = true;
    public List<int> checkLimit_FriendHustle = new List<int>();
    /// <summary>
    /// Builds the milestone list in ascending order. It has 12 fixed steps up to 20000, then 22500
    /// to 47500 in steps of 2500 (11 values), 55000 to 95000 in steps of 5000 (9 values), and
    /// 110000 to 990000 in steps of 10000 (89 values). That makes 121 entries in all.
    /// </summary>
    public void SetValue_Comparision()
	{
		checkLimit_FriendHustle.Add(50);
		checkLimit_FriendHustle.Add(250);
		checkLimit_FriendHustle.Add(550);
		checkLimit_FriendHustle.Add(800);
		checkLimit_FriendHustle.Add(1200);
		checkLimit_FriendHustle.Add(1500);
		checkLimit_FriendHustle.Add(3000);
		checkLimit_FriendHustle.Add(5000);
		checkLimit_FriendHustle.Add(8000);
		checkLimit_FriendHustle.Add(12500);
		checkLimit_FriendHustle.Add(15000);
		checkLimit_FriendHustle.Add(20000);



		for (int startFands = 22500; startFands < 50000; startFands += 2500)
		{
			checkLimit_FriendHustle.Add(startFands);
		}
		for (int startFands = 55000; startFands < 100000; startFands += 5000)
		{
			checkLimit_FriendHustle.Add(startFands);
		}
		for (int startFands = 110000; startFands < 1000000; startFands += 10000)
		{
			checkLimit_FriendHustle.Add(startFands);
		}

    }
    /// <summary>
    /// The loop stops only at the index equal to counterConditions_FriensHustle, so only that
    /// milestone is tested. With the counter at 0 and 60 fans, 60 &gt;= 50 moves the counter to 1
    /// and returns true; the next call needs 250. At most one milestone passes per call. Once the
    /// counter reaches the list length, false is returned.
    /// </summary>
    bool CheckConditionIsToAnimate()
    {
        bool isToAnimate = false ;
        for (int i = 0; i < checkLimit_FriendHustle.Count; i++)
        {
            if (counterConditions_FriensHustle == i)
            {
                if (playerMangerInstance.fans_total >= checkLimit_FriendHustle[counterConditions_FriensHustle])
                {
                    counterConditions_FriensHustle++;
                    isToAnimate = true;
                }
                else
                    isToAnimate = false;


                break;
            }
          
        }
        
		return isToAnimate;
    }
    

	/// <summary>
	/// Restores the stored reference day, or stores today on first launch, then works out the
	/// advert day and the day the cycle restarts.
	/// </summary>
	void Calculation_8DaysAdvert()
	{
        if (PlayerPrefs.HasKey("InstalledDate_Key"))
		{
			// The date is written with ToString and read back with Convert.ToDateTime, and both
			// use the current culture's format.
			currentDateTime = Convert.ToDateTime(PlayerPrefs.GetString("InstalledDate_Key"));
		}
		else
		{
            currentDateTime = DateTime.Now.Date;
			PlayerPrefs.SetString("InstalledDate_Key", currentDateTime.ToString());
		}
		futureDateTime = currentDateTime.AddDays(8);
		adsNextDay = currentDateTime.AddDays(9);
		// If the stored day is D, the advert day is D+8. A launch on D+9 or any later day stores
		// that day, so the next advert day is 8 days after it.
		if (DateTime.Now.Date == futureDateTime.Date)
		{
			todayIsAdvertDay = true;
		}
		if (DateTime.Now.Date >= adsNextDay.Date)
		{
			currentDateTime = DateTime.Now.Date;
			PlayerPrefs.SetString("InstalledDate_Key", currentDateTime.ToString());
			todayIsAdvertDay = false;
		}
	}
	/// <summary>
	/// On an advert day, each call shows an interstitial with even odds: Range(0, 50) yields 0 to
	/// 49, and 25 of those values are below 25.
	/// </summary>
	public void Show_8DayAdvert()
	{
		if(todayIsAdvertDay)
		{
			
			int rand = UnityEngine.Random.Range(0, 50);
			
			if (rand < 25)
			{
				googlemobileAdsInstance.ShowInterstitial();
				
			}
		}
	}

	/// <summary>
	/// An empty name shows the error label and returns false. Any non-empty text, including spaces
	/// only, is accepted and copied to the player.
	/// </summary>
	public bool ValidatingName()
	{
		if (enteredCharcterName.text.Length == 0)
		{
			error_validname.gameObject.SetActive(true);
			return false;
		}
		else
		{
			error_validname.gameObject.SetActive(false);
			playerMangerInstance.playerName = enteredCharcterName.text;
			return true;
		}
	}
	/// <summary>
	/// Hides the name error as soon as the player edits the field.
	/// </summary>
	public void OnCharcterNameChange()
	{
		error_validname.gameObject.SetActive(false);
	}
		

	/// <summary>
	/// Sets eleven starting money thresholds, from 50 to 35000, in ascending order.
	/// </summary>
	private void SetMenoyRange_Value()
	{
		menoy.Add(50);
		menoy.Add(250);
		menoy.Add(800);
		menoy.Add(1500);
		menoy.Add(3000);
		menoy.Add(5000);
		menoy.Add(8000);
		menoy.Add(12500);
		menoy.Add(15000);
		menoy.Add(20000);
		menoy.Add(35000);
	}

    //rain money animation
	public void Animation_MoneyHustle()
	{
		
		// When cash reaches the highest threshold, one new threshold 10000 higher is added, so the
		// list grows by at most one step per call. Reaching 35000 adds 45000.
		if ((menoy[menoy.Count - 1] <= playerMangerInstance.remainingMoney))
		{
			menoy.Add(menoy[menoy.Count - 1]+ 10000);
		}
		// Starting at LastMenoyCheack, the first threshold at or below cash starts the effect and
		// moves the start past it. With 900 cash and a start of 0, the 50 threshold triggers and
		// the start becomes 1; the next call triggers on 250. Each call celebrates at most one
		// threshold.
		for (int i = LastMenoyCheack; i < menoy.Count; i++)
		{
			if (menoy[i] <= playerMangerInstance.remainingMoney)
			{
		
				MeneyRainy_Par.SetActive(true);
                LastMenoyCheack=i+1;
				StartCoroutine("DisableMoneyPar");
				break;
			}
		}
		
	}

	/// <summary>
	/// Hides the coin-rain object 3.5 seconds after it was shown.
	/// </summary>
	IEnumerator DisableMoneyPar()
	{
        

		yield return new WaitForSeconds(3.5f);
		MeneyRainy_Par.SetActive(false);
	}

    [HideInInspector] //for playerprefs for venue unlock
    public GameObject Unlock_Image;
    public List<string> code;

    public SpriteRenderer _UnlockSprite;
    public GameObject venueConrats_Panel;
    public GUIControl guiScript;

    /// <summary>
    /// Returns false when the venue code is still in the pending list. In that case the unlock
    /// popup is shown and the code is removed and saved back, so the popup appears only once.
    /// Returns true when the code is no longer pending. un_pos 0 to 6 picks the venue image; other
    /// values assign no sprite.
    /// </summary>
    public bool Check_UnlockVenues(string _Vncode, int un_pos, string name)
    {
        string prefsCode = PlayerPrefs.GetString("IsUnlock");
        code = new List<string>(prefsCode.Split(new string[] { "," }, StringSplitOptions.None));
        if(code.Contains(_Vncode))
        {
            Sprite unlockSp = null;
            
                        switch (un_pos)
                        {
                            case 0:
                                unlockSp = Resources.Load<Sprite>("busks_venue/High_street2");
                                break;
                            case 1:
                                unlockSp = Resources.Load<Sprite>("busks_venue/Tube");
                                break;
                            case 2:
                                unlockSp = Resources.Load<Sprite>("busks_venue/Student_union");
                                break;
                             case 3:
                                unlockSp = Resources.Load<Sprite>("busks_venue/Pub");
                                break;
                            case 4:
                                unlockSp = Resources.Load<Sprite>("busks_venue/Night_Club");
                                break;
                            case 5:
                                unlockSp = Resources.Load<Sprite>("busks_venue/Big_Field_");	
                                break;
                            case 6:
                                unlockSp = Resources.Load<Sprite>("busks_venue/Final_Studium");								
                                break;

						}

            _UnlockSprite.GetComponent<SpriteRenderer>().sprite = unlockSp;
            UnlockVenueText.GetComponent<Text>().text="You've unlocked \n "+name;
            Unlock_Image.SetActive(true);
            venueConrats_Panel.SetActive(true);
            StartCoroutine(WaitAnimtioncomplete(_Vncode));
            code.Remove(_Vncode);
            ValueChangeAfterCheck();
            return false;
        }
        
        return true;
        

    }
    /// <summary>
    /// Joins the remaining codes with a comma after each one and writes them back to IsUnlock,
    /// which the next Check_UnlockVenues call splits again.
    /// </summary>
    void ValueChangeAfterCheck()
    {
        
        string resultCheckCode = string.Empty;
        for (int i = 0; i < code.Count; i++)
        {
            resultCheckCode += code[i] + ",";
        }
        PlayerPrefs.SetString("IsUnlock", resultCheckCode);
    }
    
            
    /// <summary>
    /// After 3 seconds, clears the popup image, releases unused assets and hides the popup. It then
    /// triggers the button action for the venue code through guiScript.Action_Button. Every code
    /// seeded in Awake has a case here; an unknown code only closes the popup.
    /// </summary>
    IEnumerator WaitAnimtioncomplete(string venueCode)
    {
        yield return new WaitForSeconds(3);
        _UnlockSprite.GetComponent<SpriteRenderer>().sprite = null;
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
        Unlock_Image.SetActive(false);
        venueConrats_Panel.SetActive(false);
        
        switch(venueCode)
        {
            case "HS":
                
                    guiScript.Action_Button("Button_HighStreet");
                break;
            case "TS":
                
                    guiScript.Action_Button("Button_TubeStation");
                break;
            case "SU":
                
                    guiScript.Action_Button("Button_StudentUnion");
                break;
            case "PB":
                
                    guiScript.Action_Button("Button_Pub");
                break;
            case "NC":
                
                    guiScript.Action_Button("Button_NightClub");
                break;
            case "BF":
                
                    guiScript.Action_Button("Button_BigField");
                break;
            case "SD":
                
                    guiScript.Action_Button("Button_Stadium");
                break;
            case "NL":
                
                guiScript.Action_Button("Button_NobisLounge");
				break;
			case "CS":
				
				guiScript.Action_Button("Button_ClubShibuya");
				break;
			case "AF":
				
				guiScript.Action_Button("Button_AkiFest");
				break;
			case "HL":
				
				guiScript.Action_Button("Button_Hills");
				break;
			case "CC":
				
				guiScript.Action_Button("Button_CanyonClub");
				break;
			case "LF":
				
				guiScript.Action_Button("Button_LakeFest");
				break;
			case "HT":
				
				guiScript.Action_Button("Button_High_Street");
				break;
			case "HP":
				
				guiScript.Action_Button("Button_Highland_Pub");
				break;
			case "RC":
				
				guiScript.Action_Button("Button_Riverside_Club");
				break;
			case "FV":
				
				guiScript.Action_Button("Button_Festival");
				break;
			case "TC":
				
				guiScript.Action_Button("Button_The_Castle");
				break;
			case "IR":
				
				guiScript.Action_Button("Button_Island_Retreat_Cafe");
				break;

            case "SN":

                guiScript.Action_Button("Button_Sandys");
                break;
            case "JF":

                guiScript.Action_Button("Button_Jazz_Festival");
                break;
            case "DC":

                guiScript.Action_Button("Button_Dam_Cafe");
                break;

            case "TB":

                guiScript.Action_Button("Button_The_Boat_Club");
                break;
            case "LT":

                guiScript.Action_Button("Button_Lunar_Fest");
                break;

            case "RF":

                guiScript.Action_Button("Button_Ranch_Cafe");
                break;
            case "SI":

                guiScript.Action_Button("Button_Sadies");
                break;
            case "WF":

                guiScript.Action_Button("Button_South_West_Fest");
                break;
            case "MH":

                guiScript.Action_Button("Button_Memorial_Heights");
                break;
            case "MF":

                guiScript.Action_Button("Button_Meadow_Fest");
                break;
            case "GF":

                guiScript.Action_Button("Button_Glasto_Fields");
                break;
            case "TG":

                guiScript.Action_Button("Button_The_Greek");
                break;
            case "Nb":

                guiScript.Action_Button("Button_Nile_Club");
                break;
            case "GG":

                guiScript.Action_Button("Button_Great_Giza_Hall");
                break;
               

        }
    }
}
