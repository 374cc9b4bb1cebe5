using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps this GameObject and its components alive across scene loads.
/// </summary>
public class Dont : MonoBehaviour 
{

	void  Awake()
	{
		DontDestroyOnLoad(this.gameObject);
	}
	
	
	// Use this for initialization
	void Start () 
	{
	
	}
}
