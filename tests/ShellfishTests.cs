/*
 * Plays three sea-floor creatures through scripted touches, taps, trigger contacts and run steps.
 * A crayfish hides and is picked up at its hiding place, a paua is carried until the diver
 * surfaces, and a kina broken by taps puts out crustaceans and draws fish. Coins, experience and
 * Totals lists are checked against the values the creature components hold.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Shellfish, crayfish and kina on the sea floor.</summary>
public class ShellfishTests : FishPlay
{
	[Fact]
	public void ACrayfishBoltsForCoverIsPickedUpThereAndSoldAtTheSurface()
	{
		NewGame();
		Do("touch -10 -6", "run 150", "release");
		Assert.Contains("shown: PickUpCray", Do("contact trigger enter Player Cray"));
		Do("run 45");
		// After the contact and 45 more run steps, the crayfish must sit exactly at its hide
		// point.
		Assert.Equal(Find("CrayHidePoint").transform.position, Find("Cray").transform.position);

		Do("tap -16 -7");
		CrayFish cray = Find("Cray").GetComponent<CrayFish>();
		// Once picked up, the crayfish's parent is the ShellFish object.
		Assert.Equal("ShellFish", cray.transform.parent.name);
		string said = Do("touch -16 2", "run 200");

		Assert.Contains("hidden: PickUpCray", said);
		Assert.Contains("gone: Cray", said);
		// Coins are compared to 2 decimal places: the starting 20 plus the crayfish's totalCoin.
		Assert.Equal(20 + cray.totalCoin, Get<CoinTotal>().coinTot, 2);
		Assert.Equal(cray.sizeCM, Get<Totals>().cray.Single().weight);
		Assert.Equal(cray.exp, Get<Stats>().experience);
	}

	[Fact]
	public void ACarriedShellfishIsSoldOnlyWhenTheDiverSurfaces()
	{
		NewGame();
		Do("touch 6 -5", "run 100", "release", "contact trigger enter Player Paua", "tap 6 -5");
		Paua paua = Find("Paua").GetComponent<Paua>();
		Assert.Equal("ShellFish", paua.transform.parent.name);
		Do("contact trigger enter Player Paua", "tap 6 -5", "tap 6 -5");
		Assert.Equal(1, Get<AllSkills>().shellCount);

		Do("touch 6 -6", "run 150");
		// While the diver is still under water the carried paua is not sold: coins stay at 20 and
		// pauaList stays empty.
		Assert.Equal(20f, Get<CoinTotal>().coinTot);
		Assert.Empty(Get<Totals>().pauaList);

		Do("touch 6 2", "run 150");
		// Surfacing sells it: 20 plus its totalCoin, and one entry in pauaList.
		Assert.Equal(20 + paua.totalCoin, Get<CoinTotal>().coinTot, 2);
		Assert.Single(Get<Totals>().pauaList);

		Do("contact trigger enter Player Paua (1)");
		// The second paua must be the orange kind.
		Assert.True(Find("Paua (1)").GetComponent<Paua>().orange);
	}

	[Fact]
	public void EightTapsBreakAKinaThatPutsOutCrustaceansAndDrawsFish()
	{
		NewGame();
		Do("touch 4 -7", "run 150", "release");
		Assert.Contains("shown: PickUpKina", Do("contact trigger enter Player Kina"));
		// Four taps put out the first KinaPart, and four more put out a clone of that clone.
		Assert.Contains("shown: KinaPart(Clone)", Do("tap 4 -7", "tap 4 -7", "tap 4 -7", "tap 4 -7"));
		Assert.Equal("Kina", Find("Kina").tag);
		Assert.Contains("shown: KinaPart(Clone)(Clone)", Do("tap 4 -7", "tap 4 -7", "tap 4 -7", "tap 4 -7"));

		Do("run 240");
		int crustaceans = Engine.SceneObjects().Count(g => g.name == "Crustacean(Clone)");
		// The number of crustaceans varies between 2 and 4 and must equal the spawner's amount.
		Assert.InRange(crustaceans, 2, 4);
		Assert.Equal(crustaceans, Find("Kina").GetComponent<KinaSpawner>().amount);

		FishState fish = Spawn("blueCod", 10, -10);
		// seed 1 fixes the random choice before the cod touches the kina, so the cod's target is
		// the kina.
		Do("seed 1", "contact trigger enter blueCod(Clone) Kina");
		Assert.Equal(FishState.State.MoveTo, fish.state);
		Assert.Equal("Kina", fish.currentTargt.name);
	}
}
