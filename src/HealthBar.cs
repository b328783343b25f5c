/*
 * Drains health each physics step at HealthupdateVar per second, which Start sets to 1.7, and
 * shows health divided by healthForLabel on the slider.
 */
using UnityEngine;

public class HealthBar : MonoBehaviour {
public UISlider healthslider;
	public float health;
	public float healthForLabel;
	public static float HealthupdateVar=0.3f;

	// Use this for initialization
	void Start () {
		HealthupdateVar=1.7f;
		healthslider.sliderValue=1;
	}
	
void FixedUpdate ()
	{
		health-=(Time.deltaTime)*HealthupdateVar;
		UpdateHealth();
	}
	
	
	public void UpdateHealth (){
		
		// Once health is at or below zero, this branch calls GameOver again on every later
		// FixedUpdate.
		if (health>0)
			healthslider.sliderValue=health/healthForLabel;
		else if (health<=0)
		{
			GameObject.Find("Player").GetComponent<PlayerController>().GameOver();
			 healthslider.sliderValue =health/healthForLabel;
			
			
		}
	}

}
