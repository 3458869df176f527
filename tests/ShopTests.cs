/*
 * Runs each of the nine shops through choosing, buying, equipping, selling and restoring. Shop
 * state is read by reflection on field names the shop classes share. Shopping starts a game with
 * coin packs, Open switches to a shop, and Press turns space-separated button names into presses.
 * Gear and Look snapshot the bonuses and the visible parts so a test can compare before and after.
 * Slot maps a select button to its array index, and Symbol maps the equipped markers to slots.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// The nine shops, opened through Shop's buttons: choose an item, buy it, equip it, sell it, and
/// the gear kept across a restart and Continue.
/// </summary>
public class ShopTests : Play
{
	/// <summary>
	/// Each shop: the Shop button that opens it, then two of its items (the buttons that select
	/// one, its name, its price). Guns, wet suits and masks show their second item on page two.
	/// </summary>
	static readonly (string shop, string open, string one, string oneName, float oneCost, string two, string twoName, float twoCost)[] Shops =
	{
		("ShopGuns", "GunsButton", "SuitList1 suitSelect2", "Bob Gallen Gun", 150, "SuitList2 suitSelect6", "Short Gun", 1000),
		("ShopWetSuits", "WetSuitsButton", "SuitList1 suitSelect2", "Marone Wetsuit", 100, "SuitList2 suitSelect6", "Open Ocean Suit", 700),
		("ShopMasks", "MasksButton", "SuitList1 suitSelect6", "Red Mask", 600, "SuitList2 suitSelect8", "Weed Mask", 1000),
		("ShopFins", "FinsBootGloveButton", "suitSelect2", "Enrty Fins", 120, "suitSelect3", "Pro Fins", 400),
		("ShopGlove", "FinsBootGloveButton", "suitSelect2", "Entry Gloves", 80, "suitSelect3", "Pro Gloves", 250),
		("ShopBoot", "FinsBootGloveButton", "suitSelect2", "Entry Booties", 80, "suitSelect3", "Pro Booties", 300),
		("ShopBelt", "MiscButton", "suitSelect2", "5kg Belt", 150, "suitSelect3", "6kg Belt", 400),
		("ShopBungie", "MiscButton", "suitSelect2", "1m Bungie", 100, "suitSelect3", "2m Bungie", 300),
		("ShopBoui", "MiscButton", "suitSelect2", "Entry Buoy", 150, "suitSelect3", "SemiPro Buoy", 400),
	};

	/// <summary>A new game with coins, in the shop.</summary>
	void Shopping(params string[] coinPacks)
	{
		NewGame();
		foreach (string pack in coinPacks)
			Bought(pack);
		Do("press Shop.ShopButton");
	}

	void Open(string open)
	{
		// BackToShop is pressed before each shop button, so a shop can be opened after another
		// shop was open.
		Do("press Shop.BackToShop", "press Shop." + open);
	}

	/// <summary>Presses the shop's buttons, e.g. "SuitList2 suitSelect6", "suitPurchase".</summary>
	string Press(string shop, params string[] buttons)
	{
		// Each space-separated token becomes its own press. On ShopGuns, "SuitList2 suitSelect6"
		// gives "press ShopGuns.SuitList2" and then "press ShopGuns.suitSelect6".
		return Do(buttons.SelectMany(b => b.Split(' ')).Select(b => "press " + shop + "." + b).ToArray());
	}

	/// <summary>The item's slot, from the button that selects it: suitSelect6 is slot 5.</summary>
	static int Slot(string select)
	{
		// Only the last token counts, so a page button before it is skipped. The number is
		// 1-based, so suitSelect1 is the stock item in slot 0.
		return int.Parse(select.Split(' ').Last().Substring("suitSelect".Length)) - 1;
	}

	Component Shop(string shop)
	{
		// The shop type is looked up by name in the game's assembly, and its component is read
		// from MidAnchor.
		return Find("MidAnchor").GetComponent(typeof(Shop).Assembly.GetType(shop));
	}

	T Field<T>(string shop, string field)
	{
		// Reads a public instance field by name. The cast throws if the field's type is not T.
		return (T)Shop(shop).GetType().GetField(field).GetValue(Shop(shop));
	}

	string Owned(string shop)
	{
		// The per-slot owned counts are joined, e.g. "1,0,1", so ownership can be compared as one
		// string.
		return string.Join(",", Field<int[]>(shop, "countGuns"));
	}

	/// <summary>The slots the shop has equipped.</summary>
	int[] Equipped(string shop)
	{
		bool[] flags = Field<bool[]>(shop, "suitEquiped");
		// Returns the indices of the set flags: { true, false, true } gives [0, 2].
		return Enumerable.Range(0, flags.Length).Where(i => flags[i]).ToArray();
	}

	/// <summary>What the gear gives, where the game reads it: EquipStats and the components it pushes into.</summary>
	string Gear()
	{
		List<string> values = new List<string>();
		// For EquipStats every value-type field is taken, and for the others only the named
		// fields. Each field becomes a "Type.field=value" line in a fixed order, so two snapshots
		// are equal only if every value matches.
		foreach (var (c, names) in new (Component, string)[]
		{
			(Get<EquipStats>(), null),
			(Get<CoinTotal>(), "multi two"),
			(Get<Air>(), "percent ledgeAir healMod"),
			(Get<PlayerController>(), "swimSpeedIncrease surfaceSwimSpeed sinkSpeed tempSink speedBelow20Feet speedBelow100Feet reef shell weed open boyancyBelt healMod fireSpeed xAir xFeet yFeet"),
			(Get<Stats>(), "luck power lungCapacity aim stealth"),
		})
		{
			// A bungie's fatigue type stays set when its bonus comes off; with no bonus it does nothing.
			foreach (FieldInfo f in c.GetType().GetFields().Where(f => names == null ? f.FieldType.IsValueType && f.Name != "fatiugeType" : names.Split(' ').Contains(f.Name)))
			{
				object v = f.GetValue(c);
				// Floats are rounded to 3 places and have 0.0 added, so a negative zero prints as
				// 0. The invariant culture keeps the decimal point fixed.
				values.Add(c.GetType().Name + "." + f.Name + "=" + (v is float x ? (Math.Round(x, 3) + 0.0).ToString(CultureInfo.InvariantCulture) : v));
			}
		}
		return string.Join("\n", values);
	}

	/// <summary>The diver's look the shop sets: the parts on show, or the buoy's material.</summary>
	string Look(string shop)
	{
		// The buoy changes a material instead of parts, so its look is the material name, or null
		// when there is no material.
		if (shop == "ShopBoui")
			return Get<ShopBoui>().sr.material?.name;
		// Joins the names of the active objects in the shop's GameObject array fields. It skips
		// the equipped markers, which Symbol reads.
		return string.Join(" ", Shop(shop).GetType().GetFields().Where(f => f.FieldType == typeof(GameObject[]) && f.Name != "equipedSymbol")
			.SelectMany(f => (GameObject[])f.GetValue(Shop(shop))).Where(g => g.activeSelf).Select(g => g.name));
	}

	/// <summary>The equipped symbol on show: guns, wet suits and masks mark every slot, the others from slot 1.</summary>
	int[] Symbol(string shop)
	{
		GameObject[] symbols = Field<GameObject[]>(shop, "equipedSymbol");
		// With one marker per slot, marker i is slot i. Otherwise marker 0 belongs to slot 1, and
		// the stock item has no marker.
		int first = symbols.Length == Field<int[]>(shop, "countGuns").Length ? 0 : 1;
		return Enumerable.Range(0, symbols.Length).Where(i => symbols[i].activeSelf).Select(i => i + first).ToArray();
	}

	static string Money(float amount)
	{
		// Formats with two decimals, as the price texts do: 75 gives "$75.00".
		return "$" + amount.ToString("F2");
	}

	/// <summary>The shop opened, its stock item worn, then its first item bought and worn: the stock item's gear and look.</summary>
	(string gear, string look) WearingTheFirstItem(string open, string shop, string one)
	{
		Open(open);
		// The stock item is equipped first so the snapshot is taken while it is worn. The first
		// item is bought afterwards.
		Press(shop, "suitSelect1", "suitPurchase");
		(string, string) stock = (Gear(), Look(shop));
		Press(shop, one, "suitPurchase");
		return stock;
	}

	[Fact]
	public void ChoosingAnItemShowsItsRangesAndPriceOrWhenOwnedItsStatsAndSellPrice()
	{
		Shopping("buy_5000");
		foreach (var s in Shops)
		{
			Open(s.open);
			string unowned = Press(s.shop, s.two);
			// An unowned item shows its name, stats that start with "* " and its purchase price.
			Assert.Contains("\"" + s.twoName + "\"", unowned);
			Assert.Contains(".stats: \"* ", unowned);
			Assert.Contains("\"Purchase for " + Money(s.twoCost) + "\"", unowned);

			// This buys the first item and then moves to the second, so selecting the first again
			// shows it as owned.
			Press(s.shop, s.one, "suitPurchase", s.two);
			string owned = Press(s.shop, s.one);
			Assert.Contains("\"" + s.oneName + "\"", owned);
			// An owned item shows the stats stored in statsSave for its slot.
			Assert.Contains(".stats: \"" + Field<string[]>(s.shop, "statsSave")[Slot(s.one)] + "\"", owned);
			// The sell price is half the cost: 150 gives "Sell for $75.00".
			Assert.Contains("\"Sell for " + Money(s.oneCost * 0.5f) + "\"", owned);
		}
	}

	[Fact]
	public void BuyingTakesThePriceRollsTheStatsAndEquipsTheItem()
	{
		Shopping("buy_5000");
		foreach (var s in Shops)
		{
			Open(s.open);
			float coins = Get<CoinTotal>().coinTot;
			string gear = Gear();
			string look = Look(s.shop);
			string said = Press(s.shop, s.one, "suitPurchase");

			int k = Slot(s.one);
			Assert.Contains("\"Purchased!\"", said);
			// Exactly the price is taken, no more.
			Assert.Equal(coins - s.oneCost, Get<CoinTotal>().coinTot);
			Assert.Equal(1, Field<int[]>(s.shop, "countGuns")[k]);
			Assert.Contains(".stats: \"" + Field<string[]>(s.shop, "statsSave")[k] + "\"", said);
			Assert.NotEqual(gear, Gear());
			Assert.Equal(new[] { k }, Equipped(s.shop));
			Assert.Equal(new[] { k }, Symbol(s.shop));
			// Gloves, boots, belts and bungies show no part that changes, so their look is not
			// compared.
			if (s.shop != "ShopGlove" && s.shop != "ShopBoot" && s.shop != "ShopBelt" && s.shop != "ShopBungie")
				Assert.NotEqual(look, Look(s.shop));
		}
	}

	[Fact]
	public void EquippingAnOwnedItemTakesTheReplacedItemsBonusesOffAndPutsItsOwnOn()
	{
		// Two packs give 10020 coins, enough for both items in all nine shops (6280 in all).
		Shopping("buy_5000", "buy_5000");
		foreach (var s in Shops)
		{
			Open(s.open);
			Press(s.shop, s.one, "suitPurchase");
			string gear = Gear();
			string look = Look(s.shop);
			Press(s.shop, s.two, "suitPurchase");
			Assert.NotEqual(gear, Gear());

			float coins = Get<CoinTotal>().coinTot;
			// Pressing purchase on an item already owned equips it without charging.
			Press(s.shop, s.one, "suitPurchase");

			// The second item's bonuses must all come off and the first item's go back on, down to
			// every gear value.
			Assert.Equal(gear, Gear());
			Assert.Equal(coins, Get<CoinTotal>().coinTot);
			Assert.Equal(new[] { Slot(s.one) }, Equipped(s.shop));
			Assert.Equal(new[] { Slot(s.one) }, Symbol(s.shop));
			// The fins show the look rolled at the latest purchase, whichever pair is worn.
			if (s.shop != "ShopFins")
				Assert.Equal(look, Look(s.shop));
		}
	}

	[Fact]
	public void SellingRefundsHalfThePriceAndEquipsTheStockItem()
	{
		Shopping("buy_5000");
		foreach (var s in Shops)
		{
			(string gear, string look) = WearingTheFirstItem(s.open, s.shop, s.one);
			float coins = Get<CoinTotal>().coinTot;

			// reRoll sells the selected item, here the worn first item.
			Press(s.shop, "reRoll");

			Assert.Equal(coins + s.oneCost * 0.5f, Get<CoinTotal>().coinTot);
			Assert.Equal(0, Field<int[]>(s.shop, "countGuns")[Slot(s.one)]);
			Assert.Equal(new[] { 0 }, Equipped(s.shop));
			Assert.Equal(gear, Gear());
			Assert.Equal(look, Look(s.shop));

			// The stock item, now chosen, can't be sold.
			string owned = Owned(s.shop);
			// With the stock item selected, reRoll and purchase change neither ownership nor
			// coins.
			Press(s.shop, "reRoll", "suitSelect1", "suitPurchase");
			Assert.Equal((owned, coins + s.oneCost * 0.5f), (Owned(s.shop), Get<CoinTotal>().coinTot));
			Assert.Equal(new[] { 0 }, Equipped(s.shop));
		}
	}

	[Fact]
	public void GearIsKeptByTheAutosaveAndContinue()
	{
		Shopping("buy_5000", "buy_5000");
		foreach (var s in Shops)
		{
			Open(s.open);
			Press(s.shop, s.one, "suitPurchase", s.two, "suitPurchase");
		}
		Dictionary<string, string> kept = Shops.ToDictionary(s => s.shop, s => Owned(s.shop) + " " + string.Join(",", Equipped(s.shop)) + " " + Look(s.shop));
		string gear = Gear();
		// Runs past an autosave so the gear is in the save before the restart.
		Do("run 901");

		Restart();
		// Continue loads the save. Ownership, equipped slots, looks and every gear value must
		// match.
		Do("press StartMenu.Continue");

		Assert.Equal(kept, Shops.ToDictionary(s => s.shop, s => Owned(s.shop) + " " + string.Join(",", Equipped(s.shop)) + " " + Look(s.shop)));
		Assert.Equal(gear, Gear());
	}

	[Fact]
	public void TooFewCoinsOrExactlyThePriceBuysNothing()
	{
		// With no packs, the 20 starting coins are below every first item's price.
		Shopping();
		foreach (var s in Shops)
		{
			Open(s.open);
			string said = Press(s.shop, s.one, "suitPurchase");
			Assert.DoesNotContain("Purchased!", said);
			Assert.Equal(0, Field<int[]>(s.shop, "countGuns")[Slot(s.one)]);
			Assert.Equal(20f, Get<CoinTotal>().coinTot);
		}

		Bought("buy_250");
		Open("FinsBootGloveButton");
		// 270 coins less the 120 for the fins leaves exactly 150. That is the price of the first
		// gun, belt and buoy, which must still be refused.
		Press("ShopFins", "suitSelect2", "suitPurchase");
		foreach (var s in Shops.Where(s => s.oneCost == 150))
		{
			Open(s.open);
			Assert.DoesNotContain("Purchased!", Press(s.shop, s.one, "suitPurchase"));
			Assert.Equal(0, Field<int[]>(s.shop, "countGuns")[Slot(s.one)]);
			Assert.Equal(150f, Get<CoinTotal>().coinTot);
		}
	}

	[Fact]
	public void EquippingTheStockItemLeavesNoneOfTheBoughtItemsBonuses()
	{
		Shopping("buy_5000");
		foreach (var s in Shops)
		{
			(string gear, string look) = WearingTheFirstItem(s.open, s.shop, s.one);

			// Equipping the stock item must bring back the snapshot taken while it was worn.
			Press(s.shop, "suitSelect1", "suitPurchase");

			Assert.Equal(gear, Gear());
			Assert.Equal(look, Look(s.shop));
			Assert.Equal(new[] { 0 }, Equipped(s.shop));
		}
	}

	[Fact]
	public void SellingAnItemNotWornRefundsItsOwnPriceAndLeavesTheWornOneOn()
	{
		Shopping("buy_5000", "buy_5000");
		foreach (var s in Shops)
		{
			Open(s.open);
			// Both items are bought, so the second is worn. Then the first is selected again
			// without buying it.
			Press(s.shop, s.one, "suitPurchase", s.two, "suitPurchase", s.one);
			float coins = Get<CoinTotal>().coinTot;
			(string gear, string look) = (Gear(), Look(s.shop));

			Press(s.shop, "reRoll");

			Assert.Equal(coins + s.oneCost * 0.5f, Get<CoinTotal>().coinTot);
			Assert.Equal(0, Field<int[]>(s.shop, "countGuns")[Slot(s.one)]);
			Assert.Equal(1, Field<int[]>(s.shop, "countGuns")[Slot(s.two)]);
			Assert.Equal(new[] { Slot(s.two) }, Equipped(s.shop));
			// Selling the unworn item changes neither the bonuses nor the look.
			Assert.Equal((gear, look), (Gear(), Look(s.shop)));
		}
	}

	[Fact]
	public void TheStockGunShowsTheDamageItDoes()
	{
		Shopping();
		Open("GunsButton");
		Press("ShopGuns", "suitSelect1", "suitPurchase");
		Assert.Equal((12f, 22f), (Get<EquipStats>().minDamage, Get<EquipStats>().maxDamage));
		// The label must show the same minimum and maximum as EquipStats.
		Assert.Equal("12-22 Damage", Get<ShopGuns>().damage.text);
	}

	[Fact]
	public void TheStockWetSuitIsNamedAWetSuit()
	{
		Shopping();
		Open("WetSuitsButton");
		// Selecting another suit and then the stock one shows the stock suit's name.
		Assert.Contains("nameSuits: \"Simple Wet Suit\"", Press("ShopWetSuits", "suitSelect2", "suitSelect1"));
	}

	[Fact]
	public void TheFiveKiloBeltKeepsItsNameWhenBought()
	{
		Shopping("buy_250");
		Open("MiscButton");
		Press("ShopBelt", "suitSelect2", "suitPurchase");
		Assert.Equal("5kg Belt", Get<ShopBelt>().nameGlove.text);
	}

	[Fact]
	public void ARefusedBuoyLeavesTheBuoysLook()
	{
		Shopping("buy_1000");
		Open("MiscButton");
		Press("ShopBoui", "suitSelect4", "suitPurchase");
		// The buoy in slot 4 puts on a material that must be m[1].
		Material premium = Get<ShopBoui>().sr.material;

		string said = Press("ShopBoui", "suitSelect2", "suitPurchase");

		// The purchase of slot 2 is not granted and must leave the bought buoy's material on.
		Assert.DoesNotContain("Purchased!", said);
		Assert.Equal(Get<ShopBoui>().m[1], premium);
		Assert.Equal(premium, Get<ShopBoui>().sr.material);
	}
}
