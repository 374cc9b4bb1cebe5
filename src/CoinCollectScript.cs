/*
 * Runs a timed tap-to-collect mini game and its boosts. Each tap reuses or adds a pooled coin at
 * the pointer. The coin's CoinMoveAnimation flies it to the score image, then writes into
 * scoreText, slider, Score_counter, Time_Conter and SoloPowerCouter here, so the score exists only
 * as text that is parsed and rewritten. Each frame, Update counts down _Time, drains the slider
 * after a release and shows a money bag every 80 coins; when time runs out it shows the time-up
 * popup. MiniGameStart resets the round and sets Charactor, the Animator that Slider_Color plays
 * on.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;



public class CoinCollectScript : MonoBehaviour {
   public GameObject Prefab_coin;
   public GameObject ScoreImage,TimerImage;
	public Text timeText,scoreText;
	private bool CanCoinMove;
	public Image slider_bar;
	public Slider slider;
    /// <summary>
    /// Coins collected since the last money bag; SliderOrExtraCoin resets it at 80.
    /// </summary>
    public int Score_counter;
	public float _Time=45.0f;
	/// <summary>
	/// While true, both the countdown and the slider drain stop.
	/// </summary>
	public bool TimeFlagForGamePause;
	public Animator Charactor;
    private bool isSliderDown;

    public GameObject SoloPowerIcon;
    private bool IssoloPower;
    private bool SoloPowerUse = true;
    private bool isSoloTouch;
    private float pressTime;
    public GameObject solopowerCoin;
    public Canvas myCanvas;
    /// <summary>
    /// Times the slider has reached 99; values 0 to 3 select Slider_Color's visuals.
    /// </summary>
    public int SoloPowerCouter;
    /// <summary>
    /// Scan index into clone_Coin; set back to 0 after every tap, so each scan starts at the first
    /// coin.
    /// </summary>
    private int j;
    private int CoinSetIndex;
    public int SliderValue;
    public GameObject TimeupPOpup;
    public Text Money_popText,Fans_popText;
	public void ResetPerformer(){
		charcterList[0].gameObject.SetActive (false);
		charcterList [1].gameObject.SetActive (false);
		charcterList [2].gameObject.SetActive (false);
		charcterList [0].GetComponent <Animator>().enabled =false;
		charcterList [1].GetComponent <Animator>().enabled =false;
		charcterList [2].GetComponent <Animator>().enabled =false;

	}
	void Start () {
		initailize_tapCoin ();
	}

/// <summary>
/// Resets the round, then shows the performer whose gender string matches Male, Female or Band
/// exactly; any other value leaves all performers hidden and Charactor unchanged.
/// </summary>
public void MiniGameStart(){
	ResetPerformer ();
	restMiniGame ();

	if(gamemangerInstance.playerMangerInstance.gender=="Male"){
			charcterList[0].gameObject.SetActive(true);
			Charactor = charcterList[0].GetComponent <Animator>();
			Charactor.enabled =true;
		}
		if(gamemangerInstance.playerMangerInstance.gender=="Female"){
			charcterList[1].gameObject.SetActive(true);
			Charactor = charcterList[1].GetComponent <Animator>();
			Charactor.enabled =true;
		}

	if(gamemangerInstance.playerMangerInstance.gender=="Band"){
			charcterList[2].gameObject.SetActive(true);
			Charactor = charcterList[2].GetComponent<Animator>();
			Charactor.enabled =true;
		}

		}
	/// <summary>
	/// At 0, 1 or 2 it empties the slider, shows progress_Sprite at that index and plays the
	/// matching animation; at 3 it shows the solo power icon and leaves the slider full; above 3
	/// nothing changes.
	/// </summary>
	public void Slider_Color(){
		if (SoloPowerCouter == 0) {
			slider.value = 0;
			Progress_fill.sprite = progress_Sprite[0];
			Charactor.Play("New Animation");

		}
		if (SoloPowerCouter == 1) {
			slider.value = 0;
			Progress_fill.sprite = progress_Sprite[1];
			Charactor.Play("New Animation_2");

		} else if (SoloPowerCouter == 2) {
			slider.value = 0;
			Progress_fill.sprite = progress_Sprite[2];
			Charactor.Play("New Animation_3");
		
		} else if (SoloPowerCouter == 3) {
			SoloPowerIcon.SetActive (true);
			if(!ObjectiveManager.objectManagerInstance.obj_playMiniGame_activateSolopower){
				ObjectiveManager.objectManagerInstance.obj_playMiniGame_activateSolopower=true;
				ObjectiveManager.objectManagerInstance.isGameObjective_Clear(12,true);
			}
			
		
		}
	}
	/// <summary>
	/// Every 80 arrived coins shows the money bag, which ExtraScoreAchive hides five seconds later.
	/// </summary>
	void SliderOrExtraCoin(){
		if(Score_counter>=80){
			Score_counter =0;
			money_beg.SetActive(true);
			StartCoroutine ("ExtraScoreAchive");
		}
	}
    void Update () {
        
        Timer_MiniGAme();
        SliderOrExtraCoin();
	}

    /// <summary>
    /// Plays the coin sound, stops the slider drain, then activates the first inactive pooled coin
    /// at the pointer and restarts its flight. Example: with two coins both in flight, j reaches 2,
    /// the loop ends and the block below adds a third coin.
    /// </summary>
    public void OnMiniGameTouch()
    {
		MiniGameSfsManager.clip = coin_sound;
		MiniGameSfsManager.Play ();
        isSliderDown = false;
        while (j < clone_Coin.Count)
        {

            if (clone_Coin[j].gameObject.activeSelf == false)
            {
                clone_Coin[j].SetActive(true);
                if (SystemInfo.deviceType == DeviceType.Handheld)
                {
                    // Every current touch moves the same coin, so it ends at the last touch; with
                    // no touches it shows at its old position without FristLoad.
                    for (int i = 0; i < Input.touchCount; i++)
                    {
                        clone_Coin[j].transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.GetTouch(i).position.x, Input.GetTouch(i).position.y, 10));
                        clone_Coin[j].GetComponent<CoinMoveAnimation>().FristLoad();

                    }
                }
                else if (SystemInfo.deviceType == DeviceType.Desktop)
                {
                    clone_Coin[j].transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, Input.mousePosition.z + 10));
                    clone_Coin[j].GetComponent<CoinMoveAnimation>().FristLoad();
                }

                j = 0;
                break;
            }
            j++;

        }

        // Reaching past the end means every pooled coin is active, so the pool grows by one coin
        // created at the pointer, which shows and starts its flight at once.
        if (j > (clone_Coin.Count - 1))
        {
			clone_Coin.Add(Instantiate(Prefab_coin, Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, Input.mousePosition.z + 10)), Quaternion.identity) as GameObject);
			// Parenting is required, since CoinMoveAnimation finds this script with
			// GetComponentInParent; the new coin's own Start begins its flight.
			clone_Coin[clone_Coin.Count-1].transform.parent = this.gameObject.transform;
			clone_Coin[clone_Coin.Count-1].SetActive(true);
			j = 0;

    }
	}
    public void OnReleaseTimeDown()
    {
        isSliderDown = true;


    }
    /// <summary>
    /// Stops the solo particles and ends the SoloPower_Fun loop; the SoloPower_Fun started here
    /// skips the loop and restores the effect after 1.8 seconds.
    /// </summary>
    public void OnReleaseSoloDown()
    {
        solopowerCoin.GetComponent<ParticleEmitter>().emit = false;

        isSoloTouch = false;
        StartCoroutine(SoloPower_Fun());
    }
    void Timer_MiniGAme()
	{	
		if(!TimeFlagForGamePause)
		{
		// The int cast truncates, so the round ends once under one second is left, e.g. 0.9
		// becomes 0.
		if( (int)_Time >0)
			{  
			_Time -= Time.deltaTime; 
			timeText.text="00 : "+((int)_Time).ToString();
		}
		else
		{
			// Runs every frame once time is up; money is the score divided by 100 in integer
			// division, e.g. 1250 gives 12. A non-numeric scoreText makes int.Parse throw.
			int score = int.Parse(scoreText.text);
			actualmoney = score/100;
				Money_popText.text ="£"+ actualmoney;
				Fans_popText.text = fansCounter_Text.text;
				TimeupPOpup.SetActive(true);
				gamemangerInstance.audienceGameObject.SetActive(false);
		}
		timeDown();
		}
	}
	/// <summary>
	/// Vibrates, resets the level to 0 through Slider_Color, streams points while isSoloTouch
	/// holds, and SoloPowerOff ends it after five seconds.
	/// </summary>
	public void SoloPowerTouch()
	{
        
        Handheld.Vibrate();
		isSoloTouch =true;
        SoloPowerUse = true;
        soloPowerPadeluse = true;
        SoloPowerCouter = 0;
		Slider_Color ();
		StartCoroutine(SoloPower_Fun());
		StartCoroutine ("SoloPowerOff");
	}
    



    /// <summary>
    /// Adds 2 points per pass while held; WaitForSeconds resumes no sooner than the next frame, so
    /// at 60 frames a second this gives about 120 points a second. After release it waits 1.8
    /// seconds, hides the effect and re-enables emission.
    /// </summary>
    IEnumerator SoloPower_Fun()
    {
        while (isSoloTouch)
        {
            solopowerCoin.SetActive(true);

            yield return new WaitForSeconds(0.01f);

            scoreText.text = (int.Parse(scoreText.text) + 2).ToString();
        }
        yield return new WaitForSeconds(1.8f);
        solopowerCoin.SetActive(false);
        solopowerCoin.GetComponent<ParticleEmitter>().emit = true;
    }


	IEnumerator ExtraScoreAchive()
	{
		yield return new WaitForSeconds (5.0f);
		money_beg.SetActive (false);
	}

	/// <summary>
	/// Indexes new coins by i, so clone_Coin should start empty; parenting lets each coin find this
	/// script.
	/// </summary>
	void initailize_tapCoin(){
		for(int i = 0; i <2; i++){
			clone_Coin.Add(Instantiate(Prefab_coin,this.transform.position, Quaternion.identity) as GameObject);
			clone_Coin[i].transform.parent = this.gameObject.transform;

		}
	}
    void timeDown()
    {
        if (isSliderDown)
        {

            // Lowers the slider two units per second, e.g. 1.5 seconds without a tap removes 3;
            // the Slider clamps at its minimum.
            slider.value -= 1 * Time.deltaTime* 2.0f;
        }
    }
	/// <summary>
	/// Restores the starting state: score 0, counters and slider 0, 45 seconds, coins and solo
	/// effects hidden, both boost gauges full with flags cleared, and audience lists emptied.
	/// </summary>
	public void restMiniGame(){
		scoreText.text = "0";
		Score_counter = 0;
		slider.value= 0; 
		Progress_fill.sprite = progress_Sprite[0];
		Time_Conter=0;
		TimerClock.SetActive(false);
        solopowerCoin.SetActive(false);
        SoloPowerIcon.SetActive(false);
		SoloPowerCouter = 0;
		money_beg.SetActive(false);
		_Time = 45.0f;
		AllCoinFalse();
        fansCounter = 0;
        fansCounter_Text.text=string.Empty;
        bottleImage.fillAmount = 1.0f;
        pedalBaseFillImage.fillAmount = 1.0f;
        isEnergyDink = false;
        isFxpadel = false;
        audienceManagerInstance.audienceCharcterList_1.Clear();
        audienceManagerInstance.audienceCharcterList_2.Clear();
        audienceManagerInstance.fansImage_Mover.gameObject.SetActive(false);
        audienceManagerInstance.fansImage_Mover2.gameObject.SetActive(false);
	}
	void AllCoinFalse(){
		for(int i=0; i < clone_Coin.Count; i++){
			clone_Coin[i].SetActive (false);
		}
	}
  
    /// <summary>
    /// Five seconds after SoloPowerTouch, refills both boost gauges so drink and pedal work again,
    /// reapplies Slider_Color and stops the point stream.
    /// </summary>
    IEnumerator SoloPowerOff()
    {
        yield return new WaitForSeconds(5.0f);
        SoloPowerIcon.SetActive(false);
        bottleImage.fillAmount = 1.0f;
        pedalBaseFillImage.fillAmount = 1.0f;
        isEnergyDink = false;
        isFxpadel = false;
        Slider_Color();
        OnReleaseSoloDown();
        
    }

    public int fansCounter;
    public Text fansCounter_Text;
     public GameManager gamemangerInstance;

     //Energy drink code

    public ShopCartManager shopCartInstance;
    public bool isEnergyDink;
    public Image bottleImage;
    /// <summary>
    /// A ten-second boost in which each coin gives 30 points and 3 slider units instead of 10 and
    /// 1. It needs stock above 0, a full bottle gauge and no active boost; only restMiniGame and
    /// SoloPowerOff refill the gauge, so another drink waits for the next solo power or round.
    /// </summary>
    public void Energy_DinkClick()
    {
        if (shopCartInstance.EnergyDinkRemning <= 0)
        {
            gamemangerInstance.popup_reason = "No Energy drink available buy it from shop";
            Show_popup();
            return;

        }

        if (bottleImage.fillAmount == 1.0f && !isEnergyDink)
        {
            if (!ObjectiveManager.objectManagerInstance.obj_useEnergyDrink)
            {
                ObjectiveManager.objectManagerInstance.obj_useEnergyDrink = true;
                ObjectiveManager.objectManagerInstance.isGameObjective_Clear(13, true);
            }
            
            isEnergyDink = true;
            SoloPowerUse = false;
            StartCoroutine("EnergyDnikFalse");
            StartCoroutine("EnergyDrinkBottleEffect");
            
        }
        else
        {
            gamemangerInstance.popup_reason = "wait for solo power to active the  juice agian";
            Show_popup();
            
        }
    }
    /// <summary>
    /// Stock drops only when the boost ends; both counters show it as X followed by the count.
    /// </summary>
    IEnumerator EnergyDnikFalse()
    {
        yield return new WaitForSeconds(10.0f);
        shopCartInstance.EnergyDinkRemning--;
               
        shopCartInstance.EnergyDrinkText.text = "X" + shopCartInstance.EnergyDinkRemning.ToString();
        text_gingerJuiceLeft.text ="X"+ shopCartInstance.EnergyDinkRemning.ToString();
        isEnergyDink = false;
        
    }

    /// <summary>
    /// Each second the gauge loses 15% of what is left: 1.0, 0.85, 0.7225; the tick after the boost
    /// ends sets 0.1, keeping it below full until a refill.
    /// </summary>
    IEnumerator EnergyDrinkBottleEffect()
    {
        while (isEnergyDink)
        {
            yield return new WaitForSeconds(1.0f);
            bottleImage.fillAmount -= bottleImage.fillAmount * 0.15f;
               
                if(!isEnergyDink)
                bottleImage.fillAmount = 0.1f;
        }

    }

    //Effect pedal
    public bool isFxpadel;
    private bool soloPowerPadeluse;
    public Image pedalBaseFillImage;
    public Image pedal_Image;
    public Sprite[] pedal_Sprite;
    /// <summary>
    /// Checks purchase, repair, stock and SoloPowerCouter of at least 1 in that order, each failure
    /// showing its own popup; a full pedal gauge starts a ten-second effect, otherwise the player
    /// is asked to wait.
    /// </summary>
    public void FXPadel_Click()
    {

        if (!gamemangerInstance.isGamePurchased)
        {
            gamemangerInstance.popup_reason = "Guitar effect pedal is available only upgraded version";
            Show_popup();
            return;
        
        }

        if (shopCartInstance.ispedalNeedRepaire)
        {
            gamemangerInstance.popup_reason = "repair the Guitar effect pedal from shop";
            Show_popup();
            return;
        
        }
        
        if (shopCartInstance.PadelRemningValue <= 0)
        {
            gamemangerInstance.popup_reason = "First Buy guitar effect pedal";
            Show_popup();
            return;
        
        }

        if (SoloPowerCouter < 1)
        {
            gamemangerInstance.popup_reason = "Guitar Effect pedal will be activated on orange bar";
            Show_popup();
            return;
        }

        if (SoloPowerCouter >= 1 || soloPowerPadeluse)
        {
            if (pedalBaseFillImage.fillAmount == 1.0f)
            {
                if (!ObjectiveManager.objectManagerInstance.obj_usePedal)
                {
                    ObjectiveManager.objectManagerInstance.obj_usePedal = true;
                    ObjectiveManager.objectManagerInstance.isGameObjective_Clear(13, true);
                }
                
                isFxpadel = true;
                soloPowerPadeluse = false; 
                
                {
                    StartCoroutine("FXPadelFalse");
                    StartCoroutine("PedalBaseFillEffect");
                }
                return;
            }
        }
        if (pedalBaseFillImage.fillAmount<1.0f)
        {
            gamemangerInstance.popup_reason = "wait for solo power to active the Guitar effect pedal agian";
            Show_popup();
            

         }
        
    }

    IEnumerator FXPadelFalse()
    {
        yield return new WaitForSeconds(10.0f);
        audienceManagerInstance.fansImage_Mover2.gameObject.SetActive(false);
        isFxpadel = false;
    }
    /// <summary>
    /// Each second the gauge loses 18% of what is left: 1.0, 0.82, 0.6724; once the pedal ends it
    /// is set to 0 and stays empty until a refill.
    /// </summary>
    IEnumerator PedalBaseFillEffect()
    {
        while (isFxpadel)
        {
            yield return new WaitForSeconds(1.0f);

            if (!isFxpadel)
                pedalBaseFillImage.fillAmount = 0.0f;

            pedalBaseFillImage.fillAmount -= pedalBaseFillImage.fillAmount * 0.18f;
        }

    }

   

    //Popup to show
    void Show_popup()
    {
        gamemangerInstance.text_popupReason.text = gamemangerInstance.popup_reason;
        gamemangerInstance.popup_dummy.SetActive(true);
        StartCoroutine("Hide_Popup");
    }
    IEnumerator Hide_Popup()
    {
        yield return new WaitForSeconds(2.0f);
        gamemangerInstance.text_popupReason.text = string.Empty;
        gamemangerInstance.popup_dummy.SetActive(false);
    }

    public AudienceCharcter_Manager audienceManagerInstance;
    public int actualmoney;

    public Text text_gingerJuiceLeft;
    public Sprite[] progress_Sprite;

    public List<GameObject> clone_Coin;
	public List<GameObject> charcterList = new List<GameObject> ();

    public AudioClip coin_sound;
    public AudioClip Fan_ExploidSound,Time_Sound,time_upSound,moneyBeg_sound;
	public AudioSource MiniGameSfsManager,MiniGameSfsManagerAudince; 
	public GameObject money_beg;
public GameObject coinPar;

	public Image Progress_fill;

	public GameObject PowerTimeText;
	/// <summary>
	/// Coins collected this round; at 150, 300 and 450 the falling clock is shown.
	/// </summary>
	public int Time_Conter;
	public GameObject TimerClock;
}
