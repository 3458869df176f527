/*
 * Runs a shop panel for ten spearguns: index 0 is a free stock gun, and indexes 1 to 9 are bought
 * with coins, given random stats, sold back and equipped. A suitSelect handler sets num and a
 * one-hot suitSelct flag and fills the labels. suitPurchase then buys or equips the flagged gun,
 * writes its stats into the shared EquipStats and passes its shot speed to PlayerController.
 * reRoll sells the gun at num and falls back to the stock gun when the sold one was worn. SaveGuns
 * and LoadGuns keep rolls, ownership, label text and flags in PlayerPrefs, and LoadGuns re-equips
 * through suitPurchase.
 */
using UnityEngine;

/// <summary>
/// Every array indexed by num needs at least ten entries, because suitPurchase reads suitSelct[0]
/// to [9] and the select methods set num from 0 to 9.
/// </summary>
public class ShopGuns : MonoBehaviour {

	/// <summary>
	/// Shared stat block taken from the UI Root object in Start. Each equip writes min and max
	/// damage, shot distance, shot speed and accuracy into it, so it holds whatever suitPurchase or
	/// reRoll wrote last.
	/// </summary>
	public EquipStats equipStats;

	/// <summary>
	/// Snapshot of CoinTotal.coinTot taken by GetCash. It is refreshed just before each price
	/// check, so it can be stale between calls.
	/// </summary>
	public float cash;

	/// <summary>
	/// Index of the gun on display, 0 to 9, set by the suitSelect methods and by LoadGuns. It
	/// indexes countGuns, gunCost, equipedSymbol, maskChange and guns, and it must match the true
	/// entry in suitSelct so that suitPurchase acts on the right gun.
	/// </summary>
	public int num;
	

	/// <summary>
	/// Played only when a purchase goes through.
	/// </summary>
	public AudioSource purchase;
	/// <summary>
	/// Played by reRoll when a sale goes through.
	/// </summary>
	public AudioSource sell;
	public AudioSource click;
	/// <summary>
	/// Played each time one of guns 1 to 9 is equipped, including right after a purchase in the
	/// same call.
	/// </summary>
	public AudioSource equio;
	/// <summary>
	/// Sell-action label: shows the refund when the gun is owned and a placeholder otherwise.
	/// </summary>
	public UILabel re;
	/// <summary>
	/// Buy-or-equip action label: shows the price, the equip prompt, or the purchased message.
	/// </summary>
	public UILabel pur;
	public UILabel nameGuns;
	public UILabel flavour;
	/// <summary>
	/// For an owned gun, this label and the damage label show text stored in statsSave and
	/// damageSave; for an unowned gun they show the advertised ranges.
	/// </summary>
	public UILabel stats;
	public UILabel damage;

	/// <summary>
	/// Fraction of gunCost that a sale pays back and that the sell label shows: with a cost of 200
	/// and 0.5, the refund is 100, shown as $100.00.
	/// </summary>
	public float reduceCoin;
	/// <summary>
	/// One marker per gun. After any equip, only the marker at num stays active, because all
	/// markers are turned off first.
	/// </summary>
	public GameObject[] equipedSymbol;
	
	public PlayerController playerCon;

	/// <summary>
	/// Per-gun stats text, built only at purchase time. The select methods show it for owned guns,
	/// and SaveGuns and LoadGuns keep ten entries.
	/// </summary>
	public string[] statsSave;
	public string[] damageSave;

	/// <summary>
	/// Scratch 0/1 buffers: okay carries lastPaid and okay2 carries suitEquiped to and from
	/// PlayerPrefs ints.
	/// </summary>
	public int[] okay = new int[10];
	public int[] okay2 = new int[10];
	public int[] okay3 = new int[10];
	
	/// <summary>
	/// Two list pages. SuitList1 and SuitList2 show one page and hide the other.
	/// </summary>
	public GameObject suit1;
	public GameObject suit2;
	public CoinTotal cointTotal;

	/// <summary>
	/// One-hot flag for the selected gun. The select methods clear every entry and set the one at
	/// num, and suitPurchase runs the block whose flag is true.
	/// </summary>
	public bool[] suitSelct;

	/// <summary>
	/// Ownership per gun: 0 means not owned, and a purchase adds 1. suitPurchase buys at 0 and
	/// equips above 0; reRoll sells above 0 and sets the count back to 0.
	/// </summary>
	public int[] countGuns;

	
	/// <summary>
	/// Rolled stats for guns 1 to 9, one array per gun, in the order marone, camo, ocean, reef,
	/// ocean2, weed2, reef2, black, rock. Slots [0] and [1] hold base min and max damage, [2] the
	/// bonus percent, [3] accuracy, [4] the value written to shotDistance, [5] the value written to
	/// shotSpeed and shown as rubber tension, and [6] and [7] final min and max damage. Every slot
	/// is 0 until the gun is bought or loaded.
	/// </summary>
	private float[] marone = new float[8];	
	private float[] camo = new float[8];
	private float[] ocean = new float[8];
	private float[] reef = new float[8];
	private float[] ocean2 = new float[8];
	private float[] weed2 = new float[8];
	private float[] reef2 = new float[8];
	private float[] black = new float[8];
	private float[] rock = new float[8];
	

	//================================ for re roll, and stats

	public int[] random = new int[11];
	/// <summary>
	/// Marks the gun last bought or equipped. LastPaidRemove clears indexes 0 to 9 before a new
	/// index is set, and SaveGuns and LoadGuns keep only indexes 0 to 9.
	/// </summary>
	public bool[] lastPaid = new bool[12];

	//================== mask changes
	public GameObject[] maskChange;
	/// <summary>
	/// Marks the worn gun. Each equip clears every entry and then sets one; reRoll reads it to tell
	/// whether the sold gun was worn, and LoadGuns rebuilds the selection from it.
	/// </summary>
	public bool[] suitEquiped = new bool[12];
	/// <summary>
	/// Shop buttons: the selected gun's button is tinted green and all others white.
	/// </summary>
	public UISprite[] guns;
	/// <summary>
	/// Price per gun. Purchase needs cash strictly above it, so with 100 coins a gun costing 100 is
	/// not bought.
	/// </summary>
	public float[] gunCost;
	
	/// <summary>
	/// Looks up four scene objects by name, so each must exist when this runs: GameObject.Find
	/// returns null otherwise, and the GetComponent call then throws. After filling the labels, it
	/// selects gun 0 and runs suitPurchase, which equips the stock gun's fixed stats at startup.
	/// </summary>
	void Start () {
		click = GameObject.Find("Click").GetComponent<AudioSource>();
		cointTotal = GameObject.Find ("CoinT").GetComponent<CoinTotal>();
		equipStats = GameObject.Find("UI Root").GetComponent<EquipStats>();
		playerCon = GameObject.Find("Player").GetComponent<PlayerController>();
		//================================= gun names 
		nameGuns.text = "Simple Speargun";
		flavour.text = "This is your stock standard gun.";
		damage.text = "12-22 Damage";
		stats.text = "* 3% Accuracy Rating\n* Shot Length of 0.20 seconds\n* 0.40 Rubber Tension";
		re.text = "Can't sell gun";
		pur.text = "Equip speargun";
		

	
		// Selects the stock gun the way suitSelect1 does, but without the click sound.
		num = 0;

		for(int i = 0 ; i < suitSelct.Length ;i++)
		{
			suitSelct[i] = false;
		}
		suitSelct[num] = true;
		
		foreach(UISprite go in guns)
		{
			go.color = Color.white;
		}
		guns[num].color = Color.green;
		
		//================================= gun names 
		nameGuns.text = "Simple Gun";
		flavour.text = "This is your stock standard spear fishing gun";
		damage.text = "12-22 Damage";
		stats.text = "* 3% Accuracy Rating\n* Shot Length of 0.20 seconds\n* 0.40 Rubber Tension";
		re.text = "Can't sell gun";
		pur.text = "Equip speargun";

		// suitSelct[0] is true and num is 0 here, so suitPurchase takes the stock branch and
		// writes 12-22 damage, 0.20 and 0.40 into EquipStats.
		GetCash();
		suitPurchase();
	}

	/// <summary>
	/// Copies the coin total so the purchase branches can compare it with gunCost.
	/// </summary>
	public void GetCash()
	{
		cash = cointTotal.coinTot;
	}
	/// <summary>
	/// Shows the first list page. Switching pages leaves num and the equipped gun as they are.
	/// </summary>
	public void SuitList1()
	{
		click.Play ();
		suit1.SetActive(true);
		suit2.SetActive(false);
	}
	
	public void SuitList2()
	{
		click.Play ();
		suit1.SetActive(false);
		suit2.SetActive(true);
	}

	/// <summary>
	/// Clears lastPaid for indexes 0 to 9 and leaves indexes 10 and 11 as they are. When index 0
	/// was set, it also sets suitEquiped[0], but every caller in suitPurchase clears suitEquiped
	/// right after, so that flag does not last there.
	/// </summary>
	public void LastPaidRemove()
	{
		if(lastPaid[0] == true)
		{
			suitEquiped[0] = true;
			lastPaid[0] = false;
		}
		if(lastPaid[1] == true)
		{
			lastPaid[1] = false;
		}
		
		if(lastPaid[2] == true)
		{
			lastPaid[2] = false;
		}
		if(lastPaid[3] == true)
		{
			lastPaid[3] = false;
		}
		if(lastPaid[4] == true)
		{
			lastPaid[4] = false;
		}
		if(lastPaid[5] == true)
		{
			lastPaid[5] = false;
		}
		if(lastPaid[6] == true)
		{
			lastPaid[6] = false;
		}
		if(lastPaid[7] == true)
		{
			lastPaid[7] = false;
		}
		if(lastPaid[8] == true)
		{
			lastPaid[8] = false;
		}
		if(lastPaid[9] == true)
		{
			lastPaid[9] = false;
		}
	}

	//=================================================================== Click and Purchasee
	public void suitPurchase()
	{
		//=========================================================
		if(suitSelct[0] == true)
		{
			// Stock gun block, entered when suitSelct[0] is set. Both the unowned and owned
			// branches equip without any price check and write the same fixed stats, so gun 0
			// costs nothing; only the unowned branch also rewrites the stats and damage labels.
			if(countGuns[num] == 0)
			{
					foreach(GameObject mask in maskChange)						
					{
						mask.SetActive(false);
					}

					foreach(GameObject symbol in equipedSymbol)
					{
						symbol.SetActive(false);
					}
					equipedSymbol[num].SetActive(true);
					
					maskChange[num].SetActive(true);
					// lastPaid is reset before the new mark is set, so only this gun is marked
					// among indexes 0 to 9.
					LastPaidRemove();
					lastPaid[0] = true;

					// Clearing every flag before setting one keeps suitEquiped one-hot, which
					// reRoll relies on when it checks whether the sold gun is worn.
					for(int i = 0 ; i < suitEquiped.Length ;i++)
					{
						suitEquiped[i] = false;
					}
					suitEquiped[0] = true;
					//--------------------------------------- Equip gun status
					equipStats.minDamage = 12;
					equipStats.maxDamage = 22;
					equipStats.shotDistance = 0.20f;
					equipStats.shotSpeed = 0.40f;
					equipStats.accuracy = 3;
					
					stats.text = "* 3% Accuracy Rating\n* Shot Length of 0.20 seconds\n* 0.40 Rubber Tension";
					damage.text = "12-22 Damage";
			
			}
		
			if(countGuns[num] > 0)
			{
				foreach(GameObject symbol in equipedSymbol)						
				{
					symbol.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);
				
				
				foreach(GameObject mask in maskChange)						
				{
					mask.SetActive(false);
				}
				
				maskChange[num].SetActive(true);
				
				LastPaidRemove();
				lastPaid[0] = true;

				for(int i = 0 ; i < suitEquiped.Length ;i++)
				{
					suitEquiped[i] = false;
				}
				suitEquiped[0] = true;
				//--------------------------------------- Equip gun status
				equipStats.minDamage = 12;
				equipStats.maxDamage = 22;
				equipStats.shotDistance = 0.20f;
				equipStats.shotSpeed = 0.40f;
				equipStats.accuracy = 3;
			}
		}
		//=================================================================== 
		if(suitSelct[1] == true)
		{
			// Buy-then-equip for gun 1; the blocks for guns 2 to 9 follow the same steps with
			// their own array and ranges. A purchase needs countGuns[num] at 0 and fresh cash
			// above the price. It charges the price, rolls stats, stores the text and sets the
			// count to 1. The owned block below then runs in the same call, so every purchase ends
			// in an equip. When cash is short, nothing changes and the owned block is skipped.
			if(countGuns[num] == 0)
			{
				GetCash();
				
				if(cash > gunCost[num])
				{
					purchase.Play();
					foreach(GameObject symbol in equipedSymbol)
					{
						symbol.SetActive(false);
					}

					equipedSymbol[num].SetActive(true);

					
					// Passes the negated price to CoinTotal.ChangeTotal; the sale in reRoll passes
					// a positive refund to the same method.
					cointTotal.ChangeTotal(-gunCost[num]);
					foreach(GameObject mask in maskChange)						
					{
						mask.SetActive(false);
					}
					
					maskChange[num].SetActive(true);
					
					pur.text = "Purchased!";
					
					//------------------	re roll
					
					random[1] = Random.Range(0, 11);
					// random[1] is an int from 0 to 10, because the int form of Random.Range
					// leaves out its upper bound. The first check always holds, and the check for
					// 0 or 1 rolls the same range again. A roll of 0, 1 or 2 then replaces it with
					// the low range, so a roll of 2 gives a base min of 7.6 to 9.5, while a roll
					// of 6 keeps 9.6 to 15.4. Three rolls in eleven land low.
					if(random[1] <= 10)
					{
						marone[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[1] <= 1)
					{
						marone[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[1] <= 2)
					{
						marone[0] = Random.Range (7.6f, 9.5f);
					}
					
					// The base max uses the same roll, so a low roll lowers both ends: 9.6 to 16.5
					// instead of 15.6 to 22.6. In both cases the min range ends below the max
					// range, and both ends get the same bonus, so final min damage stays below
					// final max.
					if(random[1] <= 10)
					{
						marone[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[1] <= 1)
					{
						marone[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[1] <= 2)
					{
						marone[1] = Random.Range (9.6f, 16.5f);
					}
					
					// A fresh roll picks the bonus percent: 0 to 7 gives 22 to 60, and 8 to 10
					// gives 22 to 115. Eight rolls in eleven use the narrower range.
					random[1] = Random.Range(0, 11);
					if(random[1] <= 7)
					{
						marone[2] = Random.Range(22.0f, 60.0f);
					}
					if(random[1] >= 8)
					{
						marone[2] = Random.Range(22.0f, 115.0f);
					}
					
					// Gun 1's other stats: accuracy 2 to 4, shot length 0.20 to 0.24, shot speed
					// 0.35 to 0.50. Each is rolled separately from the damage rolls.
					marone[3] = Random.Range(2f, 4f);
					marone[4] = Random.Range(0.2f, 0.24f);
					marone[5] = Random.Range(0.35f, 0.5f);
					// Final damage scales the base by the bonus and subtracts a fifth of the shot
					// length. Example: base 12 with bonus 50 gives 12 * 1.5 = 18; minus 0.22 / 5 =
					// 0.044, that is 17.956, which shows as 18 after N0 formatting.
					marone[6] = ((marone[0] * (1 + (marone[2]/100))) - (marone[4]/5));
					marone[7] = ((marone[1] * (1 + (marone[2]/100))) - (marone[4]/5));
					
					LastPaidRemove();
					lastPaid[1] = true;
					
					for(int i = 0 ; i < suitEquiped.Length ;i++)
					{
						suitEquiped[i] = false;
					}
					suitEquiped[1] = true;
					//--------------------------------------- Equip gun status
					equipStats.minDamage = marone[6];
					equipStats.maxDamage = marone[7];
					equipStats.shotDistance = marone[4];
					equipStats.shotSpeed = marone[5];
					equipStats.accuracy = marone[3];
					
					// N0 rounds accuracy to a whole number and N2 keeps two decimals, so 3.6 and
					// 0.2234 show as 4% and 0.22 seconds. This string is written only here, at
					// purchase, and is later shown by suitSelect2 and saved by SaveGuns.
					statsSave[1] = "* " + marone[3].ToString("N0") + "% Accuracy Rating\n* Shot Length of " + marone[4].ToString("N2") + " seconds\n* " + marone[5].ToString("N2") + " Rubber Tension";
					
					// damageSave is kept by SaveGuns beside statsSave.
					damageSave[1] = marone[6].ToString("N0") + "-" + marone[7].ToString("N0") + " Damage";
					
					stats.text = statsSave[1];
					
					damage.text = damageSave[1];
					
					// Setting ownership here is what lets the owned block below run in this same
					// call.
					countGuns[num] += 1;
				}
			}

			// Equips an owned gun from its stored rolls. Nothing is rolled again, so the stats
			// stay those from the purchase or from LoadGuns. The damage text is rebuilt from the
			// array, while statsSave is left as stored.
			if(countGuns[num] > 0)
			{
				equio.Play();
				foreach(GameObject symbol in equipedSymbol)
				{
					symbol.SetActive(false);
				}
				
				equipedSymbol[num].SetActive(true);
				
				
				foreach(GameObject mask in maskChange)						
				{
					mask.SetActive(false);
				}
				
				maskChange[num].SetActive(true);
				
				LastPaidRemove();
				lastPaid[1] = true;
				
				for(int i = 0 ; i < suitEquiped.Length ;i++)
				{
					suitEquiped[i] = false;
				}
				suitEquiped[1] = true;
				//--------------------------------------- Equip gun status
				equipStats.minDamage = marone[6];
				equipStats.maxDamage = marone[7];
				equipStats.shotDistance = marone[4];
				equipStats.shotSpeed = marone[5];
				equipStats.accuracy = marone[3];
				
				damageSave[1] = marone[6].ToString("N0") + "-" + marone[7].ToString("N0") + " Damage";
				
				damage.text = damageSave[1];
			}	
		} //End of suitSelct 1
		
		//============== Gun 2
		if(suitSelct[2] == true)
		{
			// Gun 2 repeats gun 1's buy and equip steps using camo and its own ranges. Its final
			// damage has no shot-length subtraction.
			if(countGuns[num] == 0)
			{
				GetCash();
				
				if(cash > gunCost[num])
				{
					purchase.Play();
					foreach(GameObject symbol in equipedSymbol)
					{
						symbol.SetActive(false);
					}

					equipedSymbol[num].SetActive(true);

					
					cointTotal.ChangeTotal(-gunCost[num]);
					foreach(GameObject mask in maskChange)						
					{
						mask.SetActive(false);
					}
					
					maskChange[num].SetActive(true);
					
					pur.text = "Purchased!";
					
					//------------------	re roll
					
					random[2] = Random.Range(0, 11);
					if(random[2] <= 10)
					{
						camo[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[2] <= 1)
					{
						camo[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[2] <= 2)
					{
						camo[0] = Random.Range (7.6f, 9.5f);
					}
					
					if(random[2] <= 10)
					{
						camo[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[2] <= 1)
					{
						camo[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[2] <= 2)
					{
						camo[1] = Random.Range (9.6f, 16.5f);
					}
					
					random[2] = Random.Range(0, 11);
					if(random[2] <= 7)
					{
						camo[2] = Random.Range(22.0f, 60.0f);
					}
					if(random[2] >= 8)
					{
						camo[2] = Random.Range(22.0f, 115.0f);
					}
					
					// Gun 2's ranges: accuracy 2 to 5, shot length 0.22 to 0.28, shot speed 0.37
					// to 0.51.
					camo[3] = Random.Range(2f, 5f);
					camo[4] = Random.Range(0.22f, 0.28f);
					camo[5] = Random.Range(0.37f, 0.51f);
					// Example: base max 20 with bonus 30 gives 20 * 1.3 = 26, shown as 26 Damage.
					camo[6] = ((camo[0] * (1 + (camo[2]/100))));
					camo[7] = ((camo[1] * (1 + (camo[2]/100))));
					
					LastPaidRemove();
					lastPaid[2] = true;

					for(int i = 0 ; i < suitEquiped.Length ;i++)
					{
						suitEquiped[i] = false;
					}
					suitEquiped[2] = true;

					//--------------------------------------- Equip gun status
					equipStats.minDamage = camo[6];
					equipStats.maxDamage = camo[7];
					equipStats.shotDistance = camo[4];
					equipStats.shotSpeed = camo[5];
					equipStats.accuracy = camo[3];
					
					statsSave[2] = "* " + camo[3].ToString("N0") + "% Accuracy Rating\n* Shot Length of " + camo[4].ToString("N2") + " seconds\n* " + camo[5].ToString("N2") + " Rubber Tension";
					
					damageSave[2] = camo[6].ToString("N0") + "-" + camo[7].ToString("N0") + " Damage";
					
					stats.text = statsSave[2];
					
					damage.text = damageSave[2];
					
					countGuns[num] += 1;
				}
			}

			// Also reached right after a purchase, since the count is now 1; it reapplies camo's
			// values and plays the equip sound.
			if(countGuns[num] > 0)
			{
				equio.Play();
				foreach(GameObject symbol in equipedSymbol)
				{
					symbol.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);
				
				
				foreach(GameObject mask in maskChange)						
				{
					mask.SetActive(false);
				}
				
				maskChange[num].SetActive(true);
				
				LastPaidRemove();
				lastPaid[2] = true;

				for(int i = 0 ; i < suitEquiped.Length ;i++)
				{
					suitEquiped[i] = false;
				}
				suitEquiped[2] = true;

				//--------------------------------------- Equip gun status
				equipStats.minDamage = camo[6];
				equipStats.maxDamage = camo[7];
				equipStats.shotDistance = camo[4];
				equipStats.shotSpeed = camo[5];
				equipStats.accuracy = camo[3];
				
				damageSave[2] = camo[6].ToString("N0") + "-" + camo[7].ToString("N0") + " Damage";
				
				damage.text = damageSave[2];
			}	
		} //End of suitSelct 2
		
		//============== Gun 3
		if(suitSelct[3] == true)
		{
			// Gun 3 follows the same buy and equip steps using ocean.
			if(countGuns[num] == 0)
			{
				GetCash();
				
				if(cash > gunCost[num])
				{
					purchase.Play();
					foreach(GameObject symbol in equipedSymbol)
					{
						symbol.SetActive(false);
					}

					equipedSymbol[num].SetActive(true);

					cointTotal.ChangeTotal(-gunCost[num]);
					foreach(GameObject mask in maskChange)						
					{
						mask.SetActive(false);
					}
					
					maskChange[num].SetActive(true);
					
					pur.text = "Purchased!";
					
					//------------------	re roll
					
					random[3] = Random.Range(0, 11);
					if(random[3] <= 10)
					{
						ocean[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[3] <= 1)
					{
						ocean[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[3] <= 2)
					{
						ocean[0] = Random.Range (7.6f, 9.5f);
					}
					
					if(random[3] <= 10)
					{
						ocean[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[3] <= 1)
					{
						ocean[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[3] <= 2)
					{
						ocean[1] = Random.Range (9.6f, 16.5f);
					}
					
					random[3] = Random.Range(0, 11);
					if(random[3] <= 7)
					{
						ocean[2] = Random.Range(22.0f, 60.0f);
					}
					if(random[3] >= 8)
					{
						ocean[2] = Random.Range(22.0f, 115.0f);
					}
					
					// Gun 3's ranges: accuracy 5 to 8, shot length 0.22 to 0.26, shot speed 0.40
					// to 0.50.
					ocean[3] = Random.Range(5f, 8f);
					ocean[4] = Random.Range(0.22f, 0.26f);
					ocean[5] = Random.Range(0.4f, 0.5f);
					// Example: a low roll with base min 8.0 and bonus 40 gives 8 * 1.4 = 11.2,
					// shown as 11.
					ocean[6] = ((ocean[0] * (1 + (ocean[2]/100))));
					ocean[7] = ((ocean[1] * (1 + (ocean[2]/100))));
					
					LastPaidRemove();
					lastPaid[3] = true;

					for(int i = 0 ; i < suitEquiped.Length ;i++)
					{
						suitEquiped[i] = false;
					}
					suitEquiped[3] = true;

					//--------------------------------------- Equip gun status
					equipStats.minDamage = ocean[6];
					equipStats.maxDamage = ocean[7];
					equipStats.shotDistance = ocean[4];
					equipStats.shotSpeed = ocean[5];
					equipStats.accuracy = ocean[3];
					
					statsSave[3] = "* " + ocean[3].ToString("N0") + "% Accuracy Rating\n* Shot Length of " + ocean[4].ToString("N2") + " seconds\n* " + ocean[5].ToString("N2") + " Rubber Tension";
					
					damageSave[3] = ocean[6].ToString("N0") + "-" + ocean[7].ToString("N0") + " Damage";
					
					stats.text = statsSave[3];
					
					damage.text = damageSave[3];
					
					countGuns[num] += 1;
				}
			}
		
			// Equips gun 3 from the ocean values stored at purchase or by LoadGuns.
			if(countGuns[num] > 0)
			{
				equio.Play();
				foreach(GameObject symbol in equipedSymbol)
				{
					symbol.SetActive(false);
				}
				
				equipedSymbol[num].SetActive(true);
				
				
				foreach(GameObject mask in maskChange)						
				{
					mask.SetActive(false);
				}
				
				maskChange[num].SetActive(true);
				
				LastPaidRemove();
				lastPaid[3] = true;
				for(int i = 0 ; i < suitEquiped.Length ;i++)
				{
					suitEquiped[i] = false;
				}
				suitEquiped[3] = true;

				//--------------------------------------- Equip gun status
				equipStats.minDamage = ocean[6];
				equipStats.maxDamage = ocean[7];
				equipStats.shotDistance = ocean[4];
				equipStats.shotSpeed = ocean[5];
				equipStats.accuracy = ocean[3];
				
				damageSave[3] = ocean[6].ToString("N0") + "-" + ocean[7].ToString("N0") + " Damage";
				
				damage.text = damageSave[3];
			}	
		} //End of suitSelct 3
		
		//============== Gun 4
		if(suitSelct[4] == true)
		{
			// Gun 4 follows the same buy and equip steps using reef.
			if(countGuns[num] == 0)
			{
				GetCash();
				
				if(cash > gunCost[num])
				{
					purchase.Play();
					foreach(GameObject symbol in equipedSymbol)
					{
						symbol.SetActive(false);
					}

					equipedSymbol[num].SetActive(true);

					cointTotal.ChangeTotal(-gunCost[num]);
					foreach(GameObject mask in maskChange)						
					{
						mask.SetActive(false);
					}
					
					maskChange[num].SetActive(true);
					
					pur.text = "Purchased!";
					
					//------------------	re roll
					
					random[4] = Random.Range(0, 11);
					if(random[4] <= 10)
					{
						reef[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[4] <= 1)
					{
						reef[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[4] <= 2)
					{
						reef[0] = Random.Range (7.6f, 9.5f);
					}
					
					if(random[4] <= 10)
					{
						reef[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[4] <= 1)
					{
						reef[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[4] <= 2)
					{
						reef[1] = Random.Range (9.6f, 16.5f);
					}
					
					random[4] = Random.Range(0, 11);
					if(random[4] <= 7)
					{
						reef[2] = Random.Range(22.0f, 60.0f);
					}
					if(random[4] >= 8)
					{
						reef[2] = Random.Range(22.0f, 115.0f);
					}
					
					// Gun 4 has the widest accuracy range, 1 to 10, with shot length 0.23 to 0.28
					// and shot speed 0.35 to 0.51.
					reef[3] = Random.Range(1f, 10f);
					reef[4] = Random.Range(0.23f, 0.28f);
					reef[5] = Random.Range(0.35f, 0.51f);
					// Example: base max 22 with the top bonus of 100 doubles to 44.
					reef[6] = ((reef[0] * (1 + (reef[2]/100))));
					reef[7] = ((reef[1] * (1 + (reef[2]/100))));
					
					LastPaidRemove();
					lastPaid[4] = true;
					for(int i = 0 ; i < suitEquiped.Length ;i++)
					{
						suitEquiped[i] = false;
					}
					suitEquiped[4] = true;

					//--------------------------------------- Equip gun status
					equipStats.minDamage = reef[6];
					equipStats.maxDamage = reef[7];
					equipStats.shotDistance = reef[4];
					equipStats.shotSpeed = reef[5];
					equipStats.accuracy = reef[3];
					
					statsSave[4] = "* " + reef[3].ToString("N0") + "% Accuracy Rating\n* Shot Length of " + reef[4].ToString("N2") + " seconds\n* " + reef[5].ToString("N2") + " Rubber Tension";
					
					damageSave[4] = reef[6].ToString("N0") + "-" + reef[7].ToString("N0") + " Damage";
					
					stats.text = statsSave[4];
					
					damage.text = damageSave[4];
					
					countGuns[num] += 1;
				}
			}

			// Equips gun 4 from the reef values stored at purchase or by LoadGuns.
			if(countGuns[num] > 0)
			{
				equio.Play();
				foreach(GameObject symbol in equipedSymbol)
				{
					symbol.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);
				
				
				foreach(GameObject mask in maskChange)						
				{
					mask.SetActive(false);
				}
				
				maskChange[num].SetActive(true);
				
				LastPaidRemove();
				lastPaid[4] = true;
				for(int i = 0 ; i < suitEquiped.Length ;i++)
				{
					suitEquiped[i] = false;
				}
				suitEquiped[4] = true;

				//--------------------------------------- Equip gun status
				equipStats.minDamage = reef[6];
				equipStats.maxDamage = reef[7];
				equipStats.shotDistance = reef[4];
				equipStats.shotSpeed = reef[5];
				equipStats.accuracy = reef[3];
				
				damageSave[4] = reef[6].ToString("N0") + "-" + reef[7].ToString("N0") + " Damage";
				
				damage.text = damageSave[4];
			}	
		} //End of suitSelct 4
		
		//============== Gun 5
		if(suitSelct[5] == true)
		{
			// Gun 5 follows the same buy and equip steps using ocean2.
			if(countGuns[num] == 0)
			{
				GetCash();
				
				if(cash > gunCost[num])
				{
					purchase.Play();
					foreach(GameObject symbol in equipedSymbol)
					{
						symbol.SetActive(false);
					}

					equipedSymbol[num].SetActive(true);

					cointTotal.ChangeTotal(-gunCost[num]);
					foreach(GameObject mask in maskChange)						
					{
						mask.SetActive(false);
					}
					
					maskChange[num].SetActive(true);
					
					pur.text = "Purchased!";
					
					//------------------	re roll
					
					random[5] = Random.Range(0, 11);
					if(random[5] <= 10)
					{
						ocean2[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[5] <= 1)
					{
						ocean2[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[5] <= 2)
					{
						ocean2[0] = Random.Range (7.6f, 9.5f);
					}
					
					if(random[5] <= 10)
					{
						ocean2[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[5] <= 1)
					{
						ocean2[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[5] <= 2)
					{
						ocean2[1] = Random.Range (9.6f, 16.5f);
					}
					
					random[5] = Random.Range(0, 11);
					if(random[5] <= 7)
					{
						ocean2[2] = Random.Range(22.0f, 60.0f);
					}
					if(random[5] >= 8)
					{
						ocean2[2] = Random.Range(22.0f, 115.0f);
					}
					
					// Gun 5's ranges: accuracy 5 to 10, shot length 0.21 to 0.25, shot speed 0.42
					// to 0.48.
					ocean2[3] = Random.Range(5f, 10f);
					ocean2[4] = Random.Range(0.21f, 0.25f);
					ocean2[5] = Random.Range(0.42f, 0.48f);
					// Example: base min 10 with bonus 22 gives 12.2, shown as 12.
					ocean2[6] = ((ocean2[0] * (1 + (ocean2[2]/100))));
					ocean2[7] = ((ocean2[1] * (1 + (ocean2[2]/100))));
					
					LastPaidRemove();
					lastPaid[5] = true;
					for(int i = 0 ; i < suitEquiped.Length ;i++)
					{
						suitEquiped[i] = false;
					}
					suitEquiped[5] = true;

					//--------------------------------------- Equip gun status
					equipStats.minDamage = ocean2[6];
					equipStats.maxDamage = ocean2[7];
					equipStats.shotDistance = ocean2[4];
					equipStats.shotSpeed = ocean2[5];
					equipStats.accuracy = ocean2[3];
					
					statsSave[5] = "* " + ocean2[3].ToString("N0") + "% Accuracy Rating\n* Shot Length of " + ocean2[4].ToString("N2") + " seconds\n* " + ocean2[5].ToString("N2") + " Rubber Tension";
					
					damageSave[5] = ocean2[6].ToString("N0") + "-" + ocean2[7].ToString("N0") + " Damage";
					
					stats.text = statsSave[5];
					
					damage.text = damageSave[5];
					
					countGuns[num] += 1;
				}
			}

			// Equips gun 5 from the ocean2 values stored at purchase or by LoadGuns.
			if(countGuns[num] > 0)
			{
				equio.Play();
				foreach(GameObject symbol in equipedSymbol)
				{
					symbol.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);
				
				
				foreach(GameObject mask in maskChange)						
				{
					mask.SetActive(false);
				}
				
				maskChange[num].SetActive(true);
				
				LastPaidRemove();
				lastPaid[5] = true;
				for(int i = 0 ; i < suitEquiped.Length ;i++)
				{
					suitEquiped[i] = false;
				}
				suitEquiped[5] = true;

				//--------------------------------------- Equip gun status
				equipStats.minDamage = ocean2[6];
				equipStats.maxDamage = ocean2[7];
				equipStats.shotDistance = ocean2[4];
				equipStats.shotSpeed = ocean2[5];
				equipStats.accuracy = ocean2[3];
				
				damageSave[5] = ocean2[6].ToString("N0") + "-" + ocean2[7].ToString("N0") + " Damage";
				
				damage.text = damageSave[5];
			}	
		} //End of suitSelct 5
		
		//============== Gun 6
		if(suitSelct[6] == true)
		{
			// Gun 6 follows the same buy and equip steps using weed2.
			if(countGuns[num] == 0)
			{
				GetCash();
				
				if(cash > gunCost[num])
				{
					purchase.Play();
					foreach(GameObject symbol in equipedSymbol)
					{
						symbol.SetActive(false);
					}

					equipedSymbol[num].SetActive(true);

					cointTotal.ChangeTotal(-gunCost[num]);
					foreach(GameObject mask in maskChange)						
					{
						mask.SetActive(false);
					}
					
					maskChange[num].SetActive(true);
					
					pur.text = "Purchased!";
					
					//------------------	re roll
					
					random[6] = Random.Range(0, 11);
					if(random[6] <= 10)
					{
						weed2[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[6] <= 1)
					{
						weed2[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[6] <= 2)
					{
						weed2[0] = Random.Range (7.6f, 9.5f);
					}
					
					if(random[6] <= 10)
					{
						weed2[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[6] <= 1)
					{
						weed2[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[6] <= 2)
					{
						weed2[1] = Random.Range (9.6f, 16.5f);
					}
					
					random[6] = Random.Range(0, 11);
					if(random[6] <= 7)
					{
						weed2[2] = Random.Range(22.0f, 60.0f);
					}
					if(random[6] >= 8)
					{
						weed2[2] = Random.Range(22.0f, 115.0f);
					}
					
					// Gun 6's ranges: accuracy 4 to 6, shot length 0.22 to 0.26, shot speed 0.41
					// to 0.49.
					weed2[3] = Random.Range(4f, 6f);
					weed2[4] = Random.Range(0.22f, 0.26f);
					weed2[5] = Random.Range(0.41f, 0.49f);
					// Example: a low-roll base max of 16 with bonus 60 gives 25.6, shown as 26.
					weed2[6] = ((weed2[0] * (1 + (weed2[2]/100))));
					weed2[7] = ((weed2[1] * (1 + (weed2[2]/100))));
					
					LastPaidRemove();
					lastPaid[6] = true;

					for(int i = 0 ; i < suitEquiped.Length ;i++)
					{
						suitEquiped[i] = false;
					}
					suitEquiped[6] = true;

					//--------------------------------------- Equip gun status
					equipStats.minDamage = weed2[6];
					equipStats.maxDamage = weed2[7];
					equipStats.shotDistance = weed2[4];
					equipStats.shotSpeed = weed2[5];
					equipStats.accuracy = weed2[3];
					
					statsSave[6] = "* " + weed2[3].ToString("N0") + "% Accuracy Rating\n* Shot Length of " + weed2[4].ToString("N2") + " seconds\n* " + weed2[5].ToString("N2") + " Rubber Tension";
					
					damageSave[6] = weed2[6].ToString("N0") + "-" + weed2[7].ToString("N0") + " Damage";
					
					stats.text = statsSave[6];
					
					damage.text = damageSave[6];
					
					countGuns[num] += 1;
				}
			}
		
			// Equips gun 6 from the weed2 values stored at purchase or by LoadGuns.
			if(countGuns[num] > 0)
			{
				equio.Play();
				foreach(GameObject symbol in equipedSymbol)
				{
					symbol.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);
				
				
				foreach(GameObject mask in maskChange)						
				{
					mask.SetActive(false);
				}
				
				maskChange[num].SetActive(true);
				
				LastPaidRemove();
				lastPaid[6] = true;
				for(int i = 0 ; i < suitEquiped.Length ;i++)
				{
					suitEquiped[i] = false;
				}
				suitEquiped[6] = true;

				//--------------------------------------- Equip gun status
				equipStats.minDamage = weed2[6];
				equipStats.maxDamage = weed2[7];
				equipStats.shotDistance = weed2[4];
				equipStats.shotSpeed = weed2[5];
				equipStats.accuracy = weed2[3];
				
				damageSave[6] = weed2[6].ToString("N0") + "-" + weed2[7].ToString("N0") + " Damage";
				
				damage.text = damageSave[6];
			}	
		} //End of suitSelct 6
		
		//============== Gun 7
		if(suitSelct[7] == true)
		{
			// Gun 7 follows the same buy and equip steps using reef2.
			if(countGuns[num] == 0)
			{
				GetCash();
				
				if(cash > gunCost[num])
				{
					purchase.Play();
					foreach(GameObject symbol in equipedSymbol)
					{
						symbol.SetActive(false);
					}

					equipedSymbol[num].SetActive(true);

					
					cointTotal.ChangeTotal(-gunCost[num]);
					foreach(GameObject mask in maskChange)						
					{
						mask.SetActive(false);
					}
					
					maskChange[num].SetActive(true);
					
					pur.text = "Purchased!";
					
					//------------------	re roll
					
					random[7] = Random.Range(0, 11);
					if(random[7] <= 10)
					{
						reef2[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[7] <= 1)
					{
						reef2[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[7] <= 2)
					{
						reef2[0] = Random.Range (7.6f, 9.5f);
					}
					
					if(random[7] <= 10)
					{
						reef2[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[7] <= 1)
					{
						reef2[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[7] <= 2)
					{
						reef2[1] = Random.Range (9.6f, 16.5f);
					}
					
					random[7] = Random.Range(0, 11);
					if(random[7] <= 7)
					{
						reef2[2] = Random.Range(22.0f, 60.0f);
					}
					if(random[7] >= 8)
					{
						reef2[2] = Random.Range(22.0f, 115.0f);
					}
					
					// Gun 7's ranges: accuracy 2 to 12, shot length 0.22 to 0.30, shot speed 0.35
					// to 0.52.
					reef2[3] = Random.Range(2f, 12f);
					reef2[4] = Random.Range(0.22f, 0.30f);
					reef2[5] = Random.Range(0.35f, 0.52f);
					// Like gun 1, gun 7 subtracts a fifth of the shot length. Example: base min 14
					// with bonus 25 gives 17.5; minus 0.30 / 5 = 0.06, that is 17.44, shown as 17.
					reef2[6] = ((reef2[0] * (1 + (reef2[2]/100))) - (reef2[4]/5))  ;
					reef2[7] = ((reef2[1] * (1 + (reef2[2]/100))) - (reef2[4]/5));
					
					LastPaidRemove();
					lastPaid[7] = true;

					for(int i = 0 ; i < suitEquiped.Length ;i++)
					{
						suitEquiped[i] = false;
					}
					suitEquiped[7] = true;

					//--------------------------------------- Equip gun status
					equipStats.minDamage = reef2[6];
					equipStats.maxDamage = reef2[7];
					equipStats.shotDistance = reef2[4];
					equipStats.shotSpeed = reef2[5];
					equipStats.accuracy = reef2[3];
					
					statsSave[7] = "* " + reef2[3].ToString("N0") + "% Accuracy Rating\n* Shot Length of " + reef2[4].ToString("N2") + " seconds\n* " + reef2[5].ToString("N2") + " Rubber Tension";
					
					damageSave[7] = reef2[6].ToString("N0") + "-" + reef2[7].ToString("N0") + " Damage";
					
					stats.text = statsSave[7];
					
					damage.text = damageSave[7];
					
					countGuns[num] += 1;
				}
			}

			// Equips gun 7 from the reef2 values stored at purchase or by LoadGuns.
			if(countGuns[num] > 0)
			{
				equio.Play();
				foreach(GameObject symbol in equipedSymbol)
				{
					symbol.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);
				
				
				foreach(GameObject mask in maskChange)						
				{
					mask.SetActive(false);
				}
				
				maskChange[num].SetActive(true);
				
				LastPaidRemove();
				lastPaid[7] = true;
				for(int i = 0 ; i < suitEquiped.Length ;i++)
				{
					suitEquiped[i] = false;
				}
				suitEquiped[7] = true;

				//--------------------------------------- Equip gun status
				equipStats.minDamage = reef2[6];
				equipStats.maxDamage = reef2[7];
				equipStats.shotDistance = reef2[4];
				equipStats.shotSpeed = reef2[5];
				equipStats.accuracy = reef2[3];
				
				damageSave[7] = reef2[6].ToString("N0") + "-" + reef2[7].ToString("N0") + " Damage";
				
				damage.text = damageSave[7];
			}	
		} //End of suitSelct 7
		
		//============== Gun 8
		if(suitSelct[8] == true)
		{
			// Gun 8 follows the same buy and equip steps using black.
			if(countGuns[num] == 0)
			{
				GetCash();
				
				if(cash > gunCost[num])
				{
					purchase.Play();
					foreach(GameObject symbol in equipedSymbol)
					{
						symbol.SetActive(false);
					}

					equipedSymbol[num].SetActive(true);

					
					cointTotal.ChangeTotal(-gunCost[num]);
					foreach(GameObject mask in maskChange)						
					{
						mask.SetActive(false);
					}
					
					maskChange[num].SetActive(true);
					
					pur.text = "Purchased!";
					
					//------------------	re roll
					
					random[8] = Random.Range(0, 11);
					if(random[8] <= 10)
					{
						black[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[8] <= 1)
					{
						black[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[8] <= 2)
					{
						black[0] = Random.Range (7.6f, 9.5f);
					}
					
					if(random[8] <= 10)
					{
						black[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[8] <= 1)
					{
						black[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[8] <= 2)
					{
						black[1] = Random.Range (9.6f, 16.5f);
					}
					
					random[8] = Random.Range(0, 11);
					if(random[8] <= 7)
					{
						black[2] = Random.Range(22.0f, 60.0f);
					}
					if(random[8] >= 8)
					{
						black[2] = Random.Range(22.0f, 115.0f);
					}
					
					// Gun 8's ranges: accuracy 5 to 9, shot length 0.23 to 0.27, shot speed 0.30
					// to 0.48.
					black[3] = Random.Range(5f, 9f);
					black[4] = Random.Range(0.23f, 0.27f);
					black[5] = Random.Range(0.3f, 0.48f);
					// Example: base max 18 with bonus 115 gives 38.7, shown as 39.
					black[6] = ((black[0] * (1 + (black[2]/100))));
					black[7] = ((black[1] * (1 + (black[2]/100))));
					
					LastPaidRemove();
					lastPaid[8] = true;
					for(int i = 0 ; i < suitEquiped.Length ;i++)
					{
						suitEquiped[i] = false;
					}
					suitEquiped[8] = true;

					//--------------------------------------- Equip gun status
					equipStats.minDamage = black[6];
					equipStats.maxDamage = black[7];
					equipStats.shotDistance = black[4];
					equipStats.shotSpeed = black[5];
					equipStats.accuracy = black[3];
					
					statsSave[8] = "* " + black[3].ToString("N0") + "% Accuracy Rating\n* Shot Length of " + black[4].ToString("N2") + " seconds\n* " + black[5].ToString("N2") + " Rubber Tension";
					
					damageSave[8] = black[6].ToString("N0") + "-" + black[7].ToString("N0") + " Damage";
					
					stats.text = statsSave[8];
					
					damage.text = damageSave[8];
					
					countGuns[num] += 1;
				}
			}

			// Equips gun 8 from the black values stored at purchase or by LoadGuns.
			if(countGuns[num] > 0)
			{
				equio.Play();
				foreach(GameObject symbol in equipedSymbol)
				{
					symbol.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);
				
				
				foreach(GameObject mask in maskChange)						
				{
					mask.SetActive(false);
				}
				
				maskChange[num].SetActive(true);
				
				LastPaidRemove();
				lastPaid[8] = true;
				for(int i = 0 ; i < suitEquiped.Length ;i++)
				{
					suitEquiped[i] = false;
				}
				suitEquiped[8] = true;

				//--------------------------------------- Equip gun status
				equipStats.minDamage = black[6];
				equipStats.maxDamage = black[7];
				equipStats.shotDistance = black[4];
				equipStats.shotSpeed = black[5];
				equipStats.accuracy = black[3];
				
				damageSave[8] = black[6].ToString("N0") + "-" + black[7].ToString("N0") + " Damage";
				
				damage.text = damageSave[8];
			}	
		} //End of suitSelct 8
		
		//============== Gun 9
		if(suitSelct[9] == true)
		{
			// Gun 9 follows the same buy and equip steps using rock.
			if(countGuns[num] == 0)
			{
				GetCash();
				
				if(cash > gunCost[num])
				{
					purchase.Play();
					foreach(GameObject symbol in equipedSymbol)
					{
						symbol.SetActive(false);
					}

					equipedSymbol[num].SetActive(true);

					cointTotal.ChangeTotal(-gunCost[num]);
					foreach(GameObject mask in maskChange)						
					{
						mask.SetActive(false);
					}
					
					maskChange[num].SetActive(true);
					
					pur.text = "Purchased!";
					
					//------------------	re roll
					
					random[9] = Random.Range(0, 11);
					if(random[9] <= 10)
					{
						rock[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[9] <= 1)
					{
						rock[0] = Random.Range(9.6f, 15.4f);
					}
					if(random[9] <= 2)
					{
						rock[0] = Random.Range (7.6f, 9.5f);
					}
					
					if(random[9] <= 10)
					{
						rock[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[9] <= 1)
					{
						rock[1] = Random.Range(15.6f, 22.6f);
					}
					if(random[9] <= 2)
					{
						rock[1] = Random.Range (9.6f, 16.5f);
					}
					
					random[9] = Random.Range(0, 11);
					if(random[9] <= 7)
					{
						rock[2] = Random.Range(22.0f, 60.0f);
					}
					if(random[9] >= 8)
					{
						rock[2] = Random.Range(22.0f, 115.0f);
					}
					
					// Gun 9's ranges: accuracy 7 to 10, shot length 0.24 to 0.28, shot speed 0.42
					// to 0.50.
					rock[3] = Random.Range(7f, 10f);
					rock[4] = Random.Range(0.24f, 0.28f);
					rock[5] = Random.Range(0.42f, 0.50f);
					// Example: the lowest high-range base min of 9.6 with bonus 22 gives 11.712,
					// shown as 12.
					rock[6] = ((rock[0] * (1 + (rock[2]/100))));
					rock[7] = ((rock[1] * (1 + (rock[2]/100))));
					
					LastPaidRemove();
					lastPaid[9] = true;
					for(int i = 0 ; i < suitEquiped.Length ;i++)
					{
						suitEquiped[i] = false;
					}
					suitEquiped[9] = true;

					//--------------------------------------- Equip gun status
					equipStats.minDamage = rock[6];
					equipStats.maxDamage = rock[7];
					equipStats.shotDistance = rock[4];
					equipStats.shotSpeed = rock[5];
					equipStats.accuracy = rock[3];
					
					statsSave[9] = "* " + rock[3].ToString("N0") + "% Accuracy Rating\n* Shot Length of " + rock[4].ToString("N2") + " seconds\n* " + rock[5].ToString("N2") + " Rubber Tension";
					
					damageSave[9] = rock[6].ToString("N0") + "-" + rock[7].ToString("N0") + " Damage";
					
					stats.text = statsSave[9];
					
					damage.text = damageSave[9];
					
					countGuns[num] += 1;
				}
			}

			// Equips gun 9 from the rock values stored at purchase or by LoadGuns.
			if(countGuns[num] > 0)
			{
				equio.Play();
				foreach(GameObject symbol in equipedSymbol)
				{
					symbol.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);
				
				
				foreach(GameObject mask in maskChange)						
				{
					mask.SetActive(false);
				}
				
				maskChange[num].SetActive(true);
				
				LastPaidRemove();
				lastPaid[9] = true;
				for(int i = 0 ; i < suitEquiped.Length ;i++)
				{
					suitEquiped[i] = false;
				}
				suitEquiped[9] = true;

				//--------------------------------------- Equip gun status
				equipStats.minDamage = rock[6];
				equipStats.maxDamage = rock[7];
				equipStats.shotDistance = rock[4];
				equipStats.shotSpeed = rock[5];
				equipStats.accuracy = rock[3];
				
				damageSave[9] = rock[6].ToString("N0") + "-" + rock[7].ToString("N0") + " Damage";
				
				damage.text = damageSave[9];
			}	
		} //End of suitSelct 9
		
		// Written for a gun owned, other than the stock gun at 0, which can't be sold.
		if (num > 0 && countGuns[num] > 0) re.text = "Sell for $" + (gunCost[num]*reduceCoin).ToString("F2");
		
		// Runs after every branch, even a purchase that failed for lack of cash; in that case it
		// passes on the shotSpeed already in EquipStats.
		playerCon.ChangeFireSpeed(equipStats.shotSpeed);
		
	}//end of suitPurchase

	/// <summary>
	/// Sells the gun at num: refunds gunCost[num] * reduceCoin, hides its mask and sets
	/// countGuns[num] to 0. The old rolls stay in the array until the next purchase rolls new ones.
	/// When the sold gun was worn, it falls back to the stock gun through suitSelect1 and
	/// suitPurchase. Nothing happens while countGuns[num] is 0.
	/// </summary>
	public void reRoll()
	{
		if(countGuns[num]>0)
		{
			sell.Play();
			
			// Refund example: a cost of 150 with reduceCoin 0.4 returns 60.
			cointTotal.ChangeTotal(gunCost[num]*reduceCoin);
			
			maskChange[num].SetActive(false);
			
			countGuns[num] = 0;
			
			// These labels remain only when the sold gun was not worn; on the worn path,
			// suitSelect1 overwrites both.
			pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			re.text = "Don't own this suit";
			// Selling a gun that is not worn leaves the worn one on.
			if (!suitEquiped[num]) { return; }
			
			// When index 0 is worn, no defaults are written here, and the stock flag is left set.
			if(suitEquiped[0] == true)
			{
				//nothing
			}	
			// Each block sets the flag and then clears it, so the net result is a false flag plus
			// these defaults. suitPurchase below then writes the stock gun's own values over them,
			// 0.20 for shotDistance and 0.40 for shotSpeed.
			if(suitEquiped[1] == true)
			{
				suitEquiped[1] = true;//they buy doesnt own
				//--------------------------------------- Equip gun status
				equipStats.minDamage = 12;
				equipStats.maxDamage = 22;
				equipStats.shotDistance = 20;
				equipStats.shotSpeed = 0.35f;
				equipStats.accuracy = 3;
				suitEquiped[1] = false;
			}
			if(suitEquiped[2] == true)
			{
				suitEquiped[2] = true;//they buy doesnt own
				//--------------------------------------- Equip gun status
				equipStats.minDamage = 12;
				equipStats.maxDamage = 22;
				equipStats.shotDistance = 20;
				equipStats.shotSpeed = 0.35f;
				equipStats.accuracy = 3;
				suitEquiped[2] = false;
			}
			if(suitEquiped[3] == true)
			{
				suitEquiped[3] = true;//they buy doesnt own
				//--------------------------------------- Equip gun status
				equipStats.minDamage = 12;
				equipStats.maxDamage = 22;
				equipStats.shotDistance = 20;
				equipStats.shotSpeed = 0.35f;
				equipStats.accuracy = 3;
				suitEquiped[3] = false;
			}
			if(suitEquiped[4] == true)
			{
				suitEquiped[4] = true;//they buy doesnt own
				//--------------------------------------- Equip gun status
				equipStats.minDamage = 12;
				equipStats.maxDamage = 22;
				equipStats.shotDistance = 20;
				equipStats.shotSpeed = 0.35f;
				equipStats.accuracy = 3;
				suitEquiped[4] = false;
			}
			if(suitEquiped[5] == true)
			{
				suitEquiped[5] = true;//they buy doesnt own
				//--------------------------------------- Equip gun status
				equipStats.minDamage = 12;
				equipStats.maxDamage = 22;
				equipStats.shotDistance = 20;
				equipStats.shotSpeed = 0.35f;
				equipStats.accuracy = 3;
				suitEquiped[5] = false;
			}
			if(suitEquiped[6] == true)
			{
				suitEquiped[6] = true;//they buy doesnt own
				//--------------------------------------- Equip gun status
				equipStats.minDamage = 12;
				equipStats.maxDamage = 22;
				equipStats.shotDistance = 20;
				equipStats.shotSpeed = 0.35f;
				equipStats.accuracy = 3;
				suitEquiped[6] = false;
			}
			if(suitEquiped[7] == true)
			{
				suitEquiped[7] = true;//they buy doesnt own
				//--------------------------------------- Equip gun status
				equipStats.minDamage = 12;
				equipStats.maxDamage = 22;
				equipStats.shotDistance = 20;
				equipStats.shotSpeed = 0.35f;
				equipStats.accuracy = 3;
				suitEquiped[7] = false;
			}
			if(suitEquiped[8] == true)
			{
				suitEquiped[8] = true;//they buy doesnt own
				//--------------------------------------- Equip gun status
				equipStats.minDamage = 12;
				equipStats.maxDamage = 22;
				equipStats.shotDistance = 20;
				equipStats.shotSpeed = 0.35f;
				equipStats.accuracy = 3;
				suitEquiped[8] = false;
			}
			if(suitEquiped[9] == true)
			{
				suitEquiped[9] = true;//they buy doesnt own
				//--------------------------------------- Equip gun status
				equipStats.minDamage = 12;
				equipStats.maxDamage = 22;
				equipStats.shotDistance = 20;
				equipStats.shotSpeed = 0.35f;
				equipStats.accuracy = 3;
				suitEquiped[9] = false;
			}
			// Moves the selection to gun 0: num becomes 0, suitSelct becomes one-hot on it, the
			// labels reset and the click plays.
			suitSelect1();
			
			// Every lastPaid entry, 10 and 11 included, is cleared so that only the stock gun
			// stays marked.
			for(int i = 0 ; i < lastPaid.Length ; i++)
			{
				lastPaid[i] = false;
			}
			lastPaid[0] = true;
			
			// With suitSelct[0] set, this takes the stock branch, equips the free gun and sends
			// its shot speed to PlayerController.
			suitPurchase();
		}
	}


	//=============================================================== Suit Choice
	public void suitSelect1()
	{
		// Selecting the stock gun uses fixed label text, since its stats never change. Nothing is
		// equipped until suitPurchase runs.
		click.Play();
		num = 0;
		
		for(int i = 0 ; i < suitSelct.Length ;i++)
		{
			suitSelct[i] = false;
		}
		suitSelct[num] = true;
		
		foreach(UISprite go in guns)
		{
			go.color = Color.white;
		}
		guns[num].color = Color.green;
		
		//================================= gun names 
		nameGuns.text = "Simple Gun";
		flavour.text = "This is your stock standard spear fishing gun";
		damage.text = "12-22 Damage";
		stats.text = "* 3% Accuracy Rating\n* Shot Length of 0.20 seconds\n* 0.40 Rubber Tension";
		re.text = "Can't sell gun";
		pur.text = "Equip speargun";

		// Keeps cash current, though the stock branch of suitPurchase never compares it.
		GetCash();

	}
	//==================================================================== Gun1
	
	public void suitSelect2()
	{
		// Selecting gun 1 only changes the highlight and the labels, chosen by ownership; buying
		// or equipping waits for suitPurchase. suitSelect3 to suitSelect10 follow the same pattern
		// with num 2 to 9.
		click.Play();
		num = 1;
		
		for(int i = 0 ; i < suitSelct.Length ;i++)
		{
			suitSelct[i] = false;
		}
		suitSelct[num] = true;
		
		foreach(UISprite go in guns)
		{
			go.color = Color.white;
		}
		guns[num].color = Color.green;
		
		// Unowned: the stats line shows the advertised ranges and the price uses two decimals. The
		// sell label is written twice, and the dashes win.
		if(countGuns[num] == 0)
		{
			re.text = "Don't own this gun";
			nameGuns.text = "Bob Gallen Gun";
			flavour.text = "This is an entry level gun, but does the job";
			stats.text = "* 2-5% Accuracy Rating\n* Shot Length of 0.20-0.24 seconds\n* 0.37-0.51 Rubber Tension";
			pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			damage.text = "X-X Damage";
			re.text = "---------";
		}
		if(countGuns[num] > 0)
		{
			
			nameGuns.text = "Bob Gallen Gun";
			flavour.text = "This is an entry level gun, but does the job";
			// The sell price shown matches what reRoll refunds: gunCost times reduceCoin.
			re.text = "Sell for $" + (gunCost[num]*reduceCoin).ToString("F2");
			// Shows the text stored at purchase time. After loading, it comes from PlayerPrefs.
			stats.text = statsSave[1];
			damage.text = damageSave[1];
			pur.text = "Equip speargun";
		}
	}
	
	//==================================================================== Gun2
	
	public void suitSelect3()
	{
		// Selects gun 2; owned labels come from statsSave[2] and damageSave[2].
		click.Play();
		num = 2;
		
		for(int i = 0 ; i < suitSelct.Length ;i++)
		{
			suitSelct[i] = false;
		}
		suitSelct[num] = true;
		
		foreach(UISprite go in guns)
		{
			go.color = Color.white;
		}
		guns[num].color = Color.green;
		
		if(countGuns[num] == 0)
		{
			re.text = "Don't own this gun";
			nameGuns.text = "Smiffe";
			flavour.text = "This is your bread and buter kingy gun";
			stats.text = "* 2-5% Accuracy Rating\n* Shot Length of 0.22-0.28 seconds\n* 0.37-0.51 Rubber Tension";
			pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			damage.text = "X-X Damage";
			re.text = "---------";
			
		}
		if(countGuns[num] > 0)
		{
			
			nameGuns.text = "Smiffe";
			flavour.text = "This is your bread and buter kingy gun";
			re.text = "Sell for $" + (gunCost[num]*reduceCoin).ToString("F2");
			stats.text = statsSave[2];
			damage.text = damageSave[2];
			pur.text = "Equip speargun";
		}
	}
	
	//==================================================================== Gun3
	
	public void suitSelect4()
	{
		// Selects gun 3; owned labels come from statsSave[3] and damageSave[3].
		click.Play();
		num = 3;
		
		for(int i = 0 ; i < suitSelct.Length ;i++)
		{
			suitSelct[i] = false;
		}
		suitSelct[num] = true;
		
		foreach(UISprite go in guns)
		{
			go.color = Color.white;
		}
		guns[num].color = Color.green;
		
		if(countGuns[num] == 0)
		{
			re.text = "Don't own this gun";
			nameGuns.text = "Boichat";
			flavour.text = "Good gun. shots straight";
			stats.text = "* 5-8% Accuracy Rating\n* Shot Length of 0.22-0.26 seconds\n* 0.40-0.50 Rubber Tension";
			pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			damage.text = "X-X Damage";
			re.text = "---------";
		}
		if(countGuns[num] > 0)
		{
			nameGuns.text = "Boichat";
			flavour.text = "Good gun. shots straight";
			re.text = "Sell for $" + (gunCost[num]*reduceCoin).ToString("F2");
			stats.text = statsSave[3];
			damage.text = damageSave[3];
			pur.text = "Equip speargun";
		}
	}
	
	//==================================================================== Gun4
	
	public void suitSelect5()
	{
		// Selects gun 4; owned labels come from statsSave[4] and damageSave[4].
		click.Play();
		num = 4;
		
		for(int i = 0 ; i < suitSelct.Length ;i++)
		{
			suitSelct[i] = false;
		}
		suitSelct[num] = true;
		
		foreach(UISprite go in guns)
		{
			go.color = Color.white;
		}
		guns[num].color = Color.green;
		
		if(countGuns[num] == 0)
		{
			re.text = "Don't own this gun";
			nameGuns.text = "BlueTuna";
			flavour.text = "Gun has some good rubbers, spear glides through the water";
			stats.text = "* 1-10% Accuracy Rating\n* Shot Length of 0.23-0.28 seconds\n* 0.35-0.51 Rubber Tension";
			pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			damage.text = "X-X Damage";
			re.text = "---------";
		}
		if(countGuns[num] > 0)
		{
			nameGuns.text = "BlueTuna";
			flavour.text = "Gun has some good rubbers, spear glides through the water";
			re.text = "Sell for $" + (gunCost[num]*reduceCoin).ToString("F2");
			stats.text = statsSave[4];
			damage.text = damageSave[4];
			pur.text = "Equip speargun";
		}
	}
	
	//==================================================================== Gun5
	
	public void suitSelect6()
	{
		// Selects gun 5; owned labels come from statsSave[5] and damageSave[5].
		click.Play();
		num = 5;
		
		for(int i = 0 ; i < suitSelct.Length ;i++)
		{
			suitSelct[i] = false;
		}
		suitSelct[num] = true;
		
		foreach(UISprite go in guns)
		{
			go.color = Color.white;
		}
		guns[num].color = Color.green;
		
		if(countGuns[num] == 0)
		{
			re.text = "Don't own this gun";
			nameGuns.text = "Short Gun";
			flavour.text = "Good if you want to stone kill";
			stats.text = "* 5-10% Accuracy Rating\n* Shot Length of 0.21-0.25 seconds\n* 0.42-0.48 Rubber Tension";
			pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			damage.text = "X-X Damage";
			re.text = "---------";
		}
		if(countGuns[num] > 0)
		{
			nameGuns.text = "Short Gun";
			flavour.text = "Good if you want to stone kill";
			re.text = "Sell for $" + (gunCost[num]*reduceCoin).ToString("F2");
			stats.text = statsSave[5];
			damage.text = damageSave[5];
			pur.text = "Equip speargun";
		}
	}
	
	//==================================================================== Gun6
	
	public void suitSelect7()
	{
		// Selects gun 6; owned labels come from statsSave[6] and damageSave[6].
		click.Play();
		num = 6;
		
		for(int i = 0 ; i < suitSelct.Length ;i++)
		{
			suitSelct[i] = false;
		}
		suitSelct[num] = true;
		
		foreach(UISprite go in guns)
		{
			go.color = Color.white;
		}
		guns[num].color = Color.green;
		
		if(countGuns[num] == 0)
		{
			re.text = "Don't own this gun";
			nameGuns.text = "Homer Craymen";
			flavour.text = "Great value for money gun";
			stats.text = "* 4-6% Accuracy Rating\n* Shot Length of 0.22-0.26 seconds\n* 0.41-0.49 Rubber Tension";
			pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			damage.text = "X-X Damage";
			re.text = "---------";
		}
		if(countGuns[num] > 0)
		{
			nameGuns.text = "Omer Caymen";
			flavour.text = "Great value for money gun";
			re.text = "Sell for $" + (gunCost[num]*reduceCoin).ToString("F2");
			stats.text = statsSave[6];
			damage.text = damageSave[6];
			pur.text = "Equip speargun";
		}
	}
	
	//==================================================================== Gun7
	
	public void suitSelect8()
	{
		// Selects gun 7; owned labels come from statsSave[7] and damageSave[7].
		click.Play();
		num = 7;
		
		for(int i = 0 ; i < suitSelct.Length ;i++)
		{
			suitSelct[i] = false;
		}
		suitSelct[num] = true;
		
		foreach(UISprite go in guns)
		{
			go.color = Color.white;
		}
		guns[num].color = Color.green;
		
		if(countGuns[num] == 0)
		{
			re.text = "Don't own this gun";
			nameGuns.text = "Antique Gun";
			flavour.text = "They dont make them like they use to";
			stats.text = "* 2-12% Accuracy Rating\n* Shot Length of 0.22-0.30 seconds\n* 0.35-0.52 Rubber Tension";
			pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			damage.text = "X-X Damage";
			re.text = "---------";
		}
		if(countGuns[num] > 0)
		{
			nameGuns.text = "Antique Gun";
			flavour.text = "They dont make them like they use to";
			re.text = "Sell for $" + (gunCost[num]*reduceCoin).ToString("F2");
			stats.text = statsSave[7];
			damage.text = damageSave[7];
			pur.text = "Equip speargun";
		}
	}
	
	//==================================================================== Gun8
	
	public void suitSelect9()
	{
		// Selects gun 8; owned labels come from statsSave[8] and damageSave[8].
		click.Play();
		num = 8;
		
		for(int i = 0 ; i < suitSelct.Length ;i++)
		{
			suitSelct[i] = false;
		}
		suitSelct[num] = true;
		
		foreach(UISprite go in guns)
		{
			go.color = Color.white;
		}
		guns[num].color = Color.green;
		
		if(countGuns[num] == 0)
		{
			re.text = "Don't own this gun";
			nameGuns.text = "Teak Sea Gun";
			flavour.text = "Slow action, but still leathal";
			stats.text = "* 5-9% Accuracy Rating\n* Shot Length of 0.23-0.27 seconds\n* 0.30-0.48 Rubber Tension";
			pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			damage.text = "X-X Damage";
			re.text = "---------";
		}
		if(countGuns[num] > 0)
		{
			nameGuns.text = "Teak Sea Gun";
			flavour.text = "Slow action, but still leathal";
			re.text = "Sell for $" + (gunCost[num]*reduceCoin).ToString("F2");
			stats.text = statsSave[8];
			damage.text = damageSave[8];
			pur.text = "Equip speargun";
		}
	}
	
	//==================================================================== Gun9
	
	public void suitSelect10()
	{
		// Selects gun 9; owned labels come from statsSave[9] and damageSave[9].
		click.Play();
		num = 9;
		
		for(int i = 0 ; i < suitSelct.Length ;i++)
		{
			suitSelct[i] = false;
		}
		suitSelct[num] = true;
		
		foreach(UISprite go in guns)
		{
			go.color = Color.white;
		}
		guns[num].color = Color.green;
		
		if(countGuns[num] == 0)
		{
			re.text = "Don't own this gun";
			nameGuns.text = "Phantom Gun";
			flavour.text = "Consistant gun, wont let you down";
			stats.text = "* 7-10% Accuracy Rating\n* Shot Length of 0.24-0.28 seconds\n* 0.42-0.50 Rubber Tension";
			pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			damage.text = "X-X Damage";
			re.text = "---------";
		}
		if(countGuns[num] > 0)
		{
			nameGuns.text = "Phantom Gun";
			flavour.text = "Consistant gun, wont let you down";
			re.text = "Sell for $" + (gunCost[num]*reduceCoin).ToString("F2");
			stats.text = statsSave[9];
			damage.text = damageSave[9];
			pur.text = "Equip speargun";
		}
	}
	
	
	//************ Save
	//=========================================== Save and Load
	
	public void SaveGuns()
	{
		// Each rolled array is saved under its name plus Guns plus the slot, so marone slot 3 goes
		// to maroneGuns3. LoadGuns reads the same keys, so a key renamed on one side no longer
		// matches the other.
		for(int i = 0 ; i < 8 ; i++)
		{
			PlayerPrefs.SetFloat("maroneGuns" + i, marone[i]);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			PlayerPrefs.SetFloat("camoGuns" + i, camo[i]);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			PlayerPrefs.SetFloat("oceanGuns" + i, ocean[i]);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			PlayerPrefs.SetFloat("reefGuns" + i, reef[i]);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			PlayerPrefs.SetFloat("ocean2Guns" + i, ocean2[i]);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			PlayerPrefs.SetFloat("weed2Guns" + i, weed2[i]);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			PlayerPrefs.SetFloat("reef2Guns" + i, reef2[i]);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			PlayerPrefs.SetFloat("blackGuns" + i, black[i]);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			PlayerPrefs.SetFloat("rockGuns" + i, rock[i]);
		}
		
		//---------strings and bools
		for(int i = 0 ; i < 10 ; i++)
		{
			// Ownership counts, stats text and damage text are saved for all ten guns, stock gun
			// included.
			PlayerPrefs.SetInt("countGunsGuns" + i, countGuns[i]);
		}
		
		for(int i = 0 ; i < 10 ; i++)
		{
			PlayerPrefs.SetString("statsSaveGuns" + i, statsSave[i]);
			PlayerPrefs.SetString("damageSaveGuns" + i, damageSave[i]);
		}
		
		//===========================
		for(int i = 0 ; i < 10 ; i++)
		{
			// PlayerPrefs has no bool type, so each flag is stored as 1 or 0 through okay.
			if(lastPaid[i] == true)
			{
				okay[i] = 1;
			}
			if(lastPaid[i] == false)
			{
				okay[i] = 0;
			}
			PlayerPrefs.SetInt("lastPaidGuns" + i, okay[i]);
		}
		
		
		// suitEquiped is stored through okay2 the same way; LoadGuns uses these values to choose
		// which gun to re-equip.
		for(int i = 0 ; i < 10 ; i++)
		{
			if(suitEquiped[i] == true)
			{
				okay2[i] = 1;
			}
			if(suitEquiped[i] == false)
			{
				okay2[i] = 0;
			}
			PlayerPrefs.SetInt("suitEquipedGuns" + i, okay2[i]);
		}
	}
	
	public void LoadGuns()
	{
		// Reads back the keys SaveGuns writes. A float or int key that was never saved reads as 0,
		// so on a first run every roll, count and flag is zero.
		for(int i = 0 ; i < 8 ; i++)
		{
			marone[i] = PlayerPrefs.GetFloat("maroneGuns" + i);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			camo[i] = PlayerPrefs.GetFloat("camoGuns" + i);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			ocean[i] = PlayerPrefs.GetFloat("oceanGuns" + i);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			reef[i] = PlayerPrefs.GetFloat("reefGuns" + i);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			ocean2[i] = PlayerPrefs.GetFloat("ocean2Guns" + i);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			weed2[i] = PlayerPrefs.GetFloat("weed2Guns" + i);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			reef2[i] = PlayerPrefs.GetFloat("reef2Guns" + i);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			black[i] = PlayerPrefs.GetFloat("blackGuns" + i);
		}
		for(int i = 0 ; i < 8 ; i++)
		{
			rock[i] = PlayerPrefs.GetFloat("rockGuns" + i);
		}
		
		//-------------------
		
		for(int i = 0 ; i < 10 ; i++)
		{
			// Counts are restored before the equip loop below, which needs them to choose the
			// owned branch.
			countGuns[i] = PlayerPrefs.GetInt("countGunsGuns" + i);
		}
		
		for(int i = 0 ; i < 10 ; i++)
		{
			statsSave[i] = PlayerPrefs.GetString("statsSaveGuns" + i);
			damageSave[i] = PlayerPrefs.GetString("damageSaveGuns" + i);
		}
		
		//=============== 
		
		
		for(int i = 0 ; i < 10 ; i++)
		{
			// Only 1 and 0 are mapped; any other stored number leaves the flag as it was.
			okay[i] = PlayerPrefs.GetInt("lastPaidGuns" + i);
			
			if(okay[i] == 1)
			{
				lastPaid[i] = true;
			}
			if(okay[i] == 0)
			{
				lastPaid[i] = false;
			}
		}
		
		for(int i = 0 ; i < 10 ; i++)
		{
			// For each gun saved as worn, num and its suitSelct flag are set, and suitPurchase
			// re-applies the loaded stats. The stat arrays and counts are read earlier in this
			// method so the equip sees restored values rather than zeros.
			okay2[i] = PlayerPrefs.GetInt("suitEquipedGuns" + i);
			
			if(okay2[i] == 1)
			{
				suitEquiped[i] = true;
				suitSelct[i] = true;
				num = i;
				suitPurchase();
			}
			
			if(okay2[i] == 0)
			{
				suitEquiped[i] = false;
				suitSelct[i] = false;
			}
		}
	}
	
	/// <summary>
	/// Returns to the stock gun: it selects index 0 and then equips it, which writes the fixed
	/// stock stats and sends their shot speed to PlayerController. Ownership and the other guns'
	/// rolls are kept.
	/// </summary>
	public void Respec()
	{
		suitSelect1();
		suitPurchase();
	}
}
