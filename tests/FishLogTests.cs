/*
 * Checks the fish log pages that Buttons shows: which panels a press shows or hides, and the rank,
 * count, weight, price, name, picture size and colour index on each species page. Catches go in
 * through Progress.Catch, which pays weight × 10 coins, so a 9 kg catch sells for $90.00. Picture
 * reads a picture field from Buttons by reflection, and Page flattens the page into one string so
 * a whole page can be compared at once.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each Pages entry splits on spaces: the first word is the button, the last is the picture field,
/// and the words between are the logged name, so "RedMoki Red Moki redMoki" gives ("RedMoki", "Red
/// Moki", "redMoki").
/// </summary>
public class FishLogTests : Progress
{
	/// <summary>The 74 pages: the button, the name a catch is logged under, the picture.</summary>
	static readonly (string button, string name, string picture)[] Pages =
		("Snap Snapper snapper|King King Fish kingFish|Boar Boar Fish boarFish|Hapuka Hapuka hapuka|Cray Cray cray|Tera Tarakihi terakihi"
		+ "|John John Dori johnDori|Kaha Kahawai kahawai|Blue Blue Maumau blueMau|Pink Pink Maumau pinkMaumau|Red Golden Snapper redSnapper"
		+ "|Parore Parore parore|RedMoki Red Moki redMoki|Trev Trevally trevally|Silver Silver Drummer silverDrum|Ko Koheru koheru|Paua Paua paua"
		+ "|Scallop Scallop scallop|Mussel Mussel mussel|Piper Piper piper|Butter Butter Fish butter|Porae Porae porae|Gurnard Gurnard gurnard"
		+ "|Mullet Mullet mullet|BlueCod Blue Cod blueCod|Leath Leather Jaket leatherJack|Squid Squid squid|Angel Angel Fish angel|Rass Wrasse rass"
		+ "|Demosile Demosile demosile|RockCod Rock Cod rockCod|BlueMoki Blue Moki blueMoki|Goat Goat Fish goat|Reef Reef reef"
		+ "|Strip Striped Marlin strip|Mahi Mahi mahi|YellowFin YellowFin yellowFin|Sail Sail Fish sail|Wahoo Wahoo wahoo|Skip Skip skip"
		+ "|Sun Sun Fish sun|Bronzy Bronze Whaler bronz|OrangeRoughy Orange Roughy orangeRoughy|Hoki Hoki hoki|Barracouta Barracouta barracouta"
		+ "|StingRay Sting Ray stingRay|Granddaddy Granddaddy Hapuka granddaddy|BroadBill Broadbill Swordfish broadbill|Gemfish Gem Fish gemFish"
		+ "|Bluenoser Bluenose bluenose|MackerelFish Blue Mackerel mackerel|Lingfish Ling Fish lingFish|RedCodFish Red Cod redCod"
		+ "|TrumpeterFish Trumpeter trumpeter|Cardinalfish Cardinal Fish cardinalFish|BlueMarlin Blue Marlin blueMarlin|BluefinTuna Bluefin bluefinTuna"
		+ "|BigeyeTuna Bigeye bigeye|BlackSpoted Black Goat Fish blackGoat|Flounder Flounder flounder|MirrorDory Mirror Dory mirrorDory|Mako Mako mako"
		+ "|SmoothDory Smooth Oreo Dory smoothDory|Sweep Sweep sweep|SpottedGrouper Spotted Grouper spottedGrouper|LemonFish Lemon Fish lemonfish"
		+ "|CommonD Common common|HectorD Hector hector|OrcaD Orca orca|BottleNoseD Bottlenose bottle|Turtle Sea Turtle turtle|Seal Seal seal"
		+ "|BlueWare Blue Ware blueWare|Amber Amber amber").Split('|').Select(p => p.Split(' '))
		.Select(w => (w[0], string.Join(" ", w.Skip(1).Take(w.Length - 2)), w[w.Length - 1])).ToArray();

	/// <summary>
	/// GetField finds a public instance field by name; a name with no such field gives null, and
	/// the GetValue call then throws.
	/// </summary>
	GameObject Picture(string field)
	{
		return (GameObject)typeof(Buttons).GetField(field).GetValue(Get<Buttons>());
	}

	/// <summary>What the page shows: rank, count, weight, sold, name, and the picture's size and colour.</summary>
	string Page(string picture)
	{
		Buttons b = Get<Buttons>();
		GameObject p = Picture(picture);
		// The last part is the sprite colour's index in Buttons.c, or -1 when the colour is not in
		// it. The scale part is the square root of the weight in every page checked here: 2.25 kg
		// gives 1.50.
		return string.Join(" | ", b.rank.text, b.count.text, b.weight.text, b.coin.text, b.nameF.text, p.transform.localScale.x.ToString("F2"),
			System.Array.IndexOf(b.c, p.GetComponent<UISprite>().color));
	}

	[Fact]
	public void TheLogOpensOnTheLastCatchAndPagesThroughTheTopFive()
	{
		NewGame();
		Catch("Snapper", 4, color: 1);
		Catch("Snapper", 9, color: 2);
		Catch("Kahawai", 2.25f, color: 3);
		Buttons b = Get<Buttons>();

		Do("run 1");
		// The log opens on the third bag tab, where Kahawai, the last catch, sits (Bag3 then Kaha
		// reaches it below).
		Assert.Equal("Buttons.bag123[2], Buttons.bagSelectB", Seen(Do("press Buttons.Bag")));
		string said = Do("press Buttons.Bag1");
		Assert.Equal(("Buttons.bag123[2]", "Buttons.bag123[0]"), (Seen(said, "hidden"), Seen(said)));
		said = Do("press Buttons.Snap");
		Assert.Equal(("Buttons.bagSelectB", "Buttons.snapper, Buttons.fish"), (Seen(said, "hidden"), Seen(said)));
		// The 9 kg snapper ranks first, with scale √9 = 3.00 and the colour 2 it was caught with.
		Assert.Equal("#1 | 2 | Weight: 9.00kg | Sold: $90.00 | Top 5 - Snapper | 3.00 | 2", Page("snapper"));
		Assert.StartsWith("Found at all depths Snapper", b.desc.text);
		Do("press Buttons.Fish2");
		Assert.Equal("#2 | 2 | Weight: 4.00kg | Sold: $40.00 | Top 5 - Snapper | 2.00 | 1", Page("snapper"));
		// Only two snappers are logged, so pressing for a third prints nothing.
		Assert.Equal("", Do("press Buttons.Fish3"));
		Do("press Buttons.Fish1");
		Assert.Equal("#1 | 2 | Weight: 9.00kg | Sold: $90.00 | Top 5 - Snapper | 3.00 | 2", Page("snapper"));

		said = Do("press Buttons.BackBag");
		Assert.Equal(("Buttons.snapper, Buttons.fish", "Buttons.bagSelectB"), (Seen(said, "hidden"), Seen(said)));
		Do("press Buttons.Bag3", "press Buttons.Kaha");
		Assert.Equal("#1 | 1 | Weight: 2.25kg | Sold: $22.50 | Top 5 - Kahawai | 1.50 | 3", Page("kahawai"));
		said = Do("esc");
		Assert.Equal(("Buttons.howToPlay, Buttons.kahawai, Buttons.fish", "Buttons.mainB"), (Seen(said, "hidden"), Seen(said)));
	}

	[Fact]
	public void EachSpeciesPageShowsItsBestCatchAndNothingBeforeOne()
	{
		NewGame();
		Do("press Buttons.Bag");
		foreach (var p in Pages)
			Assert.Equal("", Do("press Buttons." + p.button));
		for (int i = 0; i < Pages.Length; i++)
			Catch(Pages[i].name, i + 1, color: i % 15);
		for (int i = 0; i < Pages.Length; i++)
		{
			string said = Do("press Buttons." + Pages[i].button);
			Assert.Contains("Buttons." + Pages[i].picture, Seen(said));
			Assert.Matches(@"^#1 \| 1 \| \w+: " + (i + 1) + @"\.00(kg|cm|cm2) \| (Sold|Fined): \$" + (i + 1) * 10 + @"\.00 \| Top 5 - .+ \| "
				+ Mathf.Sqrt(i + 1).ToString("F2") + @" \| " + i % 15 + "$", Page(Pages[i].picture));
			Assert.NotEqual("", Get<Buttons>().desc.text);
		}
		// Paging ends on the last species, so only its picture may still be shown.
		Assert.Equal(1, Pages.Count(p => Picture(p.picture).activeSelf));
	}

	[Fact]
	public void EverySpeciesPagesThroughItsOwnTopFive()
	{
		NewGame();
		for (int i = 0; i < Pages.Length; i++)
		{
			// The heavier catch goes in first, so Fish2 must show the i + 1 catch at rank #2.
			Catch(Pages[i].name, i + 2);
			Catch(Pages[i].name, i + 1);
		}
		for (int i = 0; i < Pages.Length; i++)
		{
			Do("press Buttons." + Pages[i].button, "press Buttons.Fish2");
			// Split(' ')[0] takes the page's own label word, since species differ in what they
			// measure.
			Assert.StartsWith("#2 | 2 | " + Get<Buttons>().weight.text.Split(' ')[0] + " " + (i + 1) + ".00", Page(Pages[i].picture));
		}
	}

	[Fact]
	public void KingFishPagesShowEachCatchsColour()
	{
		NewGame();
		Catch("King Fish", 9, color: 4);
		Catch("King Fish", 4, color: 5);
		Do("press Buttons.King", "press Buttons.Fish2");
		// The second catch keeps its own colour, 5, not the first catch's 4.
		Assert.Equal("#2 | 2 | Weight: 4.00kg | Sold: $40.00 | Top 5 - King Fish | 2.00 | 5", Page("kingFish"));
	}

	[Fact]
	public void MirrorDoryPageCountsMirrorDories()
	{
		NewGame();
		Catch("Mirror Dory", 3);
		Catch("Mirror Dory", 2);
		Do("press Buttons.MirrorDory");
		Assert.StartsWith("#1 | 2 | Weight: 3.00kg", Page("mirrorDory"));
	}

	[Fact]
	public void EscapeHidesEveryPicture()
	{
		NewGame();
		Catch("Spotted Grouper", 3);
		Catch("Lemon Fish", 3);
		Do("press Buttons.Bag", "press Buttons.SpottedGrouper", "esc", "press Buttons.Bag", "press Buttons.LemonFish", "esc");
		// After two escapes, no picture of any page is left shown.
		Assert.DoesNotContain(Pages, p => Picture(p.picture).activeSelf);
	}
}
