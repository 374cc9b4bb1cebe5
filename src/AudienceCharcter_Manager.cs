using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The mini-game audience. While a round runs, a listener gathers for every 50 points scored and
/// becomes a fan; while the effects pedal is on, each brings another (audienceCharcterList_2). The
/// fans are counted in CoinCollectScript.fansCounter, which "Button_TimeOk" pays out.
/// </summary>
public class AudienceCharcter_Manager : MonoBehaviour {

	public GameManager gamemangerInstance;
	public CoinCollectScript coinCollectInstance;
	public List<GameObject> audienceCharcters = new List<GameObject>();	//the places in the crowd, on audienceGameObject
	public List<GameObject> audienceCharcterList_1 = new List<GameObject>();
	public List<GameObject> audienceCharcterList_2 = new List<GameObject>();
	public Image fansImage_Mover, fansImage_Mover2;
	private bool isObjectiveOpen;

	void Update()
	{
		// A listener that no list holds any more (a new round cleared them) leaves the crowd.
		foreach(GameObject listener in audienceCharcters)
		{
			if(listener.activeSelf && !audienceCharcterList_1.Contains(listener) && !audienceCharcterList_2.Contains(listener))
			{
				listener.SetActive(false);
			}
		}
		// The crowd waits while the objectives, tips or shop are open, and leaves when time is up.
		if(isObjectiveOpen || !gamemangerInstance.isMiniGame || (int)coinCollectInstance._Time <= 0)
		{
			return;
		}
		if(int.Parse(coinCollectInstance.scoreText.text) / 50 > audienceCharcterList_1.Count)
		{
			Gather(audienceCharcterList_1, fansImage_Mover);
			if(coinCollectInstance.isFxpadel)
			{
				Gather(audienceCharcterList_2, fansImage_Mover2);
			}
		}
	}

	void Gather(List<GameObject> audienceList, Image fansMover)
	{
		GameObject listener = audienceCharcters[(audienceCharcterList_1.Count + audienceCharcterList_2.Count) % audienceCharcters.Count];
		listener.SetActive(true);
		audienceList.Add(listener);
		fansMover.gameObject.SetActive(true);
		coinCollectInstance.fansCounter++;
		coinCollectInstance.fansCounter_Text.text = coinCollectInstance.fansCounter.ToString();
		coinCollectInstance.MiniGameSfsManagerAudince.clip = coinCollectInstance.Fan_ExploidSound;
		coinCollectInstance.MiniGameSfsManagerAudince.Play();
	}

	public void ObjectiveBtnHas_clicked()
	{
		isObjectiveOpen = true;
	}

	public void ObjectiveBtnHas_closed()
	{
		isObjectiveOpen = false;
	}
}
