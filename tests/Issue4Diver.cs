using UnityEngine;
using Xunit;

/// <summary>The diver: swimming, buoyancy, depth, hiding, air, blackout and respawn.</summary>
public class Issue4Diver : Play
{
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
}
