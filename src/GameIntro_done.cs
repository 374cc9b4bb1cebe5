/*
 * Hides the parent 1.5 seconds after GameIntroFinish; only from scene 0 does it then free unused
 * assets, collect garbage and load scene 1.
 */
using UnityEngine;
using System.Collections;

public class GameIntro_done : MonoBehaviour {

	 
	public GameManager GameManagerInstance;


	public void GameIntroFinish ()
	{
		StartCoroutine ("DoneForWait");
		

	}

	IEnumerator DoneForWait ()
	{ 
		yield return new WaitForSeconds (1.5f);

		transform.parent.gameObject.SetActive (false);
		
			if (Application.loadedLevel == 0) {
				Resources.UnloadUnusedAssets ();
				System.GC.Collect ();
				Application.LoadLevel (1);
			}
       
	}
}
