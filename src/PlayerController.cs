/*
 * Keeps a static score and flag; game over stops time through timeScale.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour {
	public static int Score;
	public static bool OneTimeOnly;

	public void GameOver () {
		Time.timeScale = 0;
	}
}
