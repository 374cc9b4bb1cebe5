/*
 * Tracks progress toward fourteen numbered game objectives and nine extra artist tips, marks
 * finished objectives on screen, shows a tip panel with a quote, and saves these flags to a binary
 * file. Gameplay code sets the obj_ flags and then calls isGameObjective_Clear with IsNotLoad
 * true; that swaps the objective icons, unlocks the matching tip button and shows the tip.
 * Objective_LoadData restores the flags and replays every objective check with IsNotLoad false,
 * which redraws icons and buttons without popping up tips. A tip button's sprite is its only
 * unlock state: Button_Action routes each tap through CheckUnlockFun, which compares that sprite
 * to decide between showing the tip and showing a lock message. Start must run before any of this,
 * because it sizes the quote and writer lists and fills them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

public class ObjectiveManager : MonoBehaviour
{
  
    /// <summary>
    /// Quote text for each tip, indexed by tip number 0 to 22; Start grows it to 23 entries before
    /// artist_TipTextLoad writes into it.
    /// </summary>
    public List<string> Content_List = new List<string>();
    /// <summary>
    /// Writer line for each tip, indexed the same way as Content_List so that one tip number
    /// selects both the quote and its writer.
    /// </summary>
    public List<string> WriterName_List = new List<string>();
    /// <summary>
    /// Assigned in Start, so it stays null until this component's Start has run.
    /// </summary>
    public static ObjectiveManager objectManagerInstance;
    public GameObject Objective_panal;
    /// <summary>
    /// Both lists are indexed with objectiveNumber - 1, so objectives 1 to 14 need at least 14
    /// images in each.
    /// </summary>
    public List<Image> objective_gameIcon, objective_TaskIcon;
    /// <summary>
    /// Only obj_complete and obj_taskComplete are written in this class, when an objective's
    /// conditions all hold.
    /// </summary>
    public Sprite obj_complete, obj_incomplete, obj_taskComplete, obj_taskIncomplete;

    //tasks flags
    [Header("Game objective Flags")]
    public bool obj_rehearsed;
    /// <summary>
    /// Each switch case in isGameObjective_Clear ANDs one group of these flags; for example,
    /// objective 7 needs both obj_performPub and obj_performNightClub.
    /// </summary>
    public bool obj_release, obj_joinpro, obj_Network, obj_Party, obj_DayJob, obj_loan, obj_grant, obj_payallbills, obj_payallloans, obj_PerformCoventGarden, obj_PerformBrixton;
    public bool obj_PerformShoreditch, obj_PerformLadbrokeGrove, obj_PerformLeicesterSquare, obj_PerformShepherdsBush, obj_performHighStreet, obj_performTubeStation, obj_performStudentUnion;
    public bool obj_performPub, obj_performNightClub, obj_performBigFiled, obj_performStadium, obj_buyOrganiceneryDrinkOnce, obj_buyEffectpedalonce;
    /// <summary>
    /// A counter rather than a flag: objective 11 clears only when it equals exactly 3, and a value
    /// of 2 or 4 leaves it open.
    /// </summary>
    public int obj_playminiGames3TimesinRow;
    public bool obj_playMiniGame_activateSolopower, obj_useEnergyDrink, obj_usePedal, obj_travel_tokyo, obj_travel_losangeles, obj_travel_edinburg, obj_travel_stLucia;

    /// <summary>
    /// Each OneceNN flag records that tip NN has been shown, so it is never shown again. The flags
    /// are saved, and on load they restore the unlocked sprite of buttons 14 to 22.
    /// </summary>
    [Header("Game objective Artist Tip Flags")]
    public bool Onece14ArtistTip;
    public bool Onece15ArtistTip, Onece16ArtisetTip, Onece17ArtistTip, Onece18ArtistTip, Onece19ArtistTip, Onece20ArtistTip, Onece21ArtistTip, Onece22ArtistTip;

    [Header("Extra Objective References")]
    public Sprite[] Artist_Image;
    public Image TipImage;
    public Text Tip_text, Writername;
    [HideInInspector]
    public GameManager GameManagerInstance;
    /// <summary>
    /// Saved and loaded together with the objective flags; it keeps this default of 5 when no save
    /// file exists.
    /// </summary>
    public int TipsShowDay = 5;

    public CoinCollectScript coinCollectInstance;

    // button touch objective
    [Header("Objective_TouchButton")]
    public Image[] Tip_ButtonImage;
    /// <summary>
    /// Tip_sprite[1] is the unlocked look, and CheckUnlockFun compares against it. Tip_ButtonImage
    /// needs 23 entries, one per tip index from 0 to 22.
    /// </summary>
    public Sprite[] Tip_sprite;
    public GameObject coinRainPart;

    [Header("Lock Popup References")]
    public string[] LockText;
    public GameObject Lock_popup;
    public Text Lock_Message;
    /// <summary>
    /// The tip popup panel that ArtistTipScreen opens and CloseArtistTipScreen hides. It is
    /// separate from Objective_panal, which holds the objectives list.
    /// </summary>
    public GameObject panal;

    void Start()
    {
        objectManagerInstance = this;
        // A List's indexer cannot add entries, so the loaders that write indices 0 to 22 need
        // these 23 placeholders to exist first.
        for (int i = 0; i < 23; i++)
        {
            Content_List.Add(string.Empty);
            WriterName_List.Add(string.Empty);
        }
        // These calls must follow the fill loop; run earlier, the index writes into the empty
        // lists would throw.
        artist_TipTextLoad();
        artist_writerNameLoad();
        artist_TipLockText();
    }

    public void Show_GameObjectiveScreen()
    {
        Objective_panal.SetActive(true);
    }

    #region ObjectiveTask_Action

    /// <summary>
    /// Used on load by objectives 8 and 14 to restore the unlocked sprite of tips 21 and 22 without
    /// showing the popup.
    /// </summary>
    void setAritistTip(int i)
    {
        Tip_ButtonImage[i].sprite = Tip_sprite[1];
    }
    /// <summary>
    /// Checks one objective's flags. If they all hold, it sets the objective and task icons to
    /// complete and unlocks the tip button with the same index, and it shows that tip only when
    /// IsNotLoad is true. Cases 1 to 14 keep no record of a tip already shown, so a repeated live
    /// call with the flags set shows it again. Case 15 works differently, stepping through tips 14
    /// to 22 one per call.
    /// </summary>
    public void isGameObjective_Clear(int objectiveNumber,bool IsNotLoad)
    {
        switch (objectiveNumber)
        {
            case 1:
                // Example: once rehearse, release and join are all set, icon index 0 turns
                // complete, tip button 0 unlocks, and a live call shows quote 0 with writer 0 on
                // artist image 0.
                if (obj_rehearsed && obj_release && obj_joinpro)
                {
                    if (IsNotLoad)
                    {
                        // The arguments are the quote index, the writer index and the artist image
                        // (0 or 1), which also sets the text colour.
                        ArtistTipScreen(0, 0, 0);
                    }

                    // Shifts the 1-based objective number to the 0-based icon list index.
                    objective_gameIcon[objectiveNumber - 1].sprite = obj_complete;
                    objective_TaskIcon[objectiveNumber - 1].sprite = obj_taskComplete;
                    Tip_ButtonImage[0].sprite = Tip_sprite[1];
                }
                break;
            case 2:
                if (obj_Network && obj_DayJob && obj_Party)
                {
                    if (IsNotLoad)
                    {
                        ArtistTipScreen(1, 1, 1);
                    }

                    objective_gameIcon[objectiveNumber - 1].sprite = obj_complete;
                    objective_TaskIcon[objectiveNumber - 1].sprite = obj_taskComplete;
                    Tip_ButtonImage[1].sprite = Tip_sprite[1];
                }
                break;
            case 3:
                if (obj_loan && obj_grant)
                {
                    if (IsNotLoad)
                    {
                        ArtistTipScreen(2, 2, 0);
                    }
                   
                    objective_gameIcon[objectiveNumber - 1].sprite = obj_complete;
                    objective_TaskIcon[objectiveNumber - 1].sprite = obj_taskComplete;
                    Tip_ButtonImage[2].sprite = Tip_sprite[1];
                }
                break;
            // The icon index here comes from the constant's value through objectiveNumber - 1,
            // while the tip popup and tip button 3 are fixed numbers.
            case OBJECTIVE.END_DEBT:
                if (obj_payallbills && obj_payallloans)
                {
                    if (IsNotLoad)
                    {
                        ArtistTipScreen(3, 3, 1);
                    }

                    objective_gameIcon[objectiveNumber - 1].sprite = obj_complete;
                    objective_TaskIcon[objectiveNumber - 1].sprite = obj_taskComplete;
                    Tip_ButtonImage[3].sprite = Tip_sprite[1];
                }
                break;
            case 5:
                if (obj_PerformCoventGarden && obj_PerformBrixton && obj_PerformShoreditch && obj_PerformLadbrokeGrove && obj_PerformLeicesterSquare && obj_PerformShepherdsBush)
                {
                    if (IsNotLoad)
                    {
                        ArtistTipScreen(4, 4, 0);
                    }

                    objective_gameIcon[objectiveNumber - 1].sprite = obj_complete;
                    objective_TaskIcon[objectiveNumber - 1].sprite = obj_taskComplete;
                    Tip_ButtonImage[4].sprite = Tip_sprite[1];
                }
                break;
            case 6:
                if (obj_performHighStreet && obj_performTubeStation && obj_performStudentUnion)
                {
                    if (IsNotLoad)
                    {
                        ArtistTipScreen(5, 5, 1);
                    }

                    objective_gameIcon[objectiveNumber - 1].sprite = obj_complete;
                    objective_TaskIcon[objectiveNumber - 1].sprite = obj_taskComplete;
                    Tip_ButtonImage[5].sprite = Tip_sprite[1];
                }
                break;
            case 7:
                if (obj_performNightClub && obj_performPub)
                {
                    if (IsNotLoad)
                    {
                        ArtistTipScreen(6, 6, 0);
                    }

                    objective_gameIcon[objectiveNumber - 1].sprite = obj_complete;
                    objective_TaskIcon[objectiveNumber - 1].sprite = obj_taskComplete;
                    Tip_ButtonImage[6].sprite = Tip_sprite[1];
                }
                break;
            case 8:
                // During live play, tip 21 is shown the first time this case runs, whether or not
                // the objective is complete; the flag stops it from showing again.
                if (IsNotLoad)
                {
                    if (Onece21ArtistTip!=true)
                    {
                        ArtistTipScreen(21, 21, 1); Onece21ArtistTip = true;  Tip_ButtonImage[21].sprite = Tip_sprite[1];
                    }
                }
                else
                {
                    // On load, tip 21 is only re-marked as unlocked if it was seen before.
                    if (Onece21ArtistTip)
                    {
                        setAritistTip(21);
                    }
                }

                // If both performances are already done the first time this runs live, tip 7 is
                // shown right after tip 21 on the same panel, so tip 7's text is what stays on
                // screen.
                if (obj_performBigFiled && obj_performStadium)
                {
                    if (IsNotLoad)
                    {
                       ArtistTipScreen(7, 7, 1);
                    }
                   
                    objective_gameIcon[objectiveNumber - 1].sprite = obj_complete;
                    objective_TaskIcon[objectiveNumber - 1].sprite = obj_taskComplete;
                    Tip_ButtonImage[7].sprite = Tip_sprite[1];
                }
                break;
            case 9:
                if (obj_buyOrganiceneryDrinkOnce)
                {
                   if (IsNotLoad)
                    {
                        ArtistTipScreen(8, 8, 0);
                    }
                   
                    objective_gameIcon[objectiveNumber-1].sprite = obj_complete;
                    objective_TaskIcon[objectiveNumber - 1].sprite = obj_taskComplete;
                    Tip_ButtonImage[8].sprite = Tip_sprite[1];
                }
                break;
            case 10:
                if (obj_buyEffectpedalonce)
                {
                   if (IsNotLoad)
                    {
                        ArtistTipScreen(9, 9, 1);
                    }

                    objective_gameIcon[objectiveNumber - 1].sprite = obj_complete;
                    objective_TaskIcon[objectiveNumber - 1].sprite = obj_taskComplete;
                    Tip_ButtonImage[9].sprite = Tip_sprite[1];
                }
                break;
            case 11:
                // The comparison is equality, so only a counter of exactly 3 clears this
                // objective.
                if (obj_playminiGames3TimesinRow==3)
                {
                    // Objectives 11 to 13 can clear during a mini game, so the coin game is paused
                    // while the tip is open; CloseArtistTipScreen clears the flag.
                    // GameManagerInstance is hidden in the Inspector and must be assigned before
                    // these cases run.
                    if (GameManagerInstance.isMiniGame)
                    {
                        coinCollectInstance.TimeFlagForGamePause = true;
                    }
                   
                    if (IsNotLoad)
                    {
                        ArtistTipScreen(10, 10, 0);
                    }

                    objective_gameIcon[objectiveNumber - 1].sprite = obj_complete;
                    objective_TaskIcon[objectiveNumber - 1].sprite = obj_taskComplete;
                    Tip_ButtonImage[10].sprite = Tip_sprite[1];
                }
                break;
            case 12:
                if (obj_playMiniGame_activateSolopower)
                {
                    if (GameManagerInstance.isMiniGame)
                    {
                        coinCollectInstance.TimeFlagForGamePause = true;
                    }

                    if (IsNotLoad)
                    {
                        ArtistTipScreen(11, 11, 1);
                    }

                    objective_gameIcon[objectiveNumber - 1].sprite = obj_complete;
                    objective_TaskIcon[objectiveNumber - 1].sprite = obj_taskComplete;
                    Tip_ButtonImage[11].sprite = Tip_sprite[1];
                }
                break;
            case 13:
                if (obj_usePedal && obj_useEnergyDrink)
                {
                    if (GameManagerInstance.isMiniGame)
                    {
                        coinCollectInstance.TimeFlagForGamePause = true;
                    }
                   
                    if (IsNotLoad)
                    {
                        ArtistTipScreen(12, 12, 1);
                    }

                    objective_gameIcon[objectiveNumber - 1].sprite = obj_complete;
                    objective_TaskIcon[objectiveNumber - 1].sprite = obj_taskComplete;
                    Tip_ButtonImage[12].sprite = Tip_sprite[1];
                }
                break;
            case 14:
                // Works like case 8, using tip 22 and Onece22ArtistTip.
                if (IsNotLoad)
                {
                    if (Onece22ArtistTip != true)
                    {
                        ArtistTipScreen(22, 22, 0); Onece22ArtistTip = true; Tip_ButtonImage[22].sprite = Tip_sprite[1];
                    }
                }
                else
                {
                    if (Onece22ArtistTip)
                    {
                        setAritistTip(22);
                    }
                }

                if (obj_travel_tokyo && obj_travel_stLucia && obj_travel_losangeles && obj_travel_edinburg)
                {
                    if (IsNotLoad)
                    {
                        ArtistTipScreen(13, 13, 0);
                    }
                    
                    objective_gameIcon[objectiveNumber - 1].sprite = obj_complete;
                    objective_TaskIcon[objectiveNumber - 1].sprite = obj_taskComplete;
                    Tip_ButtonImage[13].sprite = Tip_sprite[1];
                }
                break;
            case 15:
                // Ignores IsNotLoad and is not called by the load loop. Each call shows the first
                // tip from 14 to 22 not yet seen and marks it. Example: with the flags for 14, 15
                // and 16 set, a call shows tip 17 and sets Onece17ArtistTip. Once all nine are
                // set, a call does nothing.
                if (Onece14ArtistTip != true)
                {
                    ArtistTipScreen(14, 14, 1);  Onece14ArtistTip = true;

                    Tip_ButtonImage[14].sprite = Tip_sprite[1];
                   
                }
                else if(Onece15ArtistTip != true)
                {
                    ArtistTipScreen(15, 15, 0);  Onece15ArtistTip = true;

                    Tip_ButtonImage[15].sprite = Tip_sprite[1];
                   
                }
                else if (Onece16ArtisetTip != true)
                {
                    ArtistTipScreen(16, 16, 0);  Onece16ArtisetTip = true;

                    Tip_ButtonImage[16].sprite = Tip_sprite[1];
                   
                }
                else if (Onece17ArtistTip != true)
                {
                    ArtistTipScreen(17, 17, 1);  Onece17ArtistTip = true;

                    Tip_ButtonImage[17].sprite = Tip_sprite[1];
                  
                }
                else if (Onece18ArtistTip != true)
                {
                    ArtistTipScreen(18, 18, 0);  Onece18ArtistTip = true;

                    Tip_ButtonImage[18].sprite = Tip_sprite[1];

                }
                else if (Onece19ArtistTip != true)
                {
                    ArtistTipScreen(19, 19, 1);  Onece19ArtistTip = true;

                    Tip_ButtonImage[19].sprite = Tip_sprite[1];
                   
                }
                else if (Onece20ArtistTip != true)
                {
                    ArtistTipScreen(20, 20, 0);  Onece20ArtistTip = true;

                    Tip_ButtonImage[20].sprite = Tip_sprite[1];
                   
                }
                else if (Onece21ArtistTip != true)
                {
                    // Reached only if tip 21 was not already shown by objective 8; otherwise the
                    // chain goes on to tip 22.
                    ArtistTipScreen(21, 21, 1);  Onece21ArtistTip = true;

                    Tip_ButtonImage[21].sprite = Tip_sprite[1];
                   
                }
                else if (Onece22ArtistTip != true)
                {
                    ArtistTipScreen(22, 22, 0);  Onece22ArtistTip = true;
                   
                    Tip_ButtonImage[22].sprite = Tip_sprite[1];
                   
                }
                break;
        }
    }

    #endregion

    #region Objective_ArtistTip_SaveLoad

    /// <summary>
    /// Writes every objective flag, the tip-seen flags and TipsShowDay into one ObjectiveAchiveData
    /// and serializes it to ObjectiveData.dat under persistentDataPath. A new flag has to be added
    /// both here and in Objective_LoadData, or it will not persist.
    /// </summary>
    public void Objective_SaveData()
    {
        BinaryFormatter b = new BinaryFormatter();
        // File.Create replaces any earlier save, so each save is a full snapshot, not an append.
        FileStream fileStream = File.Create(Application.persistentDataPath + "/ObjectiveData.dat");
        ObjectiveAchiveData objectiveDataSave = new ObjectiveAchiveData();

        objectiveDataSave.Data_rehearsed = obj_rehearsed;
        objectiveDataSave.Data_release = obj_release;
        objectiveDataSave.Data_joinpro = obj_joinpro;
        objectiveDataSave.Data_Network = obj_Network;
        objectiveDataSave.Data_Party = obj_Party;
        objectiveDataSave.Data_DayJob = obj_DayJob;
        objectiveDataSave.Data_loan = obj_loan;
        objectiveDataSave.Data_grant = obj_grant;
        objectiveDataSave.Data_payallbills = obj_payallbills;
        objectiveDataSave.Data_payallloans = obj_payallloans;
        objectiveDataSave.Data_PerformCoventGarden = obj_PerformCoventGarden;
        objectiveDataSave.Data_PerformBrixton = obj_PerformBrixton;
        objectiveDataSave.Data_PerformShoreditch = obj_PerformShoreditch;
        objectiveDataSave.Data_PerformLadbrokeGrove = obj_PerformLadbrokeGrove;
        objectiveDataSave.Data_PerformLeicesterSquare = obj_PerformLeicesterSquare;
        objectiveDataSave.Data_PerformShepherdsBush = obj_PerformShepherdsBush;
        objectiveDataSave.Data_performHighStreet = obj_performHighStreet;
        objectiveDataSave.Data_performTubeStation = obj_performTubeStation;
        objectiveDataSave.Data_performStudentUnion = obj_performStudentUnion;
        objectiveDataSave.Data_performPub = obj_performPub;
        objectiveDataSave.Data_performNightClub = obj_performNightClub;
        objectiveDataSave.Data_performStadium = obj_performStadium;
        objectiveDataSave.Data_performBigFiled = obj_performBigFiled;
        objectiveDataSave.Data_buyOrganiceneryDrinkOnce = obj_buyOrganiceneryDrinkOnce;
        objectiveDataSave.Data_buyEffectpedalonce = obj_buyEffectpedalonce;
        objectiveDataSave.Data_playminiGames3TimesinRow = obj_playminiGames3TimesinRow;
        objectiveDataSave.Data_playMiniGame_activateSolopower = obj_playMiniGame_activateSolopower;
        objectiveDataSave.Data_useEnergyDrink = obj_useEnergyDrink;
        objectiveDataSave.Data_usePedal = obj_usePedal;
        objectiveDataSave.Data_travel_tokyo = obj_travel_tokyo;
        objectiveDataSave.Data_travel_losangeles = obj_travel_losangeles;
        objectiveDataSave.Data_travel_edinburg = obj_travel_edinburg;
        objectiveDataSave.Data_travel_stLucia = obj_travel_stLucia;

        objectiveDataSave.Data_14ArtistTip = Onece14ArtistTip;
        objectiveDataSave.Data_15ArtistTip = Onece15ArtistTip;
        objectiveDataSave.Data_16ArtisetTip = Onece16ArtisetTip;
        objectiveDataSave.Data_17ArtistTip = Onece17ArtistTip;
        objectiveDataSave.Data_18ArtistTip = Onece18ArtistTip;
        objectiveDataSave.Data_19ArtistTip = Onece19ArtistTip;
        objectiveDataSave.Data_20ArtistTip = Onece20ArtistTip;
        objectiveDataSave.Data_21ArtistTip = Onece21ArtistTip;
        objectiveDataSave.Data_22ArtistTip = Onece22ArtistTip;

        objectiveDataSave.Data_TipsShowDay = TipsShowDay;
        // The finally block closes the file even when Serialize throws.
        try { b.Serialize(fileStream, objectiveDataSave); }
        finally { fileStream.Close(); }
    }

    /// <summary>
    /// Reads the save back and copies each field onto this component, then redraws icons and tip
    /// buttons. With no file, every flag keeps its current value.
    /// </summary>
    public void Objective_LoadData()
    {
        if (File.Exists(Application.persistentDataPath + "/ObjectiveData.dat"))
        {
            BinaryFormatter b = new BinaryFormatter();
            // The binder accepts only the ObjectiveAchiveData type, so a file naming any other
            // type fails during Deserialize.
            b.Binder = new ObjectiveDataBinder();
            FileStream fileStream = File.Open(Application.persistentDataPath + "/ObjectiveData.dat", FileMode.Open);
            ObjectiveAchiveData objectiveDataLoad;
            // If deserializing throws, the stream is still closed. The exception then leaves this
            // method before any field below is assigned, so the in-memory flags stay as they were.
            try { objectiveDataLoad = (ObjectiveAchiveData)b.Deserialize(fileStream); }
            finally { fileStream.Close(); }

            obj_rehearsed = objectiveDataLoad.Data_rehearsed;
            obj_release = objectiveDataLoad.Data_release;
            obj_joinpro = objectiveDataLoad.Data_joinpro;
            obj_Network = objectiveDataLoad.Data_Network;
            obj_Party = objectiveDataLoad.Data_Party;
            obj_DayJob = objectiveDataLoad.Data_DayJob;
            obj_loan = objectiveDataLoad.Data_loan;
            obj_grant = objectiveDataLoad.Data_grant;
            obj_payallbills = objectiveDataLoad.Data_payallbills;
            obj_payallloans = objectiveDataLoad.Data_payallloans;
            obj_PerformCoventGarden = objectiveDataLoad.Data_PerformCoventGarden;
            obj_PerformBrixton = objectiveDataLoad.Data_PerformBrixton;
            obj_PerformShoreditch = objectiveDataLoad.Data_PerformShoreditch;
            obj_PerformLadbrokeGrove = objectiveDataLoad.Data_PerformLadbrokeGrove;
            obj_PerformLeicesterSquare = objectiveDataLoad.Data_PerformLeicesterSquare;
            obj_PerformShepherdsBush = objectiveDataLoad.Data_PerformShepherdsBush;
            obj_performHighStreet = objectiveDataLoad.Data_performHighStreet;
            obj_performTubeStation = objectiveDataLoad.Data_performTubeStation;
            obj_performStudentUnion = objectiveDataLoad.Data_performStudentUnion;
            obj_performPub = objectiveDataLoad.Data_performPub;
            obj_performNightClub = objectiveDataLoad.Data_performNightClub;
            obj_performStadium = objectiveDataLoad.Data_performStadium;
            obj_performBigFiled = objectiveDataLoad.Data_performBigFiled;
            obj_buyOrganiceneryDrinkOnce = objectiveDataLoad.Data_buyOrganiceneryDrinkOnce;
            obj_buyEffectpedalonce = objectiveDataLoad.Data_buyEffectpedalonce;
            obj_playminiGames3TimesinRow = objectiveDataLoad.Data_playminiGames3TimesinRow;
            obj_playMiniGame_activateSolopower = objectiveDataLoad.Data_playMiniGame_activateSolopower;
            obj_useEnergyDrink = objectiveDataLoad.Data_useEnergyDrink;
            obj_usePedal = objectiveDataLoad.Data_usePedal;
            obj_travel_tokyo = objectiveDataLoad.Data_travel_tokyo;
            obj_travel_losangeles = objectiveDataLoad.Data_travel_losangeles;
            obj_travel_edinburg = objectiveDataLoad.Data_travel_edinburg;
            obj_travel_stLucia = objectiveDataLoad.Data_travel_stLucia;

           Onece14ArtistTip = objectiveDataLoad.Data_14ArtistTip;
            Onece15ArtistTip = objectiveDataLoad.Data_15ArtistTip;
            Onece16ArtisetTip = objectiveDataLoad.Data_16ArtisetTip;
            Onece17ArtistTip = objectiveDataLoad.Data_17ArtistTip;
            Onece18ArtistTip = objectiveDataLoad.Data_18ArtistTip;
            Onece19ArtistTip = objectiveDataLoad.Data_19ArtistTip;
            Onece20ArtistTip = objectiveDataLoad.Data_20ArtistTip;
            Onece21ArtistTip = objectiveDataLoad.Data_21ArtistTip;
            Onece22ArtistTip = objectiveDataLoad.Data_22ArtistTip;

            TipsShowDay = objectiveDataLoad.Data_TipsShowDay;

            // Runs after every flag is assigned, because both refresh methods read the flags to
            // decide which sprites to set.
            setObjectiveCompeleImage();
            setObjectiveExtraImage();
        }
        else
        {
            Debug.Log(" Else File  Not Exists");
        }
    }
    /// <summary>
    /// Replays objectives 1 to 14 with IsNotLoad false, so finished objectives get their icons and
    /// buttons back without any popup. Objective 15 is left out because that case would show a tip.
    /// </summary>
    void setObjectiveCompeleImage()
    {
        for (int i = 1; i <= 14; i++)
        {
            isGameObjective_Clear(i, false);
        }
    }
    /// <summary>
    /// Restores the unlocked sprite of buttons 14 to 22 from the tip-seen flags. Tips 21 and 22 are
    /// also restored inside objectives 8 and 14 of the replay; setting the same sprite twice has no
    /// further effect.
    /// </summary>
    void setObjectiveExtraImage()
    {
        if (Onece14ArtistTip)
        { Tip_ButtonImage[14].sprite = Tip_sprite[1]; }
        if (Onece15ArtistTip)
        { Tip_ButtonImage[15].sprite = Tip_sprite[1]; }
        if (Onece16ArtisetTip)
        { Tip_ButtonImage[16].sprite = Tip_sprite[1]; }
        if (Onece17ArtistTip)
        { Tip_ButtonImage[17].sprite = Tip_sprite[1]; }
        if (Onece18ArtistTip)
        { Tip_ButtonImage[18].sprite = Tip_sprite[1]; }
        if (Onece19ArtistTip)
        { Tip_ButtonImage[19].sprite = Tip_sprite[1]; }
        if (Onece20ArtistTip)
        { Tip_ButtonImage[20].sprite = Tip_sprite[1]; }
        if (Onece21ArtistTip)
        { Tip_ButtonImage[21].sprite = Tip_sprite[1]; }
        if (Onece22ArtistTip)
        { Tip_ButtonImage[22].sprite = Tip_sprite[1]; }
    }
    #endregion

    #region Content and WriterName Load

    /// <summary>
    /// Indices 0 to 13 hold the tips of objectives 1 to 14, in order; 14 to 22 hold the tips shown
    /// by objective 15, with 21 and 22 also reachable from objectives 8 and 14.
    /// </summary>
    public void artist_TipTextLoad()
    {
        Content_List[0] = @"""Not everyone in the music industry that gives you a hard time is your enemy. Sometimes the truth hurts, but mostly it's good for you.""";//0
        Content_List[1] = @"""Good Or bad outcomes they're all useful."""; //1
        Content_List[2] = @"""Aside from being confident and talented musicians, you also have to be disciplined and dedicated."""; //2
        Content_List[3] = @"""In the music industry you have to communicate, get on the same page and if things don't work, let go and move on. """; //3
        Content_List[4] = @"""When things don't seem to go your way, it's not always so bad.it ultimately creates a desire to do things your way and that eventually pays off."""; //4
        Content_List[5] = @"""In the process of songwriting, it's important to feel safe enough to show your true self and be vulnerable, and the same goes for performing and rehearsing too."""; //5
        Content_List[6] = @"""You get the gig by being punctual, well-dressed and reliable, and not by having a massive ego."""; //6
        Content_List[7] = @"""As a musician, always think of failure as a test of strenght."""; //7
        Content_List[8] = @"""Being in the music industry you have to learn about overcoming your fears, accepting yourself and being more considerate to others."""; //8
        Content_List[9] = @"""Just being a good person, with good energy and charisma can get you very far in the music industry."""; //9
        Content_List[10] = @"""The amazing thing is the connection between the artist and society."""; //10
        Content_List[11] = @"""Be polite, on time and the person they want to hire again and again. Stay humble and happy!"""; //11
        Content_List[12] = @"""Let any bitchin and criticism roll off you and just keep going."""; //12
        Content_List[13] = @"""Surround yourself with people you care about."""; //13
        Content_List[14] = @"""If you want to make a living out of your music, then you need to have the rigour and focus of any serious business."""; //14
        Content_List[15] = @"""There is no point making music if you don't have a way to get your music to your customer."""; //15
        Content_List[16] = @"""Even if you're not great to start with, you've got to throw yourself in and practice like crazy without caring about looking weird or not being perfect."""; //16
        Content_List[17] = @"""Stop knocking on doors. The only way to succeed is to build your own door, then go on through."""; //17
        Content_List[18] = @"""Anything is possible if you work hard and consistently enough."""; //18
        Content_List[19] = @"""Examining what we really think of ourselves and our expriences can allow for the clarification and processing of success and disasters as we  keep our thoughts mindful congruent and supportive."""; //19
        Content_List[20] = @"""In the music Industry there are no guarantees."""; //20
        Content_List[21] = @"""Stay open to positive critique, but make your own choices."""; //21
        Content_List[22] = @"""Create your own idea of achievement, follow things through to their natural conclusion and be thankful to those that help you along the way."""; //22
    }
    /// <summary>
    /// Each entry pairs with the Content_List entry at the same index; every caller passes the same
    /// number for both.
    /// </summary>
    public void artist_writerNameLoad()
    {
        WriterName_List[0] = "-Quillmore";
        WriterName_List[1] = "-Quillmore";
        WriterName_List[2] = "-Captain Teal";
        WriterName_List[3] = "-Quillmore";
        WriterName_List[4] = "-Quillmore";
        WriterName_List[5] = "-Vella";
        WriterName_List[6] = "-Tom Barley";
        WriterName_List[7] = "-Greta Holm";
        WriterName_List[8] = "-Quillmore";
        WriterName_List[9] = "-Ravi Kestrel";
        WriterName_List[10] = "-Dunmoor";
        WriterName_List[11] = "-Lia Farrow";
        WriterName_List[12] = "-Ned Cassar";
        WriterName_List[13] = "-Vella";
        WriterName_List[14] = "-Tom Barley";
        WriterName_List[15] = "-Tom Barley";
        WriterName_List[16] = "-Quillmore";
        WriterName_List[17] = "-Owen Tully";
        WriterName_List[18] = "-Quillmore";
        WriterName_List[19] = "-Rob Fenwick";
        WriterName_List[20] = "-Quillmore";
        WriterName_List[21] = "-Quillmore";
        WriterName_List[22] = "-Quillmore";
    }
    /// <summary>
    /// Entry i is the lock message for objective i + 1's tip button. Buttons 15 to 22 reuse entries
    /// 0 to 7, and button 23 uses entry 13.
    /// </summary>
    void artist_TipLockText()
    {
        LockText[0] = "Perform rehease, release and join PRO";
        LockText[1] = "Perform Network, party, work day job";
        LockText[2] = "First Get a loan, apply for a grant";
        LockText[3] = "First Pay off all your bills and loans";
        LockText[4] = "Perform all over London";
        LockText[5] = "Perform at high street, tube station and student union";
        LockText[6] = "Perform at pub and night club";
        LockText[7] = "Perform at big field and stadium";
        LockText[8] = "Visit the shop and buy organic energy drink";
        LockText[9] = "Visit the shop and buy effects pedal";
        LockText[10] = "Play minigame 3 times in a row";
        LockText[11] = "Play minigame and activate solo power";
        LockText[12] = "use energy drink and activate effects pedal";
        LockText[13] = "Travel to Tokyo, Los Angeles, Edinburgh and St. Lucia";
    }
    /// <summary>
    /// Opens the tip panel together with the coin rain effect, then fills the quote, the writer and
    /// the artist picture. Artist_Image needs indices 0 and 1.
    /// </summary>
    public void ArtistTipScreen(int context_no, int Artist_no, int imageNo)
    {
        panal.SetActive(true);
        coinRainPart.SetActive(true);
        // Image 1 gets black text; any other image number takes the else branch, which sets every
        // colour channel to its highest value.
        if(imageNo==1)
        {
            Tip_text.color = new Color(0f, 0f, 0f);
            Writername.color = new Color(0f, 0f, 0f);
        }
        else
        {
            Tip_text.color = new Color(255f, 255f, 255f);
            Writername.color = new Color(255f, 255f, 255f);
        }
        TipImage.sprite = Artist_Image[imageNo];
        Tip_text.text = Content_List[context_no];
        Writername.text = WriterName_List[Artist_no];
    }
    /// <summary>
    /// Clears the mini-game pause that objectives 11 to 13 set, then hides the panel.
    /// GameManagerInstance must be assigned before this is called.
    /// </summary>
    public void CloseArtistTipScreen()
    {
        if (GameManagerInstance.isMiniGame)
        {
            coinCollectInstance.TimeFlagForGamePause = false;
        }
        panal.SetActive(false);
    }

    #endregion

    #region Artist Tip Button Action

    /// <summary>
    /// The unlock test compares sprite references: a button counts as unlocked only while its image
    /// holds exactly Tip_sprite[1]. If it is locked, lock message textno shows for two seconds.
    /// </summary>
    void CheckUnlockFun(int context_no, int Artist_no, int imageNo,int textno)
    {
        if(Tip_ButtonImage[context_no].sprite == Tip_sprite[1])
        {
            ArtistTipScreen(context_no, Artist_no, imageNo);
        }
        else
        {
            Lock_Message.text = LockText[textno];
            Lock_popup.SetActive(true);
            // Started by name so it can run on this MonoBehaviour; each tap on a locked button
            // starts its own two-second timer.
            StartCoroutine("WaitTimeforPopup");
        }
    }
    IEnumerator WaitTimeforPopup()
    {
        yield return new WaitForSeconds(2f);
        Lock_popup.SetActive(false);
    }
    /// <summary>
    /// Maps a button name to its tip, writer, image and lock message. Example: "Button_tip16" shows
    /// tip 15 with image 0 once unlocked, and otherwise lock message 1. An unknown name matches no
    /// case and does nothing.
    /// </summary>
    public void Button_Action(string TaskName)
    {
        switch (TaskName)
        {
            case "Button_tip1": CheckUnlockFun(0, 0, 0, 0);
                break;
            case "Button_tip2": CheckUnlockFun(1, 1, 1, 1);
                break;
            case "Button_tip3": CheckUnlockFun(2, 2, 0, 2);
                break;
            case "Button_tip4": CheckUnlockFun(3, 3, 1, 3);
                break;
            case "Button_tip5": CheckUnlockFun(4, 4, 0, 4);
                break;
            case "Button_tip6": CheckUnlockFun(5, 5, 1, 5);
                break;
            case "Button_tip7": CheckUnlockFun(6, 6, 0, 6);
                break;
            case "Button_tip8": CheckUnlockFun(7, 7, 1, 7);
                break;
            case "Button_tip9": CheckUnlockFun(8, 8, 0, 8);
                break;
            case "Button_tip10": CheckUnlockFun(9, 9, 1, 9);
                break;
            case "Button_tip11": CheckUnlockFun(10, 10, 0, 10);
                break;
            case "Button_tip12": CheckUnlockFun(11, 11, 1, 11);
                break;
            case "Button_tip13": CheckUnlockFun(12, 12, 1, 12);
                break;
            case "Button_tip14": CheckUnlockFun(13, 13, 0, 13);
                break;
            // Buttons 15 to 22 reuse the lock messages of objectives 1 to 8 (entries 0 to 7).
            case "Button_tip15": CheckUnlockFun(14, 14, 1, 0);
                break;
            case "Button_tip16": CheckUnlockFun(15, 15, 0, 1);
                break;
            case "Button_tip17": CheckUnlockFun(16, 16, 0, 2);
                break;
            case "Button_tip18": CheckUnlockFun(17, 17, 1, 3);
                break;
            case "Button_tip19": CheckUnlockFun(18, 18, 0, 4);
                break;
            case "Button_tip20": CheckUnlockFun(19, 19, 1, 5);
                break;
            case "Button_tip21": CheckUnlockFun(20, 20, 0, 6);
                break;
            case "Button_tip22": CheckUnlockFun(21, 21, 1, 7);
                break;
            // Tip 23 (index 22) borrows the travel objective's lock message, because objective 14
            // is one of the two places that unlock it.
            case "Button_tip23": CheckUnlockFun(22, 22, 0, 13);
                break;
        }
    }
    #endregion

}

/// <summary>
/// Limits BinaryFormatter, during Objective_LoadData, to building the single save type.
/// </summary>
sealed class ObjectiveDataBinder : SerializationBinder
{
    public override Type BindToType(string assemblyName, string typeName)
    {
        // Compares only the full type name; the assembly name written in the file is ignored.
        if (typeName == typeof(ObjectiveAchiveData).FullName)
        {
            return typeof(ObjectiveAchiveData);
        }
        // Every other type name stops deserialization with this exception, which propagates out of
        // Objective_LoadData.
        throw new SerializationException("Unexpected type in objective data: " + typeName);
    }
}
