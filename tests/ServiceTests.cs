/*
 * Checks the ad shower's pacing over twelve screen loads, the demo component's buttons and
 * video-reward text, the log viewer's label drawing, and the two-key dictionary's lookups. Each
 * test adds components, advances the scene with Engine.Step, and compares captured log lines,
 * drawn calls or values.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The ads, the log viewer and the two-key dictionary.</summary>
public class ServiceTests : SceneTest
{
	[Fact]
	public void AdsBetweenScreens()
	{
		// Both counters are static and kept between tests, so they are zeroed here because the
		// base constructor does not reset them.
		PribevoAdsShower.AdShowCounter = PribevoAdsShower.RateShowCounter = 0;
		Add<PribevoEngine>("PribevoEngine");
		List<int> gaps = new List<int>();
		int since = 0;
		for (int start = 1; start <= 12; start++)
		{
			log.Clear();
			Add<PribevoAdsShower>("ads");
			Engine.Step();
			since++;
			// A gap is the number of loads since the last interstitial: ads on loads 2, 4 and 5
			// give gaps 2, 2 and 1.
			if (log.Remove("PribevoEngine.ShowInterstitial")) { gaps.Add(since); since = 0; }
			// The interstitial line is removed first, so what remains must be exactly the rate
			// window on every fourth load and nothing on other loads.
			Assert.Equal(start % 4 == 0 ? new[] { "PribevoEngine.RateWindow" } : new string[0], log);
		}
		// Twelve loads need at least six interstitials, and since must be 0 or 1, so the last one
		// falls on load 11 or 12.
		Assert.True(gaps.Count >= 6 && since <= 1);
		Assert.All(gaps, gap => Assert.InRange(gap, 1, 2));
	}

	[Fact]
	public void AdsDemoButtons()
	{
		PribevoEngine engine = Add<PribevoEngine>("PribevoEngine");
		PribevoEngineExample demo = Add<PribevoEngineExample>("demo");
		demo.videoRewardText = demo.gameObject.AddComponent<UnityEngine.UI.Text>();
		string[] buttons = { "OfferWall", "MoreGames", "FacebookLogin", "FacebookInviteFriends", "ShareAllMedia", "RateWindow", "RateApp", "CancelBanner", "ShowInterstitial" };
		// The log must list the handlers in array order, with ShowBanner 2 appended last.
		foreach (string button in buttons) demo.gameObject.SendMessage(button);
		demo.ShowBanner(2);
		Assert.Equal(buttons.Append("ShowBanner 2").Select(b => "PribevoEngine." + b), log);

		demo.ShowVideoReward();
		Engine.Step();
		Assert.Equal("VIDEO NOT COMPLETED", demo.videoRewardText.text);
		demo.videoRewardText.text = "";
		// Marking completion changes no text by itself, and only the next ShowVideoReward reports
		// it.
		engine.MarkVideoRewardCompleted();
		Engine.Step();
		Assert.Equal("", demo.videoRewardText.text);
		demo.ShowVideoReward();
		Engine.Step();
		Assert.Equal("VIDEO COMPLETED", demo.videoRewardText.text);

		Assert.False(Engine.quit);
		// The Escape press takes effect on the following step, which sets the quit flag.
		Engine.Press(KeyCode.Escape);
		Engine.Step();
		Assert.True(Engine.quit);
	}

	[Fact]
	public void LogViewer_drawsTheLogLines()
	{
		GameObject viewer = Obj("Reporter");
		viewer.AddComponent<Reporter>();
		viewer.AddComponent<ReporterGUI>();
		Debug.Log("first");
		MonoBehaviour.print("second");
		Engine.Step();
		// Only Label calls are compared, in draw order, so messages from both Debug.Log and print
		// must appear.
		Assert.Equal(new[] { "first", "second" }, Engine.drawn.Where(d => d.call == "Label").Select(d => d.text));
	}

	[Fact]
	public void TwoKeyDictionary()
	{
		MultiKeyDictionary<string, int, string> names = new MultiKeyDictionary<string, int, string>();
		names["a"][1] = "x";
		Assert.Equal("x", names["a"][1]);
		Assert.True(names.ContainsKey("a", 1));
		Assert.False(names.ContainsKey("a", 2) || names.ContainsKey("b", 1) || names.ContainsKey("b"));
		// Reading a missing first key returns an empty inner map and also adds the key, which the
		// next assertion checks.
		Assert.Empty(names["c"]);
		Assert.True(names.ContainsKey("c"));
	}
}
