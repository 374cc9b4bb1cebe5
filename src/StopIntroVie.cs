/*
 * Ends the intro when StopIntro is called. In scene index 0 it frees unused assets and loads scene
 * 1 asynchronously, with a loading panel that shows the progress. In any other scene it waits 1.5
 * seconds and hides the intro. It then shows the game manager's pause and intro buttons again and
 * restores the mute state of both music sources from the game manager.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class StopIntroVie : MonoBehaviour {

	public GameObject introParent;	
	public Animator introanimator;
	public GameManager gameMangerInstance;
	public SfxManager sfx;

	public GameObject loadingPOanel;
	public Slider loaderSlider;
	public Text progressText;

	public void StopIntro()
	{
		if (Application.loadedLevel == 0)
		{

			StartCoroutine("Start_my");

		}
		else
		{
			StartCoroutine("WaitAndBackToGame");
		}



	}


	IEnumerator Start_my()
	{

		Resources.UnloadUnusedAssets();
		System.GC.Collect();
		AsyncOperation async = Application.LoadLevelAsync(1);
		loadingPOanel.SetActive(true);



		while (!async.isDone)

		{

			if (async.isDone)
			{
				loadingPOanel.SetActive(false);
			}
			loaderSlider.value = async.progress;
			// Progress is truncated to a whole percent: 0.456 becomes 45, shown as "45%".
			progressText.text = (((int)(async.progress * 100)).ToString()) + "%";

			yield return null;
		}
		yield return async;
	}

	IEnumerator WaitAndBackToGame()
	{

		yield return new WaitForSeconds(1.5f);
		introParent.SetActive(false);
		introanimator.enabled=false;
		gameMangerInstance.pauseBtn.SetActive(true);
		gameMangerInstance.introMovieBtn.SetActive(true);
		sfx.musicSource.mute = gameMangerInstance.music1IsMuteState;
		sfx.musicSource_1.mute = gameMangerInstance.music2IsMuteState;
	}
}
