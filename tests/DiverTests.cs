/*
 * Plays the diver through touches and frames and checks where it ends up, what the depth and air
 * labels print, and how the fish's sense circle, the water tint and the respawn menu respond. Some
 * tests set the diver's position or air directly, to reach a depth or a blackout without swimming
 * there.
 */
using UnityEngine;
using Xunit;

/// <summary>The diver: swimming, buoyancy, depth, hiding, air, blackout and respawn.</summary>
public class DiverTests : FishPlay
{
	[Fact]
	public void ATouchSwimsTheDiverWhoFloatsAboveTheBeltAndSinksBelowIt()
	{
		NewGame();
		Transform diver = Find("Player").transform;
		AimAssist arm = Get<AimAssist>();
		// A touch to the left of the diver turns the arm to face left, and a touch to the right
		// turns it back.
		Do("touch -20 -5", "release");
		Assert.False(arm.facingRight);
		Do("touch 20 -5", "release");
		Assert.True(arm.facingRight);
		// After the shallow swim the released diver must rise by more than 0.2 in 60 frames; after
		// the deep swim below it must sink past -60.5.
		Do("touch 0 -20", "run 300", "release", "run 1");
		float y = diver.position.y;
		Do("run 60");
		Assert.True(diver.position.y > y + 0.2f);

		Assert.Contains("Depth: \"Depth: -42.0 feet\"", Do("touch 0 -60", "run 600", "release"));
		Do("run 90");

		Assert.True(diver.position.y < -60.5f);
		Assert.Equal(-1.5f, Find("Boie").transform.position.y, 1);
		Assert.InRange(Find("Main Camera").transform.position.y, -62f, -58f);
	}

	[Fact]
	public void HidingInWeedShrinksTheFishSenseCircleUntilTheDiverLeaves()
	{
		NewGame();
		FishState fish = Spawn("snapper", 10, -10);
		float sense = fish.Circle.radius;

		Assert.Contains("shown: Hide", Do("contact trigger enter Player Weed"));
		// Weed cuts the sense radius to 85 %, so a radius of 2 becomes 1.7.
		Assert.Equal(sense * 0.85f, fish.Circle.radius, 3);
		Assert.Contains("hidden: Hide", Do("contact trigger exit Player Weed"));
		Assert.Equal(sense, fish.Circle.radius, 3);
	}

	[Fact]
	public void TheDeepestDiveIsKeptOnTheWayUp()
	{
		NewGame();
		Transform diver = Find("Player").transform;
		diver.position = new Vector3(0, -220, 0);
		Do("run 1");
		diver.position = new Vector3(0, -150, 0);
		Do("run 1");

		Do("touch 0 0", "run 150");

		Assert.Equal(-154f, Get<Depth>().deepestDive, 1);
	}

	[Fact]
	public void TheWaterDarkensBlueWithDepth()
	{
		NewGame();

		Do("touch 0 -20", "run 60");

		Color tint = Get<PlayerController>().vision.color;
		Assert.Equal((46f / 255, 124f / 255, 200f / 255), (tint.r, tint.g, tint.b));
		Assert.InRange(tint.a, 0.01f, 0.1f);
	}

	[Fact]
	public void AirDrainsFasterKickingAndOutOfAirTheDiverBlacksOutAndRespawns()
	{
		NewGame();
		Air air = Get<Air>();
		Do("touch 0 -20", "run 64");
		float kicking = 100 - air.health;
		Do("release", "run 64");
		// The drain while kicking must be over four times the drain while still: if 64 kicking
		// frames use 8 air, the next 64 still frames must use less than 2.
		Assert.True(kicking > 4 * (100 - kicking - air.health));

		air.health = 0.1f;
		string said = Do("run 30");
		Assert.Contains("Air: \"Air: -0/55\"", said);
		Assert.Contains("shown: Buttons.re", said);
		Assert.Equal(PlayerController.State.Die, Get<PlayerController>().state);

		Do("press Buttons.Respawn");
		Assert.Contains("scene \"2\" loaded again", Do("press Buttons.Respawn1"));
		Do("run 30");
		Assert.True(Get<PlayerController>().alive);
		Assert.InRange(Find("Player").transform.position.y, -1.5f, 1f);
		Assert.Equal(0, Find("Player").transform.position.x, 1);
	}

	[Fact]
	public void RespawnFurtherOutIsRefusedWithoutTheCoins()
	{
		NewGame();
		Get<Air>().health = 0;
		Do("run 2", "press Buttons.Respawn");

		// Without the coins, both of the further respawns print nothing.
		Assert.Equal("", Do("press Buttons.Respawn2", "press Buttons.Respawn3"));
		Get<CoinTotal>().ChangeTotal(40);
		Assert.Contains("scene \"2\" loaded again", Do("press Buttons.Respawn2"));

		// Once ChangeTotal(40) has run, Respawn2 goes through, leaving 10 coins and putting the
		// diver back out at x 120.
		Assert.Equal(10f, Get<CoinTotal>().coinTot, 2);
		Assert.Equal(120f, Find("Player").transform.position.x, 1);
	}
}
