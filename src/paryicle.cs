/*
 * On Start, puts this particle system's renderer on the Particles sorting layer.
 */
using UnityEngine;

public class paryicle : MonoBehaviour {

	// Use this for initialization
	void Start () {

		var ps = GetComponent<ParticleSystem>();

		ps.GetComponent<Renderer>().sortingLayerName = "Particles";
	}
	
}
