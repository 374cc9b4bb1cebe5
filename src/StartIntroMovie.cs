/*
 * On Awake, sets the Intru_Sc preference to 1. One second later it activates the intro object and
 * enables its animator.
 */
using UnityEngine;
using System.Collections;

public class StartIntroMovie : MonoBehaviour {

	public GameObject introParent;	

	public Animator introanimator;
	

	void Awake()
	{		
		PlayerPrefs.SetInt ("Intru_Sc", 1);
		StartCoroutine("WaitandStartMovie");
	}

	IEnumerator WaitandStartMovie()
	{
		
		yield return new WaitForSeconds(1f);
		introParent.gameObject.SetActive (true);
		introanimator.enabled=true;
	}
}
