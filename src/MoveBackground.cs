/*
 * Scrolls this object along its local y axis each frame and turns the static Slide1point flag into
 * one score point.
 */
using UnityEngine;

public class MoveBackground : MonoBehaviour {
	public float speed = 2f;
	public float horizontalDirection = -1f;
	public static bool Slide1point=false;
	
	void Start()
	{ 
		Slide1point=false;

	}
	

	
	
	void Update () {
		if (Slide1point)
		{
			PlayerController.OneTimeOnly=true;
			PlayerController.Score+=1;
			Slide1point=false;
		}
		transform.Translate(new Vector3(0,speed*horizontalDirection*Time.deltaTime,0));
	}
}
