using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Fish: spawning and roaming, the shot, the fight, the line break and the bag.</summary>
public class Issue4Fish : FishPlay
{
	int Blood()
	{
		return Engine.SceneObjects().Count(g => g.name == "Blood(Clone)");
	}

	[Fact]
	public void AFishOnItsFirstOutingRunsOneStateAtATime()
	{
		NewGame();
		FishState fish = Spawn("koheru", 10, -5);
		Do("run 2", "contact trigger enter torso koheru(Clone)", "run 1");
		float before = fish.speed;

		Do("run 1");

		Assert.Equal(FishState.State.Spook, fish.state);
		Assert.Equal(fish.acceleration * fish.weight * 0.1f, fish.speed - before, 4);
	}

	[Fact]
	public void ALostFishTurnsBackToItsHeadingBeforeTheHit()
	{
		NewGame();
		Do("fire");
		FishState fish = Spawn("orca", 0, -10);
		fish.transform.rotation = Quaternion.Euler(0, 0, 60);

		string said = Do("contact collision enter Spear(Clone) orca(Clone)", "run 100");

		Assert.Contains("BreakInfo: \"Fish lost!!\"", said);
		Assert.InRange(fish.transform.eulerAngles.z, 50f, 70f);
	}

	[Fact]
	public void TheBloodIsGoneFifteenSecondsAfterALostAndABaggedFish()
	{
		NewGame();
		Hook("orca", 0, -10);
		Assert.Contains("Fish lost!!", Do("run 100"));
		Do("run 70");
		Hook("snapper", 1, -1);
		Assert.Contains("Bagged", Do("run 30"));
		Assert.Equal(2, Blood());

		Do("run 450");

		Assert.Equal(0, Blood());
	}

	[Fact]
	public void ReefFishFatigueGearHelpsWithPoraeAndWrasse()
	{
		NewGame();
		EquipStats gear = Get<EquipStats>();
		gear.fatiugeType = 4;
		gear.fatiuge = 12;
		Do("fire");
		Spawn("porae", -3, -12);
		Spawn("rass", 3, -12);
		Do("contact collision enter Spear(Clone) porae(Clone)", "contact collision enter Spear(Clone) rass(Clone)");

		Do("touch 0 0");

		Assert.Contains("= 12", Do("show porae(Clone).FishState.easy"));
		Assert.Contains("= 12", Do("show rass(Clone).FishState.easy"));
	}

	[Fact]
	public void JohnDoryDemoiselleAndHectorKeepTheirNamesThroughAReload()
	{
		NewGame();
		Do("fire");
		foreach (string species in new[] { "johnDori", "demosile", "hector" })
		{
			Spawn(species, 1, -1);
			Do("contact collision enter Spear(Clone) " + species + "(Clone)");
		}
		Do("run 30");
		Totals totals = Get<Totals>();
		string[] caught = { totals.johnDori[0].name, totals.demosile[0].name, totals.hector[0].name, totals.lHector.text };

		Restart();
		Do("press StartMenu.Continue");

		totals = Get<Totals>();
		Assert.Equal(new[] { "John Dori", "Demoiselle", "Hector", "Hector Dolphin" }, caught);
		Assert.Equal(caught, new[] { totals.johnDori[0].name, totals.demosile[0].name, totals.hector[0].name, totals.lHector.text });
	}
}
