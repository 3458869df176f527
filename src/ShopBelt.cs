/*
 * Runs the belt tab of a shop with four belts indexed 0 to 3, where 0 is the stock belt and 1 to 3
 * are bought with coins from CoinTotal. The suitSelect methods set num and suitSelct to pick a
 * belt and fill the labels. suitPurchase then buys or equips that pick and pushes the belt's stat
 * deltas into EquipStats. lastPaid records whose deltas are live, so LastPaidRemove can subtract
 * them before the next belt's are added. reRoll sells a belt, and SaveBelt and LoadBelt mirror the
 * arrays through PlayerPrefs.
 */
using UnityEngine;

public class ShopBelt : MonoBehaviour
{
	//base
	public EquipStats equipStats;
	/// <summary>
	/// Snapshot of the coin total, refreshed by GetCash just before a price check.
	/// </summary>
	public float cash;
	/// <summary>
	/// Index of the selected belt. It indexes countGuns, gunCost and statsSave, and num - 1 indexes
	/// equipedSymbol.
	/// </summary>
	public int num;
	public int ran;
	public AudioSource purchase;
	public AudioSource sell;
	public AudioSource click;
	public AudioSource equio;
	public UILabel re;
	public UILabel pur;
	public UILabel nameGlove;
	public UILabel flavour;
	public UILabel stats;

	public GameObject purchaseBungie;
	public GameObject purchaseBelt;
	public GameObject purchaseBoi;

	public GameObject sellBungie;
	public GameObject sellBelt;
	public GameObject sellBoi;

	/// <summary>
	/// Fraction of the cost paid back when a belt is sold.
	/// </summary>
	public float reduceCoin;

	//goes in order of guns but doesnt have to match the scripts
	public GameObject[] equipedSymbol;
	/// <summary>
	/// Rolled stat text for each bought belt, shown when an owned belt is selected and stored by
	/// SaveBelt.
	/// </summary>
	public string[] statsSave;
	public CoinTotal cointTotal;

	/// <summary>
	/// Picks the belt suitPurchase acts on; each select method clears every entry and sets only the
	/// one at num.
	/// </summary>
	public bool[] suitSelct;
	/// <summary>
	/// Owned count per belt index. suitPurchase treats 0 as not owned and raises it to 1 on a buy,
	/// and reRoll sets it back to 0.
	/// </summary>
	public int[] countGuns;
	public UISprite[] guns;
	/// <summary>
	/// Price per belt index, compared against cash and charged through CoinTotal.ChangeTotal.
	/// </summary>
	public float[] gunCost;

	/// <summary>
	/// ranStats1 and ranStats are paired by the rolled mod index 0 to 5: the first gives the text
	/// before the amount and the second the unit after it. For index 3 and an amount of 4, the
	/// stats line reads "* Adds 4 Luck".
	/// </summary>
	private string[] ranStats = {" Air", "", "", " Luck", " extra shellfish", "%"};
	private string[] ranStats1 = {" Adds ", " Increase range of Fish Carry by +", " Increase range of Fish Sense by +", " Adds ", " Pick up ", " Increase static breath hold by "};

	/// <summary>
	/// Rolled mod index for belts 1 to 3, kept at the belt's own slot.
	/// </summary>
	private int[] random = new int[4];

	public int[] okay = new int[4];
	public int[] okay2 = new int[4];

	/// <summary>
	/// Rolled stats for belts 1, 2 and 3. Slot 0 is the buoyancy depth, 1 the sale price percent, 2
	/// the sinking speed percent and 3 the amount of the random mod. They are kept so the same
	/// deltas can be applied again on equip and subtracted on removal.
	/// </summary>
	private float[] one = new float[4];
	private float[] two = new float[4];
	private float[] three = new float[4];
	/// <summary>
	/// lastPaid marks the belt whose deltas are currently inside EquipStats; suitEquiped marks the
	/// belt shown as worn.
	/// </summary>
	public bool[] lastPaid = new bool[4];
	public bool[] suitEquiped = new bool[4];

	// Use this for initialization
	void Start ()
	{
		// Both lookups depend on scene objects with exactly these names carrying the components.
		cointTotal = GameObject.Find("CoinT").GetComponent<CoinTotal>();

		equipStats = GameObject.Find("UI Root").GetComponent<EquipStats >();

		nameGlove.text = "Simple Belt";
		flavour.text = "This is your stock standard belt.";
		stats.text = "- this belt have no mods";
		re.text = "Can't sell belt"; //normal belt
		pur.text = "Equip belt";

	}

	public void GetCash()
	{
		cash = cointTotal.coinTot;
	}

	/// <summary>
	/// Undoes the live belt deltas by passing each stored value to EquipStats negated, and undoes
	/// the stock belt's -40 with +40, then clears that flag. Every equip calls this before setting
	/// its own flag, so deltas from two belts do not stack.
	/// </summary>
	public void LastPaidRemove()
	{
		if(lastPaid[0])
		{
			equipStats.LoseBoyancyAt(40f);	
			lastPaid[0] = false;
		}
		
		if(lastPaid[1])
		{
			equipStats.LoseBoyancyAt(one[0]);
			equipStats.SellIncrease(-one[1]);
			equipStats.SinkingSpeedIncrease(-one[2]);
			equipStats.RandomBelt(random[1], -one[3]);
			lastPaid[1] = false;
		}

		if(lastPaid[2])
		{
			equipStats.LoseBoyancyAt(two[0]);
			equipStats.SellIncrease(-two[1]);
			equipStats.SinkingSpeedIncrease(-two[2]);
			equipStats.RandomBelt(random[2], -two[3]);
			lastPaid[2] = false;
		}

		if(lastPaid[3])
		{	
			equipStats.LoseBoyancyAt(three[0]);
			equipStats.SellIncrease(-three[1]);
			equipStats.SinkingSpeedIncrease(-three[2]);
			equipStats.RandomBelt(random[3], -three[3]);
			lastPaid[3] = false;
		}
	}

	/// <summary>
	/// Acts on the belt flagged in suitSelct, using num for its price and count. A belt with count
	/// 0 is bought if cash allows, and any owned belt is then equipped.
	/// </summary>
	public void suitPurchase()
	{

		// The stock belt takes the same steps whether or not it is counted as owned: apply the -40
		// buoyancy, drop the previous belt's deltas and flag itself as worn.
		if(suitSelct[0])
		{
			if(countGuns[num] == 0)
			{
				foreach(GameObject s in equipedSymbol)
				{
					s.SetActive (false);
				}
				
				// Applied before LastPaidRemove, so if the stock belt was already live its old -40
				// is undone and the net stays at a single -40.
				equipStats.LoseBoyancyAt(-40f);
				LastPaidRemove();
				lastPaid[0] = true;
				
				for (int x = 0; x < suitEquiped.Length; x++)
				{
					suitEquiped[x] = false;
				}
				suitEquiped[0] = true;
			}

			if(countGuns[num] > 0)
			{
				foreach(GameObject s in equipedSymbol)
				{
					s.SetActive (false);
				}
				
				equipStats.LoseBoyancyAt(-40f);
				LastPaidRemove();
				lastPaid[0] = true;
				
				for (int x = 0; x < suitEquiped.Length; x++)
				{
					suitEquiped[x] = false;
				}
				suitEquiped[0] = true;
			}
		}
		
		if(suitSelct[1])
		{
			if(countGuns[num] == 0)
			{
				GetCash();

				// Cash must exceed the price, so with 100 coins a 100 coin belt is not bought.
				if(cash > gunCost[num])
				{
					purchase.Play();
					foreach(GameObject s in equipedSymbol)
					{
						s.SetActive (false);
					}
					
					// Belt 1 lights symbol 0, since the stock belt has no symbol.
					equipedSymbol[num-1].SetActive (true);
					cointTotal.ChangeTotal(-gunCost[num]);
					pur.text = "Purchased!";
					
					// Fixed buoyancy depth plus rolls within this belt's ranges. Random.Range on
					// floats can return either end, while the int form yields 0 to 5 for the mod
					// index.
					one[0] = 35.71f;
					one[1] = Random.Range(5f, 50f);
					one[2] = Random.Range(2f, 7f);
					one[3] = Random.Range(2f, 6f);
					random[1] = Random.Range(0, 6);
					
					equipStats.LoseBoyancyAt(-one[0]);
					equipStats.SellIncrease(one[1]);
					equipStats.SinkingSpeedIncrease(one[2]);
					equipStats.RandomBelt(random[1], one[3]);

					// Runs after this belt's deltas were added, but lastPaid[1] is still false
					// here, so it only drops a different belt's live deltas.
					LastPaidRemove();
					lastPaid[1] = true;
					
					for (int x = 0; x < suitEquiped.Length; x++)
					{
						suitEquiped[x] = false;
					}
					suitEquiped[1] = true;
					
					// The shown depth is the stored value times 0.7, rounded by "N0": 35.71 * 0.7
					// = 24.997, shown as 25, the same figure as the preview text in suitSelect2.
					statsSave[1] = "* Lose buoyancy at -" + (one[0]*0.7f).ToString("N0") + " feet\n" + " * Increase fish sale price " + one[1].ToString("N0") + "%\n" + " * Increase Sinking Speed by " + one[2].ToString("N0") + "%\n" + "*" + ranStats1[random[1]] + one[3].ToString("N0") + "" + ranStats[random[1]];
					stats.text = statsSave[1];
					countGuns[num] += 1;
				}
			}
			
			// Also runs straight after a purchase, since the count is now 1. Its LastPaidRemove
			// subtracts the deltas just added and they are then added again, so they end up
			// applied once.
			if(countGuns[num] > 0)
			{
				equio.Play ();
				foreach(GameObject s in equipedSymbol)
				{
					s.SetActive (false);
				}
				
				equipedSymbol[num-1].SetActive (true);

				LastPaidRemove();
				lastPaid[1] = true;
				
				for (int x = 0; x < suitEquiped.Length; x++)
				{
					suitEquiped[x] = false;
				}
				suitEquiped[1] = true;
				
				equipStats.LoseBoyancyAt(-one[0]);
				equipStats.SellIncrease(one[1]);
				equipStats.SinkingSpeedIncrease(one[2]);
				equipStats.RandomBelt(random[1], one[3]);

				nameGlove.text = "5kg Belt";
				flavour.text = "Good belt for the shellows";
			}
		}
		
		// Same steps as belt 1, with the wider ranges of belt 2.
		if(suitSelct[2])
		{
			if(countGuns[num] == 0)
			{
				GetCash();
				
				if(cash > gunCost[num])
				{
					purchase.Play();
					foreach(GameObject s in equipedSymbol)
					{
						s.SetActive (false);
					}
					
					equipedSymbol[num-1].SetActive (true);
					cointTotal.ChangeTotal(-gunCost[num]);
					pur.text = "Purchased!";
					
					two[0] = 28.57f;
					two[1] = Random.Range(5f, 75f);
					two[2] = Random.Range(4f, 14f);
					two[3] = Random.Range(4f, 8f);
					random[2] = Random.Range(0, 6);
					
					equipStats.LoseBoyancyAt(-two[0]);
					equipStats.SellIncrease(two[1]);
					equipStats.SinkingSpeedIncrease(two[2]);
					equipStats.RandomBelt(random[2], two[3]);
					
					LastPaidRemove();
					lastPaid[2] = true;
					
					for (int x = 0; x < suitEquiped.Length; x++)
					{
						suitEquiped[x] = false;
					}
					suitEquiped[2] = true;
					
					// 28.57 * 0.7 = 19.999, shown as 20, matching the preview in suitSelect3.
					statsSave[2] = "* Lose buoyancy at -" + (two[0]*0.7f).ToString("N0") + " feet\n" + " * Increase fish sale price " + two[1].ToString("N0") + "%\n" + " * Increase Sinking Speed by " + two[2].ToString("N0") + "%\n" + "*" + ranStats1[random[2]] + two[3].ToString("N0") + "" + ranStats[random[2]];
					stats.text = statsSave[2];
					countGuns[num] += 1;
				}
			}
			
			if(countGuns[num] > 0)
			{
				equio.Play ();
				foreach(GameObject s in equipedSymbol)
				{
					s.SetActive (false);
				}
				
				equipedSymbol[num-1].SetActive (true);

				LastPaidRemove();
				lastPaid[2] = true;
				
				for (int x = 0; x < suitEquiped.Length; x++)
				{
					suitEquiped[x] = false;
				}
				suitEquiped[2] = true;
				
				equipStats.LoseBoyancyAt(-two[0]);
				equipStats.SellIncrease(two[1]);
				equipStats.SinkingSpeedIncrease(two[2]);
				equipStats.RandomBelt(random[2], two[3]);

				nameGlove.text = "6kg Belt";
				flavour.text = "More weight can get you down quicker";
			}
		}
		
		// Same steps as belt 1, with the widest ranges, those of belt 3.
		if(suitSelct[3])
		{
			if(countGuns[num] == 0)
			{
				GetCash();
				
				if(cash > gunCost[num])
				{
					purchase.Play();
					foreach(GameObject s in equipedSymbol)
					{
						s.SetActive (false);
					}
					
					equipedSymbol[num-1].SetActive (true);
					cointTotal.ChangeTotal(-gunCost[num]);
					pur.text = "Purchased!";
					
					three[0] = 21.428572f;
					three[1] = Random.Range(5f, 100f);
					three[2] = Random.Range(6f, 20f);
					three[3] = Random.Range(6f, 10f);
					random[3] = Random.Range(0, 6);
					
					equipStats.LoseBoyancyAt(-three[0]);
					equipStats.SellIncrease(three[1]);
					equipStats.SinkingSpeedIncrease(three[2]);
					equipStats.RandomBelt(random[3], three[3]);
					LastPaidRemove();
					lastPaid[3] = true;
					
					for (int x = 0; x < suitEquiped.Length; x++)
					{
						suitEquiped[x] = false;
					}
					suitEquiped[3] = true;
					
					// 21.428572 * 0.7 = 15.0, shown as 15, matching the preview in suitSelect4.
					statsSave[3] = "* Lose buoyancy at -" + (three[0]*0.7f).ToString("N0") + " feet\n" + " * Increase fish sale price " + three[1].ToString("N0") + "%\n" + " * Increase Sinking Speed by " + three[2].ToString("N0") + "%\n" + "*" + ranStats1[random[3]] + three[3].ToString("N0") + "" + ranStats[random[3]];
					stats.text = statsSave[3];
					countGuns[num] += 1;
				}
			}
			
			if(countGuns[num] > 0)
			{
				equio.Play ();
				foreach(GameObject s in equipedSymbol)
				{
					s.SetActive (false);
				}
				
				equipedSymbol[num-1].SetActive (true);

				LastPaidRemove();
				lastPaid[3] = true;
				
				for (int x = 0; x < suitEquiped.Length; x++)
				{
					suitEquiped[x] = false;
				}
				suitEquiped[3] = true;

				equipStats.LoseBoyancyAt(-three[0]);
				equipStats.SellIncrease(three[1]);
				equipStats.SinkingSpeedIncrease(three[2]);
				equipStats.RandomBelt(random[3], three[3]);

				nameGlove.text = "7kg Belt";
				flavour.text = "This will probably be the death of you";
			}
		}
		
		// The resale price of a belt owned is the cost scaled by reduceCoin. For example, a cost of
		// 100 with reduceCoin 0.5 shows "Sell for $50.00".
		if (num > 0 && countGuns[num] > 0) re.text = "Sell for $" + (gunCost[num]*reduceCoin).ToString ("F2");
		
	}

	/// <summary>
	/// Sells the selected belt. It refunds cost * reduceCoin and, if that belt is equipped, strips
	/// its stats and falls back to the stock belt. Nothing happens for a belt that isn't owned.
	/// </summary>
	public void reRoll()
	{
		if(countGuns[num] > 0)
		{
			cointTotal.ChangeTotal(gunCost[num]*reduceCoin);
			countGuns[num] = 0;
			
			pur.text = "Purchase for $" + gunCost[num].ToString ("F2");
			
			re.text = "Don't own";
			// Selling a belt that is not worn leaves the worn one on.
			if (!suitEquiped[num]) { return; }
			
			// The sold belt is the one worn here, so its stats come off.
			if(suitEquiped[0])
			{
				suitEquiped[0] = true;
				equipStats.LoseBoyancyAt(40f);	
				suitEquiped[0] = false;
			}
			
			if(suitEquiped[1])
			{
				sell.Play ();
				suitEquiped[1] = true;
				equipStats.LoseBoyancyAt(one[0]);
				equipStats.SellIncrease(-one[1]);
				equipStats.SinkingSpeedIncrease(-one[2]);
				equipStats.RandomBelt(random[1], -one[3]);
				suitEquiped[1] = false;
			}
			
			if(suitEquiped[2])
			{
				sell.Play ();
				suitEquiped[2] = true;
				equipStats.LoseBoyancyAt(two[0]);
				equipStats.SellIncrease(-two[1]);
				equipStats.SinkingSpeedIncrease(-two[2]);
				equipStats.RandomBelt(random[2], -two[3]);
				suitEquiped[2] = false;
			}
			
			if(suitEquiped[3])
			{
				sell.Play ();
				suitEquiped[3] = true;
				equipStats.LoseBoyancyAt(three[0]);
				equipStats.SellIncrease(-three[1]);
				equipStats.SinkingSpeedIncrease(-three[2]);
				equipStats.RandomBelt(random[3], -three[3]);
				suitEquiped[3] = false;
			}
			
			// Selecting and equipping the stock belt refills the labels and puts its -40 buoyancy
			// back on.
			suitSelect1();
			
			// Cleared first so that the LastPaidRemove inside suitPurchase does not subtract the
			// sold belt's deltas, which were just removed above.
			for (int x = 0; x < lastPaid.Length; x++)
			{
				lastPaid[x] = false;
			}
			
			suitPurchase();
			
		}
	}
				 
	/// <summary>
	/// Selects the stock belt. Unlike the other select methods, it leaves every icon white and
	/// blanks every label instead of filling them.
	/// </summary>
	public void suitSelect1()
	{
		click.Play ();
		num = 0;
		
		for (int x = 0; x < suitSelct.Length; x++)
		{
			suitSelct[x] = false;
		}
		
		suitSelct[num] = true;
		
		purchaseBungie.SetActive (false);
		purchaseBoi.SetActive (false);
		purchaseBelt.SetActive (true);
		
		sellBungie.SetActive (false);
		sellBoi.SetActive (false);
		sellBelt.SetActive (true);
		
		foreach (UISprite p in guns)
		{
			p.color = Color.white;
		}
		
		re.text = "-----";
		nameGlove.text = "-----";
		flavour.text = "-----";
		stats.text = "-----";
		pur.text = "-----";
	}
	
	/// <summary>
	/// Selects belt 1 and highlights its icon. An unowned belt shows its stat ranges and price; an
	/// owned one shows its saved roll and sell price. suitSelect3 and suitSelect4 do the same for
	/// belts 2 and 3.
	/// </summary>
	public void suitSelect2()
	{
		click.Play ();
		num = 1;
		
		for (int x = 0; x < suitSelct.Length; x++)
		{
			suitSelct[x] = false;
		}
		
		suitSelct[num] = true;
		
		purchaseBungie.SetActive (false);
		purchaseBoi.SetActive (false);
		purchaseBelt.SetActive (true);
		
		sellBungie.SetActive (false);
		sellBoi.SetActive (false);
		sellBelt.SetActive (true);
		
		foreach (UISprite p in guns)
		{
			p.color = Color.white;
		}
		
		guns[num].color = Color.green;
		
		if(countGuns[num] == 0)
		{
			re.text = "Don't own this belt";
			
			nameGlove.text = "5kg Belt";
			flavour.text = "Good belt for the shellows";
			
			// These ranges match the Random.Range bounds used for this belt in suitPurchase.
			stats.text = "* Lose buoyancy at -25 feet\n * Increase fish sale price 5-50%\n * Increase Sinking Speed by 2-7%\n* Adds Random Mod";
			pur.text = "Purchase for $" + gunCost[num].ToString ("F2");
		}
		
		if(countGuns[num] > 0)
		{
			nameGlove.text = "5kg Belt";
			flavour.text = "Good belt for the shellows";
			
			re.text = "Sell for $" + (gunCost[num]*reduceCoin).ToString ("F2");
			stats.text = statsSave[1];
			pur.text = "Equip belt";
		}
	}
	
	
	public void suitSelect3()
	{
		click.Play ();
		num = 2;
		
		for (int x = 0; x < suitSelct.Length; x++)
		{
			suitSelct[x] = false;
		}
		
		suitSelct[num] = true;
		
		purchaseBungie.SetActive (false);
		purchaseBoi.SetActive (false);
		purchaseBelt.SetActive (true);
		
		sellBungie.SetActive (false);
		sellBoi.SetActive (false);
		sellBelt.SetActive (true);
		
		foreach (UISprite p in guns)
		{
			p.color = Color.white;
		}
		
		guns[num].color = Color.green;
		
		if(countGuns[num] == 0)
		{
			re.text = "Don't own this belt";
			
			nameGlove.text = "6kg Belt";
			flavour.text = "More weight can get you down quicker";
			
			stats.text = "* Lose buoyancy at -20 feet\n * Increase fish sale price 5-75%\n * Increase Sinking Speed by 4-14%\n* Adds Random Mod";
			pur.text = "Purchase for $" + gunCost[num].ToString ("F2");
		}
		
		if(countGuns[num] > 0)
		{
			nameGlove.text = "6kg Belt";
			flavour.text = "More weight can get you down quicker";
			
			re.text = "Sell for $" + (gunCost[num]*reduceCoin).ToString ("F2");
			stats.text = statsSave[2];
			pur.text = "Equip belt";
		}
	}
	
	public void suitSelect4()
	{
		click.Play ();
		num = 3;
		
		for (int x = 0; x < suitSelct.Length; x++)
		{
			suitSelct[x] = false;
		}
		
		suitSelct[num] = true;
		
		purchaseBungie.SetActive (false);
		purchaseBoi.SetActive (false);
		purchaseBelt.SetActive (true);
		
		sellBungie.SetActive (false);
		sellBoi.SetActive (false);
		sellBelt.SetActive (true);
		
		foreach (UISprite p in guns)
		{
			p.color = Color.white;
		}
		
		guns[num].color = Color.green;
		
		if(countGuns[num] == 0)
		{
			re.text = "Don't own these belt";
			
			nameGlove.text = "7kg Belt";
			flavour.text = "This will probably be the death of you";
			
			stats.text = "* Lose buoyancy at -15 feet\n * Increase fish sale price 5-100%\n * Increase Sinking Speed by 6-20%\n* Adds Random Mod";
			pur.text = "Purchase for $" + gunCost[num].ToString ("F2");
		}
		
		if(countGuns[num] > 0)
		{
			nameGlove.text = "7kg Belt";
			flavour.text = "This will probably be the death of you";
			
			re.text = "Sell for $" + (gunCost[num]*reduceCoin).ToString ("F2");
			stats.text = statsSave[3];
			pur.text = "Equip belt";
		}
	}

	///Save


	public void SaveBelt()
	{

		//aFloat
		for (int i = 0; i <4; i++)
		{
			// Each key carries the index as a suffix, so slot 2 of one is stored under "oneBelt2".
			PlayerPrefs.SetFloat("oneBelt" + i.ToString(), one[i]);
		}

		//aFloat
		for (int i = 0; i <4; i++)
		{
			PlayerPrefs.SetFloat("twoBelt" + i.ToString(), two[i]);
		}

		//aFloat
		for (int i = 0; i <4; i++)
		{
			PlayerPrefs.SetFloat("threeBelt" + i.ToString(), three[i]);
		}

		for (int i = 0; i <4; i++)
		{
			PlayerPrefs.SetInt("randomBelt1" + i.ToString(), random[i]);
		}

		for (int i = 0; i <4; i++)
		{
			PlayerPrefs.SetInt("countGunsBelt" + i.ToString(), countGuns[i]);
		}

		for (int i = 0; i <4; i++)
		{
			PlayerPrefs.SetString("statsSaveBelt" + i.ToString(), statsSave[i]);
		}

		//aBool
		for (int i = 0; i <4; i++)
		{
			// PlayerPrefs has no bool setter, so each flag is staged in okay or okay2 as 1 or 0.
			if(lastPaid[i]){okay[i] = 1;}
			if(!lastPaid[i]){okay[i] = 0;}
			PlayerPrefs.SetInt("lastPaidBelt" + i.ToString(), okay[i]);
		}

		//aBool
		for (int i = 0; i <4; i++)
		{
			if(suitEquiped[i]){okay2[i] = 1;}
			if(!suitEquiped[i]){okay2[i] = 0;}
			PlayerPrefs.SetInt("suitEquipedBelt" + i.ToString(), okay2[i]);
		}
	}
	
	
	/// <summary>
	/// Reads back the keys SaveBelt wrote. A missing key yields the PlayerPrefs default of 0 or an
	/// empty string, which leaves that belt unowned and unflagged. Counts and lastPaid are loaded
	/// before the equipped flags, because equipping a belt through suitPurchase reads both.
	/// </summary>
	public void LoadBelt()
	{
		//aFloat
		for (int i = 0; i <4; i++)
		{
			one[i] = PlayerPrefs.GetFloat("oneBelt" + i.ToString());
		}

		//aFloat
		for (int i = 0; i <4; i++)
		{
			two[i] = PlayerPrefs.GetFloat("twoBelt" + i.ToString());
		}

		//aFloat
		for (int i = 0; i <4; i++)
		{
			three[i] = PlayerPrefs.GetFloat("threeBelt" + i.ToString());
		}

		for (int i = 0; i <4; i++)
		{
			random[i] = PlayerPrefs.GetInt("randomBelt1" + i.ToString());
		}

		for (int i = 0; i <4; i++)
		{
			countGuns[i] = PlayerPrefs.GetInt("countGunsBelt" + i.ToString());
		}

		for (int i = 0; i <4; i++)
		{
			statsSave[i] = PlayerPrefs.GetString("statsSaveBelt" + i.ToString());
		}

		//aBool
		for (int i = 0; i <4; i++)
		{
			okay[i] = PlayerPrefs.GetInt("lastPaidBelt" + i.ToString());
			
			if(okay[i] == 1)
			{lastPaid[i] = true;}
			
			if(okay[i] == 0)
			{lastPaid[i] = false;}
		}

		//aBool
		for (int i = 0; i <4; i++)
		{
			// A stored 1 selects that belt and equips it through suitPurchase, with num set to its
			// index.
			okay2[i] = PlayerPrefs.GetInt("suitEquipedBelt" + i.ToString());

			if(okay2[i] == 1)
			{suitEquiped[i] = true; suitSelct[i] = true; num = i; suitPurchase();}
			
			if(okay2[i] == 0)
			{suitEquiped[i] = false; suitSelct[i] = false;}
		}
	}


	///reset on respec

	public void Respec()
	{

		// Equipping the stock belt strips the live belt's deltas through LastPaidRemove and leaves
		// the stock belt worn.
		suitSelect1 ();
		suitPurchase();

	}
}
