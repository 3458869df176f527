/*
 * Runs a shop for three pairs of booties: a stock pair at index 0 and two paid pairs at 1 and 2,
 * whose five stat bonuses are rolled when they are bought. A select method sets num and suitSelct
 * and fills the labels, then suitPurchase buys or equips that pair. Before adding the new pair's
 * bonuses to EquipStats, it undoes the bonuses of whichever pair lastPaid marks. reRoll sells a
 * paid pair back for gunCost times reduceCoin. SaveBoot and LoadBoot keep rolls, ownership, stat
 * text and flags in PlayerPrefs, and loading re-runs suitPurchase for each pair stored as worn.
 */
using UnityEngine;

public class ShopBoot : MonoBehaviour {

public EquipStats equipStats;

public float cash;

/// <summary>
/// Index of the selected pair, 0 to 2, set by the suitSelect methods and by LoadBoot; it indexes
/// countGuns, gunCost, guns and statsSave.
/// </summary>
public int num;
public int ran;

public AudioSource purchase;
public AudioSource sell;
public AudioSource click;
public AudioSource equio;

public UILabel re; 
public UILabel pur;

public UILabel nameBoot;
public UILabel flavour;
public UILabel stats;

public UILabel cashUI;

/// <summary>
/// Resale factor: with gunCost 100 and reduceCoin 0.5, a sale refunds and shows $50.00.
/// </summary>
public float reduceCoin;

/// <summary>
/// Indexed with num - 1, so it holds markers only for the two paid pairs.
/// </summary>
public GameObject[] equipedSymbol;

public  GameObject purchaseGolve; 
public  GameObject purchaseFins; 
public  GameObject purchaseBoot; 
public  GameObject sellGolve; 
public  GameObject sellFins; 
public  GameObject sellBoot; 

/// <summary>
/// Stat text per pair, kept so that reselecting an owned pair shows its rolled values rather than
/// the ranges.
/// </summary>
public string[] statsSave;

public CoinTotal cointTotal;

public bool[] suitSelct;
/// <summary>
/// Ownership per pair; 0 means not owned, and buying raises it to 1.
/// </summary>
public int[] countGuns;
public UISprite[] guns;
public float[] gunCost;

 public int[] okay = new int[3];
 public int[] okay2 = new int[3];
 public int[] okay3 = new int[3];

 /// <summary>
 /// Rolled bonuses in the order Power, Luck, Lung, Aim, Stealth; the same order holds for camo.
 /// </summary>
 private float[] marone = new float[5];
 private float[] camo = new float[5];
 

 /// <summary>
 /// Marks which pair's bonuses are now added to EquipStats, so LastPaidRemove knows which set to
 /// subtract.
 /// </summary>
 public bool[] lastPaid = new bool[3];
 public bool[] suitEquiped = new bool[3];

void Start () {
	// The equip and buy methods use both references found here, so they need Start to have run
	// first.
	cointTotal = GameObject.Find("CoinT").GetComponent <CoinTotal>();

	equipStats = GameObject.Find("UI Root").GetComponent<EquipStats>();

	nameBoot.text = "Simple bootis";
	flavour.text = "these are your stock standard booties.";

	stats.text = "- These booties have no mods";

	re.text = "Can't sell booties";
	pur.text = "Equip booties";
	}// start

public void GetCash()
	{
		cash = cointTotal.coinTot;
	}

/// <summary>
/// Subtracts the bonuses of any paid pair flagged in lastPaid and clears its flag; the stock pair
/// carries no bonuses, so its flag is only cleared.
/// </summary>
public void LastPaidRemove()
{
	if(lastPaid[0])
	{
		lastPaid[0] = false;
	}
	if(lastPaid[1])
	{
		equipStats.addPower(-marone[0]);
		equipStats.addLuck(-marone[1]);
		equipStats.addLung(-marone[2]);
		equipStats.addAim(-marone[3]);
		equipStats.addStealth(-marone[4]);
		lastPaid[1] = false;
	}
	if(lastPaid[2])
	{
		equipStats.addPower(-camo[0]);
		equipStats.addLuck(-camo[1]);
		equipStats.addLung(-camo[2]);
		equipStats.addAim(-camo[3]);
		equipStats.addStealth(-camo[4]);
		lastPaid[2] = false;
	}
}

public void suitPurchase(){
	if(suitSelct[0])
	{

		foreach (GameObject guner in equipedSymbol) 
	    	{
	        guner.SetActive(false);
	    	}

    // The stock pair is equipped only if countGuns[0] is above 0; the stat labels are left as they
    // are.
    if(countGuns[num] > 0)
    	{
		LastPaidRemove();
		lastPaid[0] = true;

		for (int i = 0; i < suitEquiped.Length; i++)
	    		{
	    		suitEquiped[i] = false;
	    		}
		suitEquiped[0] = true;

	    }// if you own the gun
	}// suit select
	

	if(suitSelct[1]) // when marone selected
	{
		
		
		if(countGuns[num] == 0)
		{
			GetCash();
    		// The test is strictly greater: with 50 cash and a cost of 50, nothing is bought.
    		if(cash > gunCost[num])
    			{
    				purchase.Play();
    				foreach (GameObject guner in equipedSymbol) 
			    	{
			        guner.SetActive(false);
			    	}
    				equipedSymbol[num -1].SetActive(true);

				cointTotal.ChangeTotal(-gunCost[num]);
				pur.text = "Purchased!";

    				// Random.Range with float bounds can return any value from 1 to 4 inclusive;
    				// the labels show it rounded by N0, so 3.6 shows as 4.
    				marone[0] = Random.Range(1f,4f); 
    				marone[1] = Random.Range(1f,4f); 
					marone[2] = Random.Range(1f,4f);
					marone[3] = Random.Range(1f,4f);
					marone[4] = Random.Range(1f,4f);

					// Subtracts the bonuses of the pair worn until now, so only one pair's bonuses
					// are ever counted.
					LastPaidRemove();
					lastPaid[1] = true;
					for (int i = 0; i < suitEquiped.Length; i++)
	    			{
	    			suitEquiped[i] = false;
	    			}
	    			suitEquiped[1] = true;

					equipStats.addPower(marone[0]);	
					equipStats.addLuck(marone[1]);
					equipStats.addLung(marone[2]);
					equipStats.addAim(marone[3]);
					equipStats.addStealth(marone[4]);


					statsSave[1] = "* Adds " + marone[0].ToString("N0") + " Power\n* Adds " + marone[1].ToString("N0") + " Luck \n* Adds " + marone[2].ToString("N0")+ " Lung Capacity " + "\n* Adds " + marone[3].ToString("N0")+ " Aim" + "\n* Adds " + marone[4].ToString("N0")+ " Stealth";
					stats.text = statsSave[1];

					// Once this count is raised, the owned branch below also runs in the same
					// call. Its LastPaidRemove subtracts the values just added, and it adds them
					// again, so the pair ends with one set of bonuses.
					countGuns[num] += 1;

    			}// can afford

		}// if you don't own the gun

    		// This branch equips a pair that is already owned, replacing the worn pair's bonuses
    		// with this pair's stored rolls.
    		if(countGuns[num] > 0)
    		{
    			equio.Play();
    			foreach (GameObject guner in equipedSymbol) 
		    	{
		        guner.SetActive(false);
		    	}
		    	equipedSymbol[num -1].SetActive(true);

				LastPaidRemove();
				lastPaid[1] = true;
				for (int i = 0; i < suitEquiped.Length; i++)
	    			{
	    			suitEquiped[i] = false;
	    			}
	    			suitEquiped[1] = true;

				equipStats.addPower(marone[0]);	
				equipStats.addLuck(marone[1]);
				equipStats.addLung(marone[2]);
				equipStats.addAim(marone[3]);
				equipStats.addStealth(marone[4]);
    			
    			nameBoot.text = "Entry Booties";
				flavour.text = "Cheap booties but saves you from blisters";
    		}// if you own the gun
	
	}// suit select
	

	if(suitSelct[2])
	{
		
		
		if(countGuns[num] == 0)
		{
			GetCash();
    		if(cash > gunCost[num])
    			{
    				purchase.Play();
    				foreach (GameObject guner in equipedSymbol) 
				    	{
				        guner.SetActive(false);
				    	}
    				equipedSymbol[num -1].SetActive(true);

				cointTotal.ChangeTotal(-gunCost[num]);
				pur.text = "Purchased!";

    				// Same purchase path as the Entry pair, but each roll lies between 1 and 10.
    				camo[0] = Random.Range(1f,10f); 
    				camo[1] = Random.Range(1f,10f); 
					camo[2] = Random.Range(1f,10f);
					camo[3] = Random.Range(1f,10f);
					camo[4] = Random.Range(1f,10f);

					LastPaidRemove();
					lastPaid[2] = true;

					for (int i = 0; i < suitEquiped.Length; i++)
	    			{
	    			suitEquiped[i] = false;
	    			}
	    			suitEquiped[2] = true;

					equipStats.addPower(camo[0]);	
					equipStats.addLuck(camo[1]);
					equipStats.addLung(camo[2]);
					equipStats.addAim(camo[3]);
					equipStats.addStealth(camo[4]);

					statsSave[2] = "* Adds " + camo[0].ToString("N0") + " Power\n* Adds " + camo[1].ToString("N0") + " Luck \n* Adds " + camo[2].ToString("N0")+ " Lung Capacity " + "\n* Adds " + camo[3].ToString("N0")+ " Aim" + "\n* Adds " + camo[4].ToString("N0")+ " Stealth";
					stats.text = statsSave[2];

					countGuns[num] += 1;

    			}// can afford

		}// if you don't own the gun

    		if(countGuns[num] > 0)
    		{
    			equio.Play();
    			foreach (GameObject guner in equipedSymbol) 
		    	{
		        guner.SetActive(false);
		    	}
		    	equipedSymbol[num -1].SetActive(true);

				LastPaidRemove();
				lastPaid[2] = true;
				for (int i = 0; i < suitEquiped.Length; i++)
	    			{
	    			suitEquiped[i] = false;
	    			}
	    			suitEquiped[2] = true;

				equipStats.addPower(camo[0]);	
				equipStats.addLuck(camo[1]);
				equipStats.addLung(camo[2]);
				equipStats.addAim(camo[3]);
				equipStats.addStealth(camo[4]);

				nameBoot.text = "Pro Booties";
				flavour.text = "Quality booties, comfort is key for long dives";
    		}// if you own the gun
	
	}// suit select

// Refreshes the resale price after a buy or equip; the stock pair at index 0 is never offered for
// sale.
if (num > 0 && countGuns[num] > 0) re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
} // suitPurchase

/// <summary>
/// Sells the selected paid pair and refunds the scaled price; if it is worn, strips its bonuses
/// and falls back to the stock pair.
/// </summary>
public void reRoll(){
// Only an owned paid pair can be sold; the refund is gunCost times reduceCoin, and the rolled
// values stay in the arrays.
if(num > 0 && countGuns[num] > 0)  
    	{
    		cointTotal.ChangeTotal(gunCost[num] * reduceCoin);
    		sell.Play();
    		countGuns[num] = 0;
    		pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			re.text = "Don't own this suit";
			// Selling a pair that is not worn leaves the worn one on.
			if (!suitEquiped[num]) { return; }

			if(suitEquiped[1])
	    			{
	    				suitEquiped[1] = true;
	    				equipStats.addPower(-marone[0]);
						equipStats.addLuck(-marone[1]);
						equipStats.addLung(-marone[2]);
						equipStats.addAim(-marone[3]);
						equipStats.addStealth(-marone[4]);
						suitEquiped[1] = false;
	    			}
	    			if(suitEquiped[2])
	    			{
	    				suitEquiped[2] = true;
	    				equipStats.addPower(-camo[0]);
						equipStats.addLuck(-camo[1]);
						equipStats.addLung(-camo[2]);
						equipStats.addAim(-camo[3]);
						equipStats.addStealth(-camo[4]);
						suitEquiped[2] = false;
	    			}
			// Selecting the stock pair resets num to 0 and suitSelct, so the suitPurchase below
			// equips it.
			suitSelect1();

			
			// The bonuses were subtracted just above, so lastPaid is cleared here; otherwise
			// LastPaidRemove inside suitPurchase would subtract them a second time.
			for(int i = 0; i < lastPaid.Length; i++)
			{
				lastPaid[i] = false;
			}

			lastPaid[0] = true;

			suitPurchase();
    }// if you own the gun
  
}// reRoll

/// <summary>
/// Selects the stock pair. All gun sprites go white, so no button is highlighted, and every label
/// is blanked.
/// </summary>
public void suitSelect1(){ // this is bad but it works, it makes selected button colour change. 
	click.Play();
	num = 0;
	for (int i = 0; i < suitSelct.Length; i++) 
    	{
        suitSelct[i] = false;
    	}
    	suitSelct[num] = true;

    	// Every select method shows the same boot purchase and sell objects and hides the fin and
    	// glove ones.
    	purchaseBoot.SetActive(true); 
	purchaseFins.SetActive(false); 
	purchaseGolve.SetActive(false); 
	sellBoot.SetActive(true); 
	sellFins.SetActive(false); 
	sellGolve.SetActive(false); 


		foreach (UISprite gunColour in guns) 
    	{
        gunColour.color = Color.white;
    	}

		re.text = "-----";
		nameBoot.text = "-----";
		flavour.text = "-----";
		stats.text = "-----";
		pur.text = "-----";


}

/// <summary>
/// Selects the Entry pair and highlights its sprite green. An unowned pair shows the 1-4 ranges and
/// its price; an owned pair shows its saved rolls and the resale price.
/// </summary>
public void suitSelect2(){ // this is bad but it works, it makes selected button colour change. 
	click.Play();
	num = 1;
	for (int i = 0; i < suitSelct.Length; i++) 
    	{
        suitSelct[i] = false;
    	}
    	suitSelct[num] = true;

    	purchaseBoot.SetActive(true); 
	purchaseFins.SetActive(false); 
	purchaseGolve.SetActive(false); 
	sellBoot.SetActive(true); 
	sellFins.SetActive(false); 
	sellGolve.SetActive(false); 

		foreach (UISprite gunColour in guns) 
    	{
        gunColour.color = Color.white;
    	}


    	// Highlighted after all sprites were reset to white, so only one button stays green.
    	guns[num].color = Color.green;

		if(countGuns[num] == 0)
		{
			re.text = "Don't own these booties";
			nameBoot.text = "Entry Booties";
			flavour.text = "Cheap booties but saves you from blisters";
			stats.text = "* Adds 1-4 Power \n* Adds 1-4 Luck \n* Adds 1-4 Lung Capacity \n* Adds 1-4 Aim  \n* Adds 1-4 Stealth";
			pur.text = "Purchase for $" + gunCost[num].ToString("F2");
		}
		if(countGuns[num] > 0)
		{
			nameBoot.text = "Entry Booties";
			flavour.text = "Cheap booties but saves you from blisters";
			re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
			stats.text = statsSave[1];
			pur.text = "Equip booties";
		}

}

/// <summary>
/// Same as suitSelect2 for the Pro pair at index 2, with the 1-10 ranges and statsSave[2].
/// </summary>
public void suitSelect3(){ // this is bad but it works, it makes selected button colour change. 
	click.Play();
	num = 2;
	for (int i = 0; i < suitSelct.Length; i++) 
    	{
        suitSelct[i] = false;
    	}
    	suitSelct[num] = true;

    	purchaseBoot.SetActive(true); 
	purchaseFins.SetActive(false); 
	purchaseGolve.SetActive(false); 
	sellBoot.SetActive(true); 
	sellFins.SetActive(false); 
	sellGolve.SetActive(false);

		foreach (UISprite gunColour in guns) 
    	{
        gunColour.color = Color.white;
    	}

    	guns[num].color = Color.green;

		if(countGuns[num] == 0)
		{
			re.text = "Don't own these booties";
			nameBoot.text = "Pro Booties";
			flavour.text = "Quality booties, comfort is key for long dives";
			stats.text = "* Adds 1-10 Power \n* Adds 1-10 Luck \n* Adds 1-10 Lung Capacity \n* Adds 1-10 Aim \n* Adds 1-10 Stealth";
			pur.text = "Purchase for $" + gunCost[num].ToString("F2");
		}
		if(countGuns[num] > 0)
		{
			nameBoot.text = "Pro Booties";
			flavour.text = "Quality booties, comfort is key for long dives";
			re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
			stats.text = statsSave[2];
			pur.text = "Equip booties";
		}

}



/// <summary>
/// Writes every field under keys built from a name plus an index, for example camoBoot3 for
/// camo[3].
/// </summary>
public void SaveBoot()
 {
    for(int i = 0; i < 5; i++)
    {
    	PlayerPrefs.SetFloat("maroneBoot"+i.ToString(),marone[i]);
    }
    for(int i = 0; i < 5; i++)
    {
      PlayerPrefs.SetFloat("camoBoot"+i.ToString(),camo[i]);
    }
    for(int i = 0; i < 3; i++)
    {
      PlayerPrefs.SetInt("countGunsBoot"+i.ToString(),countGuns[i]);
    }

    for(int i = 0; i < 3; i++)
    {
      PlayerPrefs.SetString("statsSaveBoot"+i.ToString(),statsSave[i]);
    }
    // PlayerPrefs holds no bools, so each flag is stored as 1 or 0 through the okay arrays.
    for(int i = 0; i < 3; i++)
	 {
		if(lastPaid[i] == true)
		{
			okay[i] = 1;
		}
		if(lastPaid[i] == false)
		{
			okay[i] = 0;
		}
		PlayerPrefs.SetInt("lastPaidBoot"+i.ToString(),okay[i]);
    }
    for(int i = 0; i < 3; i++)
	 {
		if(suitEquiped[i] == true)
		{
			okay2[i] = 1;
		}
		if(suitEquiped[i] == false)
		{
			okay2[i] = 0;
		}
		PlayerPrefs.SetInt("suitEquipedBoot"+i.ToString(),okay2[i]);
    }

	 
 }// save function

 /// <summary>
 /// Reads the keys SaveBoot wrote. A missing key gives 0 or an empty string, so with no save
 /// nothing is owned or worn.
 /// </summary>
 public void LoadBoot()
 {
    for(int i = 0; i < 5; i++)
    {
    	marone[i] = PlayerPrefs.GetFloat("maroneBoot"+i.ToString());
    }
    for(int i = 0; i < 5; i++)
    {
      camo[i] = PlayerPrefs.GetFloat("camoBoot"+i.ToString());
    }
    for(int i = 0; i < 3; i++)
    {
      countGuns[i] = PlayerPrefs.GetInt("countGunsBoot"+i.ToString());
    }

    for(int i = 0; i < 3; i++)
    {
      statsSave[i] = PlayerPrefs.GetString("statsSaveBoot"+i.ToString());
    }
    for(int i = 0; i < 3; i++)
    {
	okay[i] = PlayerPrefs.GetInt("lastPaidBoot"+i.ToString());
	
		if(okay[i] == 1)
		{
			lastPaid[i] = true;
		}
		if(okay[i] == 0)
		{
			lastPaid[i] = false;
		}
	
    }
    for(int i = 0; i < 3; i++)
	 {
		okay2[i] = PlayerPrefs.GetInt("suitEquipedBoot"+i.ToString());
	

		// A pair stored as worn is selected and passed through suitPurchase, which calls
		// LastPaidRemove with the loaded lastPaid flags and then adds this pair's stored rolls to
		// EquipStats.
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
	
 }// load function

/// <summary>
/// Selects the stock pair, then equips it if countGuns[0] is above 0, which subtracts the bonuses
/// of the paid pair worn until now.
/// </summary>
public void Respec () {
    suitSelect1();
	suitPurchase();
} //reset all

}// end script
