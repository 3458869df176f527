/*
 * Plays fish from spawn to bag or loss: spawners and waypoints, the spear's fire and reload,
 * hooking, the surface fight, a broken line, the bag's top five and its save. Fish come from
 * FishPlay's Spawn and Hook or from the scene's own spawners, and contacts are typed as trigger or
 * collision commands naming both objects. Results are read from FishState, Totals, CoinTotal and
 * Stats, and from the labels a command prints.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Fish: spawning and roaming, the shot, the fight, the line break and the bag.</summary>
public class FishTests : FishPlay
{
	int Blood()
	{
		return Engine.SceneObjects().Count(g => g.name == "Blood(Clone)");
	}

	[Fact]
	public void SpawnersNearTheDiverPutOutFishThatCruiseTheirWaypointsAndLeaveBeyond70()
	{
		NewGame();
		Assert.Null(Find("SpawnSurface1").GetComponent<SpawnerNew>());
		Assert.NotNull(Find("SpawnDeep1").GetComponent<SpawnerNew>());
		Vector3 diver = Find("Player").transform.position;
		// Takes the active fish nearest the diver, which must be cruising toward a child of
		// Waypoints.
		FishState fish = Engine.SceneObjects().Where(g => g.activeInHierarchy).Select(g => g.GetComponent<FishState>())
			.Where(f => f != null).OrderBy(f => Vector3.Distance(f.transform.position, diver)).First();
		Transform first = fish.currentTargt;
		Assert.Equal(FishState.State.Cruise, fish.state);
		Assert.Equal("Waypoints", first.parent.name);

		// Runs frames until that fish picks a new target, for at most 600 frames; the new target
		// must share the first word of the old target's name.
		for (int i = 0; i < 600 && fish.currentTargt == first; i++)
			Do("run 1");

		Assert.NotEqual(first, fish.currentTargt);
		Assert.Equal(first.name.Split(' ')[0], fish.currentTargt.name.Split(' ')[0]);
		int spawned = Get<Stats>().currentSpawnAmount;
		diver = Find("Player").transform.position;
		fish = Engine.SceneObjects().Where(g => g.activeInHierarchy && g.name == fish.name).Select(g => g.GetComponent<FishState>())
			.OrderBy(f => Vector3.Distance(f.transform.position, diver)).First();
		// The torso trigger spooks the fish; 450 frames later it has been put away and the spawn
		// count has fallen.
		Do("contact trigger enter torso " + fish.name);
		Assert.Equal(FishState.State.Spook, fish.state);
		Do("run 450");
		Assert.False(fish.gameObject.activeSelf);
		Assert.True(Get<Stats>().currentSpawnAmount < spawned);
	}

	[Fact]
	public void DeepSpawnersPutOutTheirRarestFishWhereTheirFlagsAllow()
	{
		NewGame();
		SpawnerNew spawner = Find("SpawnDeep1").GetComponent<SpawnerNew>();
		spawner.transform.position = Find("Player").transform.position;
		MasterPooler pool = MasterPooler.current;
		pool.willGrow = false;
		// PutsOut repeats a pass up to 3000 times, stopping once any of the listed pool objects is
		// active, and zeroes currentSpawnAmount before each pass so the count from earlier passes
		// does not carry over.
		bool PutsOut(System.Action pass, params System.Collections.Generic.List<GameObject>[] species)
		{
			for (int i = 0; i < 3000 && !species.Any(l => l.Any(f => f.activeSelf)); i++)
			{
				Get<Stats>().currentSpawnAmount = 0;
				pass();
			}
			return species.Any(l => l.Any(f => f.activeSelf));
		}
		spawner.canSpawnYellow = false;
		// With canSpawnYellow off, 3000 deep passes must never put out a yellowfin.
		Assert.False(PutsOut(() => { spawner.deepSpawner = true; spawner.DeepSpawn(); }, pool.yellowFinl));
		spawner.canSpawnYellow = true;
		Assert.True(PutsOut(() => { spawner.deepSpawner = true; spawner.DeepSpawn(); }, pool.yellowFinl));
		Assert.True(PutsOut(() => { spawner.uberDeepSpawn = true; spawner.UberDeep(); }, pool.orangel));
		Assert.True(PutsOut(() => { spawner.rareSpawner = true; spawner.RareSpawn(); }, pool.saill, pool.commonl, pool.orcal, pool.bottlel, pool.hectorl));
	}

	[Fact]
	public void TwoFingersOneLiftingFireASpearThatSpooksThenHooksAFish()
	{
		NewGame();
		Spawn("snapper", 8, -1);
		Assert.Contains("Spear(Clone)", Do("fire 8 0"));
		Assert.True(Find("Spear(Clone)").GetComponent<Rigidbody2D>().velocity.x > 5);
		// A second fire straight away prints no spear; after 67 frames the gun fires again.
		Assert.DoesNotContain("Spear(Clone)", Do("fire 8 0"));
		Assert.Contains("shown: Spear(Clone)", Do("run 67", "fire 8 0"));

		// The trigger comes first and spooks the fish; the collision then hooks it, leaving it
		// stoned or dying.
		Do("contact trigger enter Spear(Clone) snapper(Clone)");
		Assert.Equal(FishState.State.Spook, Find("snapper(Clone)").GetComponent<FishState>().state);
		Assert.Contains("shown: FishOn", Do("contact collision enter Spear(Clone) snapper(Clone)"));
		Assert.Contains(Find("snapper(Clone)").GetComponent<FishState>().state, new[] { FishState.State.Stone, FishState.State.Die });
		Assert.True(Get<PlayerController>().fishShot);
	}

	[Fact]
	public void AHookedFishFightsAndIsBaggedWhenTheDiverSurfacesWithIt()
	{
		NewGame();
		// A fixed seed, so the shot's random outcome is the same on every run.
		Do("seed 4");
		FishState fish = Hook("snapper", 0, -12);
		Assert.Equal(FishState.State.Die, fish.state);
		Spawn("blueCod", 1, -12);
		Do("contact collision enter blueCod(Clone) snapper(Clone)");
		Assert.Equal(FishState.State.Die, fish.state);

		// Swimming up for 600 frames brings the diver to the surface with the fish, where it is
		// bagged.
		string said = Do("touch 0 0", "run 600");

		Assert.Matches("BreakInfo: \"(Superb|Good|Average) shot", said);
		Assert.Contains("BreakInfo: \"Bagged: " + fish.weight.ToString("F2") + "kg Snapper\"", said);
		// A new game holds 20 coins, so the total is 20 plus the fish's totalCoin.
		Assert.Equal(20 + fish.totalCoin, Get<CoinTotal>().coinTot, 2);
		Assert.Equal(fish.weight, Get<Totals>().snapper[0].weight);
		Assert.Equal(fish.exp, Get<Stats>().experience);
		Assert.False(fish.gameObject.activeSelf);
		Assert.False(Get<PlayerController>().fishShot);
	}

	[Fact]
	public void AHeavyFishBreaksTheLineAndGetsAway()
	{
		NewGame();
		// The orca must break the line within 100 frames.
		FishState fish = Hook("orca", 0, -10);

		string said = Do("run 100");

		Assert.Contains("BreakInfo: \"Fish lost!!\"", said);
		Assert.Contains("shown: Break", said);
		Assert.Contains("hidden: FishOn", said);
		Assert.Contains(fish.state, new[] { FishState.State.Spook, FishState.State.Cruise });
		Assert.False(Get<PlayerController>().fishShot);
		Assert.Empty(Get<Totals>().orca);
		Assert.Equal(20f, Get<CoinTotal>().coinTot);
		Assert.Contains("hidden: Break", Do("run 90"));
	}

	[Fact]
	public void TheBagKeepsTheHeaviestFiveOfASpecies()
	{
		NewGame();
		Totals totals = Get<Totals>();
		// 3, 9, 1, 7 and 5 fill the five places; the 8 then pushes out the 1.
		foreach (float weight in new[] { 3f, 9f, 1f, 7f, 5f, 8f })
		{
			totals.tempName = "Snapper";
			totals.tempWeight = weight;
			totals.updateList();
		}
		Assert.Equal(new[] { 9f, 8f, 7f, 5f, 3f }, totals.snapper.Select(s => s.weight));

		Do("run 1");
		// Restart builds a new Session on the same prefs file, so the list must come back from the
		// save.
		Restart();
		Do("press StartMenu.Continue");

		Assert.Equal(new[] { 9f, 8f, 7f, 5f, 3f }, Get<Totals>().snapper.Select(s => s.weight));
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
		// One frame of spooking adds acceleration × weight × 0.1 to the speed: with acceleration 2
		// and weight 1.5, that is 0.3.
		Assert.Equal(fish.acceleration * fish.weight * 0.1f, fish.speed - before, 4);
	}

	[Fact]
	public void ALostFishTurnsBackToItsHeadingBeforeTheHit()
	{
		NewGame();
		Do("fire");
		FishState fish = Spawn("orca", 0, -10);
		// The heading is 60° before the hit; after the loss it must be back within ten degrees of
		// that.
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
		// One blood for each fish, the lost one and the bagged one; 450 frames later both are
		// gone.
		Assert.Equal(2, Blood());

		Do("run 450");

		Assert.Equal(0, Blood());
	}

	[Fact]
	public void ReefFishFatigueGearHelpsWithPoraeAndWrasse()
	{
		NewGame();
		EquipStats gear = Get<EquipStats>();
		// Fatigue gear of type 4 and strength 12 must reach the easy value of both reef species.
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
		// The names are checked twice: as logged, and after a reload from the saved game.
		Assert.Equal(new[] { "John Dori", "Demoiselle", "Hector", "Hector Dolphin" }, caught);
		Assert.Equal(caught, new[] { totals.johnDori[0].name, totals.demosile[0].name, totals.hector[0].name, totals.lHector.text });
	}
}
