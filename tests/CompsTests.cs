/*
 * Runs the butterfish and deep competitions through typed commands and direct Comps.Competition
 * calls, then checks the ranking, the clock, the prize and medal, and what reaches Play Games.
 * Tests cut the clock short by setting minutes and seconds, then run frames until it expires.
 * PlayGamesPlatform.Instance is static, so the reporting test clears its tables before it starts.
 */
using System;
using System.IO;
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using Xunit;

/// <summary>Competitions, achievements and leaderboards.</summary>
public class CompsTests : FishPlay
{
	[Fact]
	public void AButterfishCompetitionCountsTheCatchAndEndsWhenTheClockRunsOut()
	{
		NewGame();
		Comps comps = Get<Comps>();
		string said = Do("press Buttons.Comp", "press Comps.StartButterComp", "run 2");
		Assert.Contains("shown: Buttons.comps2", said);
		Assert.Contains("Comps.timer: \"Pos.1, Time: 5:59.97\"", said);
		Assert.Equal(19, comps.butterComp.Count);

		FishState fish = Hook("butter", 1, -1);
		Do("run 30");
		// The board is kept in rank order: weights[0] shows the heaviest entry, and the timer's
		// position is Ana's index plus one.
		Assert.Equal(fish.weight, comps.butterComp.Single(c => c.name == "Ana").weight);
		Assert.Contains(comps.butterComp, c => c.name != "Ana" && c.weight != 0);
		Assert.Equal(comps.butterComp.Max(c => c.weight).ToString("F1") + "kg", comps.weights[0].text);
		Assert.StartsWith("Pos." + (comps.butterComp.FindIndex(c => c.name == "Ana") + 1) + ",", comps.timer.text);
		Assert.Contains("shown: Comps.pages[1]", Do("press Comps.changeCompPage2"));

		// Half a second left on the clock runs out within the 20 frames that follow.
		comps.minutes = 0;
		comps.seconds = 0.5f;
		Assert.Contains("Comps.timer: \"Competition: Time Up\"", Do("run 20"));
		said = Do("press Comps.QuitComp");
		Assert.Contains("hidden: Buttons.comps2", said);
		Assert.Contains("Comps.timer: \"\"", Do("run 1"));
		Assert.Empty(comps.butterComp);
	}

	[Fact]
	public void FirstPlacePaysThePrizeAndKeepsTheMedalAndSkillPoint()
	{
		NewGame();
		Comps comps = Get<Comps>();
		Do("press Comps.StartButterComp");
		foreach (float weight in new[] { 4.5f, 4.4f, 4.3f })
			comps.Competition("Butter Fish", weight);

		comps.minutes = 0;
		comps.seconds = 0.1f;
		Do("run 10");

		// 220 is the 20 coins a new game starts with (see the lost-line test in FishTests) plus
		// what first place pays.
		Assert.Equal(220f, Get<CoinTotal>().coinTot);
		Assert.Equal(1000f, Get<Stats>().experience);
		Assert.Equal("1st", PlayerPrefs.GetString("buttercc"));
		Assert.Equal(new[] { true, false, false }, comps.medalButter.Select(m => m.activeSelf));
		Assert.Equal(1, Get<Stats>().skillPointsComps);
	}

	[Fact]
	public void ABetterCatchMovesTheOldBestDownAndTheDeepBoardMovesOnEachCatch()
	{
		NewGame();
		Comps comps = Get<Comps>();
		Do("press Comps.StartButterComp");
		foreach (float weight in new[] { 4.3f, 4.4f, 4.5f, 4.5f })
			comps.Competition("Butter Fish", weight);
		// 13.4 is 4.4 + 4.5 + 4.5, the three heaviest of the four, so the 4.3 no longer counts.
		Assert.Equal(13.4f, comps.butterComp.Single(c => c.name == "Ana").weight, 3);

		Do("press Comps.QuitComp", "press Comps.StartDeepComp");
		comps.Competition("Golden Snapper", 3);
		Assert.Contains(comps.dS, c => c.name != "Ana" && c.weight != 0);
		// The deep board prints two decimals, where the butterfish board prints one.
		Assert.Equal(comps.dS.Max(c => c.weight).ToString("F2") + "kg", comps.weights[0].text);
	}

	[Fact]
	public void CatchesAndCoinsReportToPlayGamesWhichShowsThemOnceSignedIn()
	{
		PlayGamesPlatform.Instance.scores.Clear();
		PlayGamesPlatform.Instance.achievements.Clear();
		NewGame();
		FishState fish = Hook("snapper", 1, -1);
		Do("run 30");
		Get<CoinTotal>().FishTotal(5000);

		// The leaderboard takes the weight in hundredths, floored, so a 3.456 kg snapper reports
		// 345.
		Assert.Equal((long)Mathf.FloorToInt(fish.weight * 100), PlayGamesPlatform.Instance.scores[GPGSIds.leaderboard_biggest_snapper]);
		Assert.Equal(1, PlayGamesPlatform.Instance.achievements[GPGSIds.achievement_snapper]);
		Assert.Equal(100, PlayGamesPlatform.Instance.achievements["ACHIEVEMENT_ID_PLACEHOLDER"]);
		TextWriter console = Console.Out;
		StringWriter shown = new StringWriter();
		// The Show buttons print what was reported to the console, so it is captured here and
		// restored in finally for the tests that follow.
		Console.SetOut(shown);
		try
		{
			Do("press GoogleScripts.Achievements", "press GoogleScripts.LeaderBoard");
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.Contains(GPGSIds.achievement_snapper + ": 1", shown.ToString());
		Assert.Contains(GPGSIds.leaderboard_biggest_snapper + ": " + Mathf.FloorToInt(fish.weight * 100), shown.ToString());
	}
}
