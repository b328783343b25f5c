using UnityEngine;
using System.Collections;

public class Leafdestroy : MonoBehaviour {

	// Use this for initialization

	IEnumerator Start() {
		
		// Each leaf removes itself one second after it is spawned.
		yield return new WaitForSeconds(1);
		GameObject.Destroy (gameObject);
		}
	
	// Update is called once per frame
	void Update () {
	
	}
}
