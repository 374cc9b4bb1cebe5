using UnityEngine;

public class sc_m : MonoBehaviour {

	void Start () {
	}

	// Use this for initialization
	void Awake () {
		// Keeps this object alive across scene loads, so it must not be duplicated.
		DontDestroyOnLoad(this.gameObject);
	}
}
