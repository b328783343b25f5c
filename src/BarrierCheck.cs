/*
 * Requests a new background chunk whenever an obstacle-tagged collider exits this trigger.
 */
using UnityEngine;

public class BarrierCheck : MonoBehaviour {

	void OnTriggerExit2D(Collider2D c)
	{
		if(c.tag == "obstacle")
		{
			GameObject.FindWithTag("background").GetComponent<Createbackground>().createchunk();
		}
	}
}
