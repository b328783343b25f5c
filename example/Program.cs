// The engine's part: the scene and its frames.
using UnityEngine;

/// <summary>
/// Builds a game scene and drives it frame by frame. Build clears the global object list and
/// attaches each component through Add, which runs its Awake at once. Main then repeats a round of
/// 99 frames, an obstacle leaving the barrier, a slide request and one more frame, and prints the
/// state after each round.
/// </summary>
public static class Program
{
	public static HealthBar bar;
	public static Createbackground background;
	public static BarrierCheck barrier;
	public static Collider2D obstacle;
	public static AdsController ads;

	/// <summary>
	/// The tag is set before AddComponent, so Awake already sees it.
	/// </summary>
	static T Add<T>(string name, string tag = null) where T : Component, new() => new GameObject(name) { tag = tag }.AddComponent<T>();
	/// <summary>
	/// Runs exactly frames steps of 0.02 s, and none for zero or less.
	/// </summary>
	public static void Run(int frames) { while (frames-- > 0) GameObject.Step(0.02f); }

	public static void Build()
	{
		GameObject.scene.Clear();
		// Only timeScale is reset here; the static score and flags on PlayerController and
		// MoveBackground keep their values.
		Time.timeScale = 1;
		Add<PlayerController>("Player");
		bar = Add<HealthBar>("HealthBar");
		bar.healthslider = Add<UISlider>("Slider");
		bar.health = bar.healthForLabel = 17;
		background = Add<Createbackground>("Background", "background");
		background.gameObject.AddComponent<MoveBackground>();
		background.ground = new GameObject[3];
		for (int i = 0; i < 3; i++)
		{
			var chunk = Add<Renderer>("Ground" + i);
			chunk.bounds.size.y = 4 + 2 * i;
			chunk.gameObject.SetActive(i == 0);
			background.ground[i] = chunk.gameObject;
		}
		background.lastgameobject = background.ground[0];
		barrier = Add<BarrierCheck>("Barrier");
		obstacle = Add<Collider2D>("Obstacle", "obstacle");
		Add<Leafdestroy>("Leaf");
		ads = Add<AdsController>("Ads");
	}

	static void Main()
	{
		Build();
		ads.ShowChartboost();
		ads.ShowVungle();
		for (int t = 2; t <= 10; t += 2)
		{
			Run(99);
			barrier.SendMessage("OnTriggerExit2D", obstacle);
			MoveBackground.Slide1point = true;
			Run(1);
			var chunk = background.lastgameobject;
			System.Console.WriteLine($"t {t} health {bar.health:0.0} slider {bar.healthslider.sliderValue:0.00} score {PlayerController.Score} chunk {chunk.name} y {chunk.transform.localPosition.y} leaf {GameObject.Find("Leaf") != null} timeScale {Time.timeScale}");
		}
	}
}
