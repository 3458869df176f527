/*
 * Holds Progress, the base for tests that land catches without playing them out, and the tests of
 * experience, levels, stat and skill points, skill effects and save resets. Catch pays weight × 10
 * coins and 50 experience unless given more, and Seen pulls object names out of a command's
 * printed lines. Tests mostly land a large experience in one Catch, run a few frames so the labels
 * print, then press stat or skill buttons and read the fields and PlayerPrefs values those presses
 * change.
 */
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using Xunit;

/// <summary>Play, with catches landed as FishState's capture pays them out.</summary>
public abstract class Progress : Play
{
	/// <summary>A few frames first: on an empty save LoadIAP switches the boosts on at 0 and their clocks end them.</summary>
	protected Progress()
	{
		Do("run 3");
	}

	/// <summary>The objects a command's print says were shown (or hidden).</summary>
	protected static string Seen(string said, string state = "shown")
	{
		// Keeps lines of the form "  shown: name" and strips their first state.Length + 4
		// characters: two spaces, the state word, a colon and a space, which is 9 for "shown". The
		// names are joined with ", ".
		return string.Join(", ", said.Split('\n').Where(l => l.StartsWith("  " + state + ": ")).Select(l => l.Substring(state.Length + 4)));
	}

	/// <summary>A catch landed, in the order FishState's capture pays it: coins, the log, the competition, experience, level.</summary>
	protected void Catch(string name, float weight, int color = 0, float exp = 50)
	{
		Totals totals = Get<Totals>();
		totals.tempCoin = weight * 10;
		Get<CoinTotal>().FishTotal(totals.tempCoin);
		totals.tempWeight = weight;
		totals.tempName = name;
		totals.tempColor = color;
		totals.updateList();
		Get<Comps>().Competition(name, weight);
		Get<Stats>().CalculateExp(exp);
		Get<Stats>().CalculateLevel();
	}
}

public class ProgressTests : Progress
{
	/// <summary>
	/// The twelve skill buttons, pressed in this order by the skill tests.
	/// </summary>
	static readonly string[] Skills = { "AirStackButton", "StealthButton", "SurfaceSpeedButton", "LedgeGrabButton", "ShellFishButton", "Blackout",
		"FishSense", "FishCarry", "Adrenaline", "ImprovedControl", "DWB", "Killer" };

	[Fact]
	public void CatchesGiveExperienceAndLevelsThatShowAndAreReported()
	{
		NewGame();
		// The level score is removed first, so the check below can only see this game's report.
		PlayGamesPlatform.Instance.scores.Remove("LEADERBOARD_LEVEL_ID");
		Catch("Snapper", 3, exp: 150);
		Catch("Kahawai", 2, exp: 150);
		string said = Do("run 7");
		Assert.Contains("Stats.info[0]: \"2\"", said);
		Assert.Contains("Stats.info[1]: \"300\"", said);
		Assert.Contains("Stats.info[2]: \"700\"", said);
		Assert.Contains("Stats.info[3]: \"5\"", said);
		Assert.Contains("Buttons.levelUp", Seen(said));
		// Two catches of 150 reach 300 experience and level 2, which brings 5 stat points.
		Assert.Equal(2, PlayGamesPlatform.Instance.scores["LEADERBOARD_LEVEL_ID"]);

		Bought("3x_exp");
		Catch("Snapper", 4, exp: 150);
		said = Do("run 7");
		// With 3x_exp bought, the third catch counts 450, so experience goes from 300 to 300 + 450
		// = 750.
		Assert.Equal(750, Get<Stats>().experience);
		Assert.Contains("Stats.info[0]: \"3\"", said);
		Assert.Contains("Stats.info[3]: \"10\"", said);
		Assert.Contains("AllSkills.points: \"Available skill points: 1\"", said);
		Assert.Contains("Stats.levelUpSkill", Seen(said));
		Assert.Equal(3, PlayGamesPlatform.Instance.scores["LEADERBOARD_LEVEL_ID"]);
	}

	[Fact]
	public void LevelBandsGiveStatAndSkillPoints()
	{
		NewGame();
		Stats stats = Get<Stats>();
		AllSkills skills = Get<AllSkills>();
		// The expected points fit 5 stat points for each level above 1 and one skill point for
		// every two: level 25 gives 5 × 24 = 120 and 24 / 2 = 12, and level 4 gives 15 and 1.
		foreach ((float exp, int level, float next, int statPoints, int skillPoints) in new[] {
			(299f, 1, 300f, 0, 0), (901.2f, 4, 1800f, 15, 1),
			(700f, 5, 2500f, 20, 2), (37500f - 2500f, 25, 37500f, 120, 12), (3000000f, 65, 0f, 320, 32) })
		{
			stats.CalculateExp(exp);
			stats.CalculateLevel();
			Assert.Equal((level, next, statPoints, skillPoints), (stats.level, stats.nextExp, stats.alocatebleStats, skills.skillPoints));
		}
		Assert.Equal(2943200, stats.experience);
	}

	[Fact]
	public void StatPointsFeedAirSpeedVisionAndTheFish()
	{
		NewGame();
		Catch("Snapper", 3, exp: 300);
		Assert.Contains("Buttons.levelUp", Seen(Do("run 7")));
		FishState fish = Find("redMoki(Clone)").GetComponent<FishState>();
		float circle = fish.Circle.radius;

		Assert.Contains("Air: \"Air: 100/56\"", Do("press Stats.BLung", "run 1"));
		// The label rounds 56.45 down to 56.
		Assert.Equal(56.45f, Get<Air>().maxHealth, 3);
		Do("press Stats.BLuck");
		Do("press Stats.BPower");
		Assert.Equal(2.525f, Get<PlayerController>().maxSpeed, 4);
		Do("press Stats.BAim");
		Assert.True(new Vector3(6.38f, 4.3f, 1) == Find("vision").transform.localScale);
		Do("press Stats.BStealth");
		Assert.Equal(0.54f, Get<Stats>().stealthCount, 4);
		// The stealth point takes 0.54 straight off the fish's sense radius.
		Assert.Equal(circle - 0.54f, fish.Circle.radius, 4);

		string said = Do("run 7");
		// Level 2, 300 experience, 700 for the next level and no points left, then lung, luck,
		// power, aim and stealth, each one above the starting 10, 5, 20, 10 and 15.
		Assert.Equal("2 300 700 0 11 6 21 11 16", string.Join(" ", Get<Stats>().info.Select(l => l.text)));
		Assert.Contains("Buttons.levelUp", Seen(said, "hidden"));
	}

	[Fact]
	public void StatsAndSkillsRefuseWithoutPointsAndAtTheirTop()
	{
		NewGame();
		Stats stats = Get<Stats>();
		AllSkills skills = Get<AllSkills>();
		foreach (string stat in new[] { "BLung", "BLuck", "BPower", "BAim", "BStealth" })
			Do("press Stats." + stat);
		foreach (string skill in Skills)
			Do("press AllSkills." + skill);
		Assert.Equal((10f, 5, 20f, 10f, 15f), (stats.lungCapacity, stats.luck, stats.power, stats.aim, stats.stealth));
		Assert.Equal(1, skills.shellFishLevel);
		Assert.Equal(0, skills.airStackLevel + skills.killerLevel + skills.dwbLevel);

		Catch("Snapper", 3, exp: 66300);
		// 66300 experience gives level 34: 5 × 33 = 165 stat points and 33 / 2 = 16 skill points,
		// rounded down.
		Assert.Equal((34, 165, 16), (stats.level, stats.alocatebleStats, skills.skillPoints));
		Do("run 7");
		for (int i = 0; i < 60; i++)
			Do("press Stats.BPower");
		// Power stops at 70: 50 presses take it there from 20 and the other 10 are refused,
		// leaving 165 − 50 = 115 points.
		Assert.Equal((70f, 115), (stats.power, stats.alocatebleStats));
		Assert.Equal("Stats.buttonsOn[1]", Seen(Do("run 7"), "hidden"));
		for (int i = 0; i < 60; i++)
			Do("press Stats.BAim", "press Stats.BStealth");
		// Aim needs 60 points to go from 10 to 70, and stealth needs 55 to go from 15 to 70, which
		// uses up the 115 exactly.
		Assert.Equal((70f, 70f, 0), (stats.aim, stats.stealth, stats.alocatebleStats));

		for (int i = 0; i < 7; i++)
			Do("press AllSkills.AirStackButton", "press AllSkills.ShellFishButton");
		// Air stack takes 6 presses from 0 and shell fish takes 5 from 1, both reaching 6, so 11
		// of the 16 points are spent.
		Assert.Equal((6, 6, 5), (skills.airStackLevel, skills.shellFishLevel, skills.skillPoints));
		Assert.Contains("Available skill points: 5", skills.points.text);
	}

	[Fact]
	public void SkillsShowTheirLevelAndWork()
	{
		NewGame();
		Catch("Snapper", 3, exp: 37500);
		AllSkills skills = Get<AllSkills>();
		Assert.Equal(12, skills.skillPoints);
		// 37500 experience gives level 25's 12 skill points, one for each skill button.
		string said = Do(Skills.Select(s => "press AllSkills." + s).ToArray());
		Assert.Equal(0, skills.skillPoints);
		Assert.Contains("AllSkills.points: \"Available skill points: 0\"", said);
		Assert.Contains("AllSkills.spent: \"Total skill points used: 12\"", said);
		Assert.Contains("AllSkills.a: \"Gain 3 additional air after waiting for 3 seconds on the surface, stacks 3x\"", said);
		Assert.Contains("AllSkills.k: \"Gain 0.3% more chance to stone kill per fish on buoy\"", said);
		// Shell fish is checked at its second pip because it starts at level 1; air has its first
		// pip lit but not its second.
		Assert.All(new[] { skills.air[0], skills.stealth[0], skills.surface[0], skills.ledge[0], skills.shell[1], skills.blackout[0], skills.fishsense[0],
			skills.fishcarry[0], skills.adrenaline[0], skills.improved[0], skills.dwb[0], skills.killer[0] }, pip => Assert.True(pip.enabled));
		Assert.False(skills.air[1].enabled);

		Air air = Get<Air>();
		PlayerController diver = Get<PlayerController>();
		Boi boi = Get<Boi>();
		Assert.Equal((true, 3f, 3f), (air.airStackOn, air.extraAir, air.seconds));
		Assert.Equal((true, 2f, 13f), (diver.hasSurfaceSpeed, diver.fastLength, diver.speedCoolDown));
		Assert.Equal((true, 3.77f), (diver.hasLedgeGrab, air.ledgeAmount));
		Assert.Equal((4f, 100f), (skills.shellMod, skills.valueIncrease));
		Assert.Equal((true, -9f), (diver.hasBlackOut, diver.healMod));
		Assert.Equal((skills.circles[0], 100f), (skills.cir.sprite, skills.fishsenseModTwo));
		Assert.Equal(5f, skills.fishcarryMod);
		Assert.Equal((true, 4f, 35f), (skills.haveAdrenaline, skills.adrenalineMod, skills.adrenalineModTwo));
		Assert.Equal(35f, skills.improvedMod);
		Assert.Equal((true, -7.14f), (air.hasDWB, air.DWBadd));
		Assert.Equal((true, 0.3f), (boi.hasKiller, boi.boiMulti));

		// Stealth: still for 9 s, the fish's sense circles shrink by 7 %; a touch gives them back,
		// though an object tagged Fish has no FishState.
		FishState fish = Find("redMoki(Clone)").GetComponent<FishState>();
		// Do fails the test on any script exception, so the stealth code must pass over this
		// object rather than throw.
		new GameObject("tagged") { tag = "Fish" };
		float circle = fish.Circle.radius;
		Do("touch 0 0", "release", "run 280");
		Assert.True(skills.stealthy.enabled);
		// For example, a radius of 2 becomes 1.86.
		Assert.Equal(circle * 0.93f, fish.Circle.radius, 3);
		Do("touch 0 0", "release");
		Assert.Equal(circle, fish.Circle.radius, 3);
		Do("press Stats.BStealth");
	}

	[Fact]
	public void ResetsPutTheSavedGameBackToANewOne()
	{
		NewGame();
		Catch("Snapper", 3, exp: 800);
		Get<EquipStats>().regenBreathFaster(10);
		Do("press Stats.BLung", "esc");
		// The 50 coins are the new game's 20 plus the 3 kg catch's 30, and 800 experience reaches
		// level 3.
		Assert.Equal((3, 11f, 50f, 1, -40f, 10f, 12f), (PlayerPrefs.GetInt("level"), PlayerPrefs.GetFloat("lungCapacity"), PlayerPrefs.GetFloat("coinTot"),
			PlayerPrefs.GetInt("ASnapper"), PlayerPrefs.GetFloat("boyancyPlayer"), PlayerPrefs.GetFloat("aHealMod"), PlayerPrefs.GetFloat("minDamageE")));

		Do("press Stats.ResetStats", "press CoinTotal.ResetCoin", "press EquipStats.ResetEquip", "press PlayerController.ResetPlayer",
			"press Air.ResetAir", "press Totals.ResetFish");
		// After the resets these keys read 0, yet once reloaded the belt is back at −40 and Air's
		// healMod at 0, as in a new game.
		Assert.Equal((0f, 0f), (PlayerPrefs.GetFloat("minDamageE"), PlayerPrefs.GetFloat("boyancyPlayer")));
		Restart();
		Do("press StartMenu.Continue");
		Stats stats = Get<Stats>();
		Assert.Equal((1, 0f, 300f, 10f, 0), (stats.level, stats.experience, stats.nextExp, stats.lungCapacity, stats.alocatebleStats));
		Assert.Equal((20f, 0, 0), (Get<CoinTotal>().coinTot, Get<Totals>().countSnap, Get<Totals>().snapper.Count));
		Assert.Equal((-40f, 0f), (Get<PlayerController>().boyancyBelt, Get<Air>().healMod));
	}

	[Fact]
	public void ResetFishEmptiesTheAmbergrisLogToo()
	{
		NewGame();
		Catch("Amber", 2);
		Do("esc", "press Totals.ResetFish");
		Restart();
		Do("press StartMenu.Continue");
		// The Amber count must be 0 after a reload from the reset save.
		Assert.Equal(0, Get<Totals>().countAmber);
	}
}
