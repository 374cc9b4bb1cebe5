/*
 * Stores the player's music and sound choices in PlayerPrefs and applies them to the audio sources
 * and to the toggle button sprites on both the main menu and the pause panel. Awake reads the
 * stored flags, writing 1 for any that are missing, and applies them once. The four toggle
 * handlers each flip a flag, save it at once and update both sets of buttons, so the two panels
 * always match. Play_audioClip plays indexed clips only while the stored sound flag is 1.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class SfxManager : MonoBehaviour {
	
	public GameObject btn_Sound;
	public GameObject btn_Music;
	public Sprite enableSprite_music;			//music toggle enabled sprite
	public Sprite diabledSprite_music;			//music toggle disabled sprite
	public Sprite enableSprite_sound;
	public Sprite diabledSprite_sound;
	public AudioSource musicSource;
	public AudioSource musicSource_1;
	public AudioSource soundSource;
	public AudioSource MaleMiniMusic;
	public GameObject bgMusicManager_Menu;
	public GameObject bgMusicManager_Game;
	
	//for pause panel
	public GameObject btn_Sound_pause;
	public GameObject btn_Music_pause;

	public CoinCollectScript coinScript;

	/// <summary>
	/// Play_audioClip indexes into this list, so the order set in the Inspector decides which clip
	/// each index plays.
	/// </summary>
	public List <AudioClip> game_audioclip = new List<AudioClip>();		//stores autioClips

	/// <summary>
	/// The flags use 1 for on and every check compares against 1, so any other stored value, such
	/// as 0 or 2, counts as off.
	/// </summary>
	public int isSound = 1;
	public int isMusic = 1;
	
	void Awake()
	{
		// The menu background object starts active and the gameplay one inactive whatever the
		// stored music flag is; the flag only enables the AudioSources further down.
		menuBg_Enable();		//enable bg music
		gameplayBg_Disable();
		
		if(PlayerPrefs.HasKey("isMusicKey"))	//if PlayerPrefs have isMusicKey
		{
			isMusic = PlayerPrefs.GetInt("isMusicKey");	//then set isMusic with isMusicKey
		}
		else
		{
			// On first run the key is missing, so 1 is stored to make music on by default.
			PlayerPrefs.SetInt("isMusicKey", 1);
			isMusic = PlayerPrefs.GetInt("isMusicKey");
		}
		
		if(PlayerPrefs.HasKey("isSoundKey"))	//if PlayerPrefs have isSoundKey
		{
			isSound = PlayerPrefs.GetInt("isSoundKey");	//then set isSound with isSoundKey
		}
		else
		{
			// Play_audioClip reads this key directly, so it must exist; if it were missing, GetInt
			// would return 0 and no clip would play.
			PlayerPrefs.SetInt("isSoundKey", 1);
			isSound = PlayerPrefs.GetInt("isSoundKey");	//isSound is set to isSoundKey
		}

		// The menu and pause panel buttons get the same sprite, so both panels agree from the
		// start.
		if(isMusic == 1)		//set music toogle button on the main menu
		{
			btn_Music.GetComponent<Image>().sprite = enableSprite_music;
			musicSource.enabled = true;
			musicSource_1.enabled = true;
			MaleMiniMusic.enabled = true;
			btn_Music_pause.GetComponent<Image>().sprite = enableSprite_music;
		}
		else
		{
			btn_Music.GetComponent<Image>().sprite = diabledSprite_music;
			musicSource.enabled = false;
			musicSource_1.enabled = false;
			MaleMiniMusic.enabled = false;
			btn_Music_pause.GetComponent<Image>().sprite = diabledSprite_music;
		}
		
		// This branch sets only the sprites and the mini game component; soundSource keeps its
		// Inspector state, and sound effects are instead gated by the key check in Play_audioClip.
		if(isSound == 1)		//set sound toogle button on the main menu
		{
			btn_Sound.GetComponent<Image>().sprite = enableSprite_sound;
			btn_Sound_pause.GetComponent<Image>().sprite = enableSprite_sound;
			coinScript.MiniGameSfsManager.enabled = true;
		}
		else
		{
			btn_Sound.GetComponent<Image>().sprite = diabledSprite_sound;
			btn_Sound_pause.GetComponent<Image>().sprite = diabledSprite_sound;
			coinScript.MiniGameSfsManager.enabled = false;
		}
	}

	//toogle music button
	public void Button_music()
	{
		// Flips the flag, saves it at once and applies it to all three music sources and both
		// music buttons, so the pause panel shows the change too.
		if(isMusic == 1)
		{
			isMusic = 0;
			PlayerPrefs.SetInt("isMusicKey", isMusic);
			btn_Music.GetComponent<Image>().sprite = diabledSprite_music;
			musicSource.enabled = false;
			musicSource_1.enabled = false;
			MaleMiniMusic.enabled = false;
			isMusic = 0;
			PlayerPrefs.SetInt("isMusicKey", isMusic);
			btn_Music_pause.GetComponent<Image>().sprite = diabledSprite_music;
			musicSource.enabled = false;
			musicSource_1.enabled = false;
			MaleMiniMusic.enabled = false;
		}
		else
		{
			isMusic = 1;
			PlayerPrefs.SetInt("isMusicKey", isMusic);
			btn_Music.GetComponent<Image>().sprite = enableSprite_music;
			musicSource.enabled = true;
			musicSource_1.enabled = true;
			MaleMiniMusic.enabled = true;
			isMusic = 1;
			PlayerPrefs.SetInt("isMusicKey", isMusic);
			btn_Music_pause.GetComponent<Image>().sprite = enableSprite_music;
			musicSource.enabled = true;
			musicSource_1.enabled = true;
			MaleMiniMusic.enabled = true;
		}
	}
	
	//toogle sound button
	public void Button_sound()
	{
		// Same pattern for sound: soundSource, the mini game component and both sound buttons
		// follow the new flag, which is saved immediately.
		if(isSound == 1)
		{
			isSound = 0;
			PlayerPrefs.SetInt("isSoundKey", isSound);
			btn_Sound.GetComponent<Image>().sprite = diabledSprite_sound;
			soundSource.enabled = false;
			isSound = 0;
			PlayerPrefs.SetInt("isSoundKey", isSound);
			btn_Sound_pause.GetComponent<Image>().sprite = diabledSprite_sound;
			soundSource.enabled = false;
			coinScript.MiniGameSfsManager.enabled = false;
		}
		else
		{
			isSound = 1;
			PlayerPrefs.SetInt("isSoundKey", isSound);
			btn_Sound.GetComponent<Image>().sprite = enableSprite_sound;
			soundSource.enabled = true;
			isSound = 1;
			PlayerPrefs.SetInt("isSoundKey", isSound);
			btn_Sound_pause.GetComponent<Image>().sprite = enableSprite_sound;
			soundSource.enabled = true;
			coinScript.MiniGameSfsManager.enabled = true;
		}
	}
	
	//toogle music button for pause panel
	public void Button_music_pause()
	{
		// This is the pause panel twin of Button_music; toggling from either panel leaves isMusic,
		// the stored key and both sprites in the same state.
		if(isMusic == 1)
		{
			isMusic = 0;
			PlayerPrefs.SetInt("isMusicKey", isMusic);
			btn_Music_pause.GetComponent<Image>().sprite = diabledSprite_music;
			musicSource.enabled = false;
			musicSource_1.enabled = false;
            isMusic = 0;
			PlayerPrefs.SetInt("isMusicKey", isMusic);
			btn_Music.GetComponent<Image>().sprite = diabledSprite_music;
			musicSource.enabled = false;
			musicSource_1.enabled = false;
			MaleMiniMusic.enabled = false;
		}
		else
		{
			isMusic = 1;
			PlayerPrefs.SetInt("isMusicKey", isMusic);
			btn_Music_pause.GetComponent<Image>().sprite = enableSprite_music;
			musicSource.enabled = true;
			musicSource_1.enabled = true;
			isMusic = 1;
			PlayerPrefs.SetInt("isMusicKey", isMusic);
			btn_Music.GetComponent<Image>().sprite = enableSprite_music;
			musicSource.enabled = true;
			musicSource_1.enabled = true;
			MaleMiniMusic.enabled = true;
		}
	}
	
	//toogle Sound of Button for pause panel
	public void Button_sound_pause()
	{
		// This is the pause panel twin of Button_sound, and it reaches the same end state.
		if(isSound == 1)
		{
			isSound = 0;
			PlayerPrefs.SetInt("isSoundKey", isSound);
			btn_Sound_pause.GetComponent<Image>().sprite = diabledSprite_sound;
			soundSource.enabled = false;
			coinScript.MiniGameSfsManager.enabled = false;
			isSound = 0;
			PlayerPrefs.SetInt("isSoundKey", isSound);
			btn_Sound.GetComponent<Image>().sprite = diabledSprite_sound;
			soundSource.enabled = false;
			coinScript.MiniGameSfsManager.enabled = false;
		}
		else
		{
			isSound = 1;
			PlayerPrefs.SetInt("isSoundKey", isSound);
			btn_Sound_pause.GetComponent<Image>().sprite = enableSprite_sound;
			soundSource.enabled = true;
			coinScript.MiniGameSfsManager.enabled = true;
			isSound = 1;
			PlayerPrefs.SetInt("isSoundKey", isSound);
			btn_Sound.GetComponent<Image>().sprite = enableSprite_sound;
			soundSource.enabled = true;
			coinScript.MiniGameSfsManager.enabled = true;
		}
	}
	
	//function to play the sound clip at the given index
	public void Play_audioClip(int indexAt)
	{
		// Reads the stored key rather than isSound; the toggles write both together, so the two
		// agree.
		if(PlayerPrefs.GetInt("isSoundKey") == 1)
		{
			// Stopping first cuts off any clip still playing on soundSource, so effects never
			// overlap.
			stopSFX();
			// indexAt must lie within game_audioclip, for example 0 to 4 for five clips; outside
			// that range the List indexer throws ArgumentOutOfRangeException.
			soundSource.GetComponent<AudioSource>().PlayOneShot(game_audioclip[indexAt]);
		}
	}
	
	//stopping current sfx
	public void stopSFX()
	{
		soundSource.GetComponent<AudioSource>().Stop();	
	}
	
	//enable menu sound
	public void menuBg_Enable()
	{
		// Background music is switched by activating or deactivating the whole object, independent
		// of the isMusic flag.
		bgMusicManager_Menu.SetActive(true);
	}
	
	//disable menu sound
	public void menuBg_Disable()
	{
		bgMusicManager_Menu.SetActive(false);
	}
	
	//enable game sound
	public void gameplayBg_Enable()
	{
		// Awake leaves this object inactive, so gameplay music stays off until this is called.
		bgMusicManager_Game.SetActive(true);
	}
	
	//disable game sound
	public void gameplayBg_Disable()
	{
		bgMusicManager_Game.SetActive(false);
	}
}
