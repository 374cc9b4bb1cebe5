/*
 * Slides a UI panel in from the left whenever it is enabled. Awake takes the panel's starting
 * anchored position as the centre, sets left and right points 1800 units to each side, and parks
 * the panel on the left. OnEnable then moves it to the centre, and OnDisable puts it back on the
 * left so the next enable slides in again.
 */
using UnityEngine;
using System.Collections;

public class Gamepanel_anim : MonoBehaviour {

	public Vector2 leftPos ;
	public Vector2 centrePos;
	public Vector2 rightPos;

	void Awake()
	{
		Vector2 tempPos = gameObject.GetComponent<RectTransform> ().anchoredPosition;
		centrePos = tempPos;
		leftPos= new Vector2 (tempPos.x-1800f,tempPos.y);
		rightPos= new Vector2 (tempPos.x+1800f,tempPos.y);
		gameObject.GetComponent<RectTransform> ().anchoredPosition = leftPos;
	}
	void OnEnable()
	{
		StartCoroutine ("MoveEnable");
	}

	IEnumerator MoveEnable()
	{
		// After a 0.25 second pause the panel moves 100 units right per frame. Starting 1800 units
		// left, it arrives in 18 frames, and the final check snaps it exactly onto the centre.
		yield return new WaitForSeconds(0.25f);
		while(gameObject.GetComponent<RectTransform> ().anchoredPosition.x < centrePos.x)
		{
			Vector2 tempPos=gameObject.GetComponent<RectTransform> ().anchoredPosition;
			tempPos.x+=100f;
			gameObject.GetComponent<RectTransform> ().anchoredPosition =tempPos;
			yield return null;

			if(gameObject.GetComponent<RectTransform> ().anchoredPosition.x >= centrePos.x)
			{
				gameObject.GetComponent<RectTransform> ().anchoredPosition = centrePos;
				yield break;
			}
			
			
		}
	}  

	void OnDisable()
	{
		gameObject.GetComponent<RectTransform> ().anchoredPosition = leftPos;

	}
	IEnumerator MoveDisable()
	{

		while(gameObject.GetComponent<RectTransform> ().anchoredPosition.x < rightPos.x)
		{			
			Vector2 tempPos=gameObject.GetComponent<RectTransform> ().anchoredPosition;
			tempPos.x+=100f;
			gameObject.GetComponent<RectTransform> ().anchoredPosition =tempPos;
			yield return null;
			
			if(gameObject.GetComponent<RectTransform> ().anchoredPosition.x >= rightPos.x)
			{
				gameObject.GetComponent<RectTransform> ().anchoredPosition = leftPos;
				yield break;
			}
			
			
			
		}

	}  
}
