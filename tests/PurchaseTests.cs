/*
 * Drives PurchaserAndroid through store purchases in a running game and checks several things:
 * what each product grants, that a failed store answer grants nothing, how the boost clocks count
 * down and run out, and what comes back after Restart. Each test starts with NewGame. Bought feeds
 * the purchaser a product id, and Do runs scripted presses and run steps and returns text that the
 * assertions search for label values. Get reads a live component.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class PurchaseTests : Progress
{
	/// <summary>
	/// These are all the purchaser's store buttons. The failure test presses each one once and
	/// expects one failure line per entry, 14 in all.
	/// </summary>
	static readonly string[] Buttons = { "BuyExp", "BuyCoin", "BuyBoth24", "BuyRespec", "Buy250", "Buy500", "Buy1000", "Buy5000",
		"Exp2500", "Exp5000", "Exp10000", "Exp50000", "Base65", "Base100" };

	/// <summary>Two hours go by on the boosts' clocks but the last half second.</summary>
	void TwoHoursLater()
	{
		PurchaserAndroid pa = Get<PurchaserAndroid>();
		// Zeroing the hours and minutes and leaving 0.5 seconds puts each of the four clocks half
		// a second from zero, so the next run lets them all expire.
		pa.expClockHour = pa.coinClockHour = pa.expCoinClockHour = pa.airClockHour = 0;
		pa.expClockMin = pa.coinClockMin = pa.expCoinClockMin = pa.airClockMin = 0;
		pa.expClockSec = pa.coinClockSec = pa.expCoinClockSec = pa.airClockSec = 0.5f;
	}

	[Fact]
	public void PurchasesGrantBoostsCoinsExperienceAndAirKeptAcrossARestart()
	{
		NewGame();
		// Iap2 must show the second iap123 panel, and Iap3 must hide it again.
		Assert.Contains("Buttons.iap123[1]", Seen(Do("press Buttons.Iap2")));
		Assert.Contains("Buttons.iap123[1]", Seen(Do("press Buttons.Iap3"), "hidden"));
		foreach (string product in new[] { "3x_exp", "3x_coin", "3x_exp_coin", "buy_250", "buy_500", "buy_1000", "buy_5000", "2500_exp", "65_base_air" })
			Bought(product);
		PurchaserAndroid pa = Get<PurchaserAndroid>();
		// The single exp and coin boosts are already running, so the combined product leaves
		// expCoinOn false while both multipliers stay at 3.
		Assert.Equal((3f, 3f, false), (pa.expBoost, pa.coinBoost, pa.expCoinOn));
		// 6770 is the starting 20 coins plus 250 + 500 + 1000 + 5000. The 2500 experience is
		// expected to reach level 5.
		Assert.Equal((6770f, 2500f, 5), (Get<CoinTotal>().coinTot, Get<Stats>().experience, Get<Stats>().level));
		Assert.Equal(120.25f + 3, Get<Air>().maxHealth, 3);
		string said = Do("run 31");
		// Each clock shows hours:minutes:seconds, counting down from two hours.
		Assert.Contains("PurchaserAndroid.expLabel: \"01:59:59\"", said);
		Assert.Contains("PurchaserAndroid.coinLabel: \"01:59:59\"", said);
		Assert.Contains("PurchaserAndroid.airLabel[0]: \"01:59:59\"", said);
		Catch("Snapper", 2, exp: 100);
		// With the 3x boost, the catch worth 100 experience adds 300: 2500 + 300 = 2800.
		Assert.Equal((6770f + 60, 2800f), (Get<CoinTotal>().coinTot, Get<Stats>().experience));

		Restart();
		pa = Get<PurchaserAndroid>();
		// After the restart, the multipliers, the air bonus and their on flags must come back from
		// the save, with the exp clock still in its first hour.
		Assert.Equal((3f, 3f, 65f, true, true, true), (pa.expBoost, pa.coinBoost, pa.airBoost, pa.expOn, pa.coinOn, pa.airOn));
		Assert.Equal(1f, pa.expClockHour);
		Do("run 3");
		// The restored clock keeps counting down from the saved time instead of starting over.
		Assert.StartsWith("01:59:", pa.expLabel.text);
	}

	[Fact]
	public void TheStoreAnswersUnpaidSoNothingIsGranted()
	{
		NewGame();
		// Console.Error is captured so the failure messages can be counted. The finally restores
		// it even if a press throws.
		StringWriter log = new StringWriter();
		TextWriter was = Console.Error;
		Console.SetError(log);
		try
		{
			Do(Buttons.Select(b => "press PurchaserAndroid." + b).ToArray());
		}
		finally
		{
			Console.SetError(was);
		}
		Assert.Equal(14, Regex.Matches(log.ToString(), "OnPurchaseFailed: FAIL").Count);
		PurchaserAndroid pa = Get<PurchaserAndroid>();
		// Nothing differs from a new game: multipliers of 1, no air bonus, no boost on, 20 coins,
		// no experience.
		Assert.Equal((1f, 1f, 0f, false, false, false, false), (pa.expBoost, pa.coinBoost, pa.airBoost, pa.expOn, pa.coinOn, pa.expCoinOn, pa.airOn));
		Assert.Equal((20f, 0f, 1, 55.25f), (Get<CoinTotal>().coinTot, Get<Stats>().experience, Get<Stats>().level, Get<Air>().maxHealth));
		// With no boost running, the run updates no purchaser label.
		Assert.DoesNotContain("PurchaserAndroid", Do("run 31"));
	}

	[Fact]
	public void BoostsEndWhenTheirClocksRunOut()
	{
		NewGame();
		Bought("3x_exp");
		Bought("3x_coin");
		Bought("100_base_air");
		Do("run 1");
		TwoHoursLater();
		string said = Do("run 60");
		// A clock that runs out puts its label back to "Buy".
		Assert.Contains("PurchaserAndroid.expLabel: \"Buy\"", said);
		Assert.Contains("PurchaserAndroid.coinLabel: \"Buy\"", said);
		Assert.Contains("PurchaserAndroid.airLabel[1]: \"Buy\"", said);
		PurchaserAndroid pa = Get<PurchaserAndroid>();
		Assert.Equal((1f, 1f, 0f, false, false, false), (pa.expBoost, pa.coinBoost, pa.airBoost, pa.expOn, pa.coinOn, pa.airOn));
		// The air bonus comes off maxHealth when its clock ends.
		Assert.Equal(55.25f, Get<Air>().maxHealth, 3);

		// Bought alone, the combined boost raises both multipliers and then ends on its own clock.
		Bought("3x_exp_coin");
		Assert.Equal((3f, 3f), (pa.expBoost, pa.coinBoost));
		Do("run 1");
		TwoHoursLater();
		Assert.Contains("PurchaserAndroid.expCoinLabel: \"Buy\"", Do("run 60"));
		Assert.Equal((1f, 1f, false), (pa.expBoost, pa.coinBoost, pa.expCoinOn));
	}

	[Fact]
	public void BothBoostsKeepTheirClockAcrossARestart()
	{
		NewGame();
		Bought("3x_exp_coin");
		Do("run 31");
		Restart();
		PurchaserAndroid pa = Get<PurchaserAndroid>();
		Assert.Equal((3f, 3f, true), (pa.expBoost, pa.coinBoost, pa.expCoinOn));
		// The combined clock resumes at one hour 59 minutes rather than at two hours.
		Assert.Equal((1f, 59f), (pa.expCoinClockHour, pa.expCoinClockMin));
	}

	[Fact]
	public void RespecPutsGearStatsAndSkillsBackToBase()
	{
		NewGame();
		Bought("buy_1000");
		Catch("Snapper", 3, exp: 1800);
		Do("press ShopGuns.suitSelect2", "press ShopGuns.suitPurchase", "press ShopWetSuits.suitSelect2", "press ShopWetSuits.suitPurchase",
			"press Stats.BLung", "press Stats.BPower", "press Stats.BAim", "press AllSkills.Killer");
		EquipStats eq = Get<EquipStats>();
		Assert.True(Get<ShopGuns>().suitEquiped[1] && Get<ShopWetSuits>().suitEquiped[1]);
		Assert.NotEqual(3f, eq.accuracy);
		// Until respec is bought, the press finds no Respec button.
		Assert.Contains("no button", game.Do("press Stats.Respec"));

		Bought("respec_stats_skills");
		Stats stats = Get<Stats>();
		AllSkills skills = Get<AllSkills>();
		// Respec puts the stock gun and suit in slot 0 back on and takes the bought ones off.
		Assert.True(Get<ShopGuns>().suitEquiped[0] && Get<ShopWetSuits>().suitEquiped[0]);
		Assert.False(Get<ShopGuns>().suitEquiped[1] || Get<ShopWetSuits>().suitEquiped[1]);
		Assert.Equal((12f, 22f, 3f, 0.4f), (eq.minDamage, eq.maxDamage, eq.accuracy, Get<PlayerController>().fireSpeed));
		Assert.Equal((10f, 5, 20f, 10f, 15f), (stats.lungCapacity, stats.luck, stats.power, stats.aim, stats.stealth));
		// The points spent on lung, power and aim return to the allocatable pool.
		Assert.True(stats.alocatebleStats >= 15);
		// Killer is back at level 0 and its first entry is disabled.
		Assert.Equal((0, false, 1, 1), (skills.killerLevel, skills.killer[0].enabled, skills.shellFishLevel, skills.skillPoints));
		Assert.Equal((2.5f, 55.25f + 0.75f * 3), (Get<PlayerController>().maxSpeed, Get<Air>().maxHealth));
	}
}
