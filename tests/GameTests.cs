/*
 * Tests the scene Build sets up: ad output, chunks stacking on barrier exits, health drain to game
 * over, leaf removal and slide scoring. The constructor rebuilds the scene for each test, but the
 * static score and flags carry over, so SlideScore checks the score against its own first read.
 */
using UnityEngine;
using Xunit;
using static Program;

public class GameTests
{
	public GameTests() => Build();

	[Fact]
	public void Offerwall()
	{
		var output = new System.IO.StringWriter();
		System.Console.SetOut(output);
		ads.ShowChartboost();
		ads.ShowVungle();
		Assert.Equal("Offerwall: Ads\nOfferwall: Ads\n", output.ToString());
	}

	[Fact]
	public void EndlessGround()
	{
		// An untagged collider leaves the last chunk in place.
		barrier.SendMessage("OnTriggerExit2D", new GameObject("Rock").AddComponent<Collider2D>());
		Assert.Same(background.ground[0], background.lastgameobject);
		// With two chunks of heights 4 and 6, each exit must switch chunk and stack it on the
		// other's top, adding 4 and then 6 to y in turn.
		System.Array.Resize(ref background.ground, 2);
		for (int i = 0; i < 20; i++)
		{
			var last = background.lastgameobject;
			barrier.SendMessage("OnTriggerExit2D", obstacle);
			Assert.NotSame(last, background.lastgameobject);
			Assert.Equal(last.transform.localPosition.y + last.GetComponent<Renderer>().bounds.size.y, background.lastgameobject.transform.localPosition.y);
		}
	}

	[Fact]
	public void Health()
	{
		Run(250);
		Assert.Equal(8.5f, bar.health, 3);
		Assert.Equal(bar.health / bar.healthForLabel, bar.healthslider.sliderValue);
		Run(251);
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void Leaves()
	{
		Run(45);
		Assert.NotNull(GameObject.Find("Leaf"));
		Run(10);
		Assert.Null(GameObject.Find("Leaf"));
	}

	[Fact]
	public void SlideScore()
	{
		Run(1);
		int score = PlayerController.Score;
		MoveBackground.Slide1point = true;
		Run(50);
		Assert.Equal(score + 1, PlayerController.Score);
		Assert.True(PlayerController.OneTimeOnly);
		Assert.False(MoveBackground.Slide1point);
		Assert.Equal(-2.04f, background.transform.localPosition.y, 3);
	}
}
