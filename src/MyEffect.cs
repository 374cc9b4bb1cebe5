/*
 * While act is set, restarts a one-second fade of imageSprite to transparent every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class MyEffect : MonoBehaviour {

	public Image imageSprite;
	private bool act;

	public void Actstart()
	{
		act = true;
	}
	public void ActStop()
	{
		act = false;
	}
		
	public void Update()
	{
		if(act)
		{
			imageSprite.CrossFadeAlpha (0.0f,1.0f, false);
		}
	}
}
