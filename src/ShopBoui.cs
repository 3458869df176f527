/*
 * Runs a four-tier buoy shop. Tier 0 is a free default, and tiers 1 to 3 are bought with coins,
 * get randomly rolled stats, and can be worn or sold. The suitSelect methods pick a tier by
 * setting num and suitSelct, and fill the labels. suitPurchase then buys the picked tier or, if it
 * is owned, equips it. Bonuses go into EquipStats, and lastPaid records whose bonuses are applied
 * so LastPaidRemove can subtract them before another tier's are added. SaveBuoy and LoadBuoy keep
 * rolls, ownership, description text and flags in PlayerPrefs.
 */
using UnityEngine;

using System.Collections;

using System.Collections.Generic;

public class ShopBoui : MonoBehaviour

{

 public EquipStats equipStats;




/// <summary>
/// Suffixes for the first random mod, paired by index with the prefixes in ranStats1; the index is
/// random[tier]. The six entries match Random.Range(0, 6), whose integer form never returns 6.
/// </summary>
private string[] ranStats = { " max Fish on buoy",
  "%",
  "%", " Stealth & Luck", " Stealth & Power", " Stealth & Aim" };

private string[] ranStats1 = { "+", "Increase chance of beter shot by ",
  "Increase Air by ", "Adds ", "Adds ", "Adds " };



  /// <summary>
  /// Suffixes, with prefixes in ranStats4, for the second random mod of tiers 2 and 3, indexed by
  /// random2[tier]. Index 2 shows "Adds -", and that is the index whose value is sent to
  /// RandomBouy2 with its sign flipped.
  /// </summary>
  private string[] ranStats3 = { " max Fish on buoy",
  " per Fish on buoy",
  " feet to Black out Recovery", "% to Experience gained",
  " Stealth & Lung Capacity", " Power & Lung Capacity" };

private string[] ranStats4 = { "+", "Increase 3rd Air Stack by ",
  "Adds -", "Adds ", "Adds ", "Adds " };

/// <summary>
/// Rolled mod indexes per tier. Index 0 is never rolled, since tier 0 has no mods, and random2 is
/// only rolled for tiers 2 and 3.
/// </summary>
private int[] random = new int[4];
private int[] random2 = new int[4];

/// <summary>
/// Integer copies of lastPaid and suitEquiped, as 1 or 0, for storing through PlayerPrefs.SetInt.
/// </summary>
public int[] okay = new int[4];
public int[] okay2 = new int[4];


/// <summary>
/// Tier 1 rolls: fish capacity, drag and first mod value. There are three slots because tier 1 has
/// no second mod.
/// </summary>
private float[] one = new float[3];

/// <summary>
/// Tier 2 and tier 3 rolls, with a fourth slot for the second mod.
/// </summary>
private float[] two = new float[4];

private float[] three = new float[4];


/// <summary>
/// Marks the tier whose bonuses are currently added into EquipStats; LastPaidRemove reads it to
/// subtract them, and suitPurchase sets one entry right after calling LastPaidRemove.
/// </summary>
public bool[] lastPaid = new bool[4];


/// <summary>
/// Marks the worn tier; suitPurchase clears all entries and sets one, and reRoll and SaveBuoy read
/// it.
/// </summary>
public bool[] suitEquiped = new bool[4];


public SpriteRenderer sr;

public Material[] m;

public float cash = 0;

public CoinTotal cointTotal;

/// <summary>
/// Copies the coin total into cash; suitPurchase calls it right before comparing cash with a tier's
/// cost, so the check uses the current total.
/// </summary>
public void GetCash()
{
cash = cointTotal.coinTot;


   
}


/// <summary>
/// Undoes the bonuses of each tier flagged in lastPaid by calling EquipStats with the opposite
/// signs to equipping, then clears the flag. Tier 1 equipped with BoyFish(5.2) and SwimSpeed(-3.1)
/// is undone by BoyFish(-5.2) and SwimSpeed(3.1). Tier 0 has no bonuses, so only its flag is
/// cleared.
/// </summary>
public void LastPaidRemove()
{
if(lastPaid[0] == true)
{lastPaid[0] = false;}
    

 if(lastPaid[1] == true)
        {
equipStats.BoyFish(-one[0]);
 equipStats.SwimSpeed(one[1]);
 equipStats.RandomBouy1(random[1], -one[2]);

    lastPaid[1] = false;
	
      }

 if(lastPaid[2] == true)
        {
equipStats.BoyFish(-two[0]);
 equipStats.SwimSpeed(two[1]);
 equipStats.RandomBouy1(random[2], -two[2]);
  // Mirrors equipping, where second-mod index 2 is applied negated; here that index is added back
  // and any other is subtracted.
  if(random2[2] == 2)
        {equipStats.RandomBouy2(random2[2], two[3]);}
        else
        {equipStats.RandomBouy2(random2[2], -two[3]);}

    lastPaid[2] = false;
	
      }

 if(lastPaid[3] == true)
        {
equipStats.BoyFish(-three[0]);
 equipStats.SwimSpeed(three[1]);
 equipStats.RandomBouy1(random[3], -three[2]);
   if(random2[3] == 2)
        {equipStats.RandomBouy2(random2[3], three[3]);}
        else
        {equipStats.RandomBouy2(random2[3], -three[3]);}

    lastPaid[3] = false;
	
      }
}

/// <summary>
/// Selected tier, 0 to 3, set by the suitSelect methods and LoadBuoy; it indexes countGuns, gunCost
/// and suitSelct, while num - 1 indexes equipedSymbol.
/// </summary>
public int num = 0;

public int ran = 0;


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
/// Fraction of a tier's cost paid back on sale; a cost of 80 with 0.25 gives 20.
/// </summary>
public float reduceCoin;

void Start()
{
// Finds the coin counter and stats holder by object name, so objects with these names must exist
// when Start runs.
cointTotal = GameObject.Find("CoinT").GetComponent<CoinTotal>();
equipStats = GameObject.Find("UI Root").GetComponent<EquipStats>();

// Labels describe tier 0 until a tier is selected.
nameGlove.text = "Simple Buoy";

flavour.text = "This is your stock standard buoy.";

stats.text = "- this buoy have no mods";

re.text = "Can't sell buoy";

pur.text = "Equip buoy";
}

/// <summary>
/// Markers for tiers 1 to 3, at index num - 1; tier 0 has none, so equipping it only hides them
/// all.
/// </summary>
public GameObject[] equipedSymbol;

/// <summary>
/// Acts on the tier flagged in suitSelct: buys it when countGuns is 0 and cash suffices, and equips
/// it when owned. The buy block ends by raising countGuns, so the equip block also runs in the same
/// call; its LastPaidRemove subtracts the bonuses just added and they are added again, leaving them
/// applied once.
/// </summary>
public void suitPurchase()
{

    if(suitSelct[0] == true)
  {
sr.material = m[2];

foreach (GameObject symbol in equipedSymbol)
{symbol.SetActive(false);}

  // Tier 0 is only equipped when countGuns[0] is at least 1; otherwise only the material and
  // markers change.
  if(countGuns[num] >= 1)
  {
      LastPaidRemove();
    lastPaid[0] = true;


 for(int a = 0; a < suitEquiped.Length; a++)
 {suitEquiped[a] = false;}
    suitEquiped[0] = true;

  }

  }
   
     if(suitSelct[1] == true)

{
   if(countGuns[num] == 0)
    {

 

 GetCash();
  
  // The comparison is strict: with 100 coins and a cost of 100, the purchase is refused.
  if(cash > gunCost[num])
  {
     sr.material = m[2];

     purchase.Play();

     

   foreach (GameObject symbol in equipedSymbol)
   {symbol.SetActive(false);}

  equipedSymbol[num - 1].SetActive(true);
  
  cointTotal.ChangeTotal(-gunCost[num]);
 pur.text = "Purchased!";
   // The float form of Random.Range includes both ends, so fish capacity lies in 4 to 7 and drag
   // in 2 to 6 before rounding for display.
   one[0] = Random.Range(4f, 7f);
   one[1] = Random.Range(2f, 6f);
   one[2] = Random.Range(1f, 3f);
   random[1] = Random.Range(0, 6);

 // Drag is passed negated, matching the positive value LastPaidRemove passes to undo it.
 equipStats.BoyFish(one[0]);

 equipStats.SwimSpeed(-one[1]);

 equipStats.RandomBouy1(random[1], one[2]);


 // Runs after the new bonuses are added but before lastPaid[1] is set, so it only subtracts the
 // previously paid tier.
 LastPaidRemove();
    lastPaid[1] = true;

   for(int a = 0; a < suitEquiped.Length; a++)
 {suitEquiped[a] = false;}
    suitEquiped[1] = true;


 // N0 rounds to whole numbers, so a roll of 5.6 fish shows as 6. The text is kept in statsSave so
 // it can be shown again and saved.
 statsSave[1] =  "* Can hold up to " + one[0].ToString("N0") + " Fish\n* Adds " + one[1].ToString("N0") + "% Drag\n* " + ranStats1[random[1]] + one[2].ToString("N0") + "" + ranStats[random[1]];

 

  stats.text = statsSave[1];

    countGuns[num] += 1;

  }

    }

    // Equip path, also reached right after a purchase in this same call.
    if(countGuns[num] >= 1)
  {
           sr.material = m[2];

    equio.Play();

   foreach (GameObject symbol in equipedSymbol)
   {symbol.SetActive(false);}

  equipedSymbol[num - 1].SetActive(true);


   if(countGuns[num] >= 1)
 {

      LastPaidRemove();
    lastPaid[1] = true;

   for(int a = 0; a < suitEquiped.Length; a++)
 {suitEquiped[a] = false;}
    suitEquiped[1] = true;

 equipStats.BoyFish(one[0]);

 equipStats.SwimSpeed(-one[1]);

 equipStats.RandomBouy1(random[1], one[2]);

nameGlove.text = "Entry Buoy";

flavour.text = "Cheap buoy but I guess you need a float";

 
}
  
 }

  
  }


   if(suitSelct[2] == true)

{

   if(countGuns[num] == 0)
    {

 GetCash();
  
  if(cash > gunCost[num])
  {
     sr.material = m[0];
     purchase.Play();

   

    foreach (GameObject symbol in equipedSymbol)
    {symbol.SetActive(false);}

  equipedSymbol[num - 1].SetActive(true);
  
  cointTotal.ChangeTotal(-gunCost[num]);
  pur.text = "Purchased!";


   two[0] = Random.Range(4f, 7f);
   two[1] = Random.Range(2f, 6f);
    two[2] = Random.Range(1f, 3f);
     two[3] = Random.Range(1f, 3f);

     random[2] = Random.Range(0, 6);

     random2[2] = Random.Range(0, 6);

 equipStats.BoyFish(two[0]);

 equipStats.SwimSpeed(-two[1]);

 equipStats.RandomBouy1(random[2], two[2]);
    // Index 2 is applied negated, matching the "Adds -" prefix in its description; LastPaidRemove
    // flips both cases back.
    if(random2[2] == 2)
        {equipStats.RandomBouy2(random2[2], -two[3]);}
        else
        {equipStats.RandomBouy2(random2[2], two[3]);}


   LastPaidRemove();
    lastPaid[2] = true;

    

   for(int a = 0; a < suitEquiped.Length; a++)
 {suitEquiped[a] = false;}
    suitEquiped[2] = true;

   statsSave[2] =  "* Can hold up to " + two[0].ToString("N0") + " Fish\n* Adds " + two[1].ToString("N0") + "% Drag\n* " + ranStats1[random[2]] + two[2].ToString("N0") + "" + ranStats[random[2]] + "\n* " + ranStats4[random2[2]] + two[3].ToString("N0") + "" + ranStats3[random2[2]];

  

  stats.text = statsSave[2];

    countGuns[num] += 1;
  }

    }


    if(countGuns[num] >= 1)
  {

     sr.material = m[0];
       equio.Play();

   foreach (GameObject symbol in equipedSymbol)
   {symbol.SetActive(false);}

  equipedSymbol[num - 1].SetActive(true);


   if(countGuns[num] >= 1)
 {

    LastPaidRemove();
    lastPaid[2] = true;

    

   for(int a = 0; a < suitEquiped.Length; a++)
 {suitEquiped[a] = false;}
    suitEquiped[2] = true;

 equipStats.BoyFish(two[0]);

 equipStats.SwimSpeed(-two[1]);

 equipStats.RandomBouy1(random[2], two[2]);
    if(random2[2] == 2)
        {equipStats.RandomBouy2(random2[2], -two[3]);}
        else
        {equipStats.RandomBouy2(random2[2], two[3]);}

  nameGlove.text = "SemiPro Bouy";

flavour.text = "Every diver needs a good buoy";

  
  }
  

  }

  
  }

   if(suitSelct[3] == true)

{

   if(countGuns[num] == 0)
    {

 GetCash();
  
  if(cash > gunCost[num])
  {

     sr.material = m[1];
    purchase.Play();

    

 foreach (GameObject symbol in equipedSymbol)
 {symbol.SetActive(false);}

  equipedSymbol[num - 1].SetActive(true);
  
  cointTotal.ChangeTotal(-gunCost[num]);
  pur.text = "Purchased!";
     // Tier 3 rolls wider ranges: 6 to 9 fish and 2 to 4 drag.
     three[0] = Random.Range(6f, 9f);
   three[1] = Random.Range(2f, 4f);
    three[2] = Random.Range(2f, 5f);
     three[3] = Random.Range(2f, 5f);

   random[3] = Random.Range(0, 6);

   random2[3] = Random.Range(0, 6);

 equipStats.BoyFish(three[0]);

 equipStats.SwimSpeed(-three[1]);

 equipStats.RandomBouy1(random[3], three[2]);
        if(random2[3] == 2)
        {equipStats.RandomBouy2(random2[3], -three[3]);}
        else
        {equipStats.RandomBouy2(random2[3], three[3]);}


      
    LastPaidRemove();
    lastPaid[3] = true;

    

   for(int a = 0; a < suitEquiped.Length; a++)
 {suitEquiped[a] = false;}
    suitEquiped[3] = true;

    statsSave[3] =  "* Can hold up to " + three[0].ToString("N0") + " Fish\n* Adds " + three[1].ToString("N0") + "% Drag\n* " + ranStats1[random[3]] + three[2].ToString("N0") + "" + ranStats[random[3]] + "\n* " + ranStats4[random2[3]] + three[3].ToString("N0") + "" + ranStats3[random2[3]];

  
  stats.text = statsSave[3];

    countGuns[num] += 1;
  }

    }

   if(countGuns[num] >= 1)
  {

    sr.material = m[1];
        equio.Play();

 foreach (GameObject symbol in equipedSymbol)
 {symbol.SetActive(false);}

  equipedSymbol[num - 1].SetActive(true);


   if(countGuns[num] >= 1)
 {

 LastPaidRemove();
    lastPaid[3] = true;


   for(int a = 0; a < suitEquiped.Length; a++)
 {suitEquiped[a] = false;}
    suitEquiped[3] = true;

 equipStats.BoyFish(three[0]);

 equipStats.SwimSpeed(-three[1]);

 equipStats.RandomBouy1(random[3], three[2]);
        if(random2[3] == 2)
        {equipStats.RandomBouy2(random2[3], -three[3]);}
        else
        {equipStats.RandomBouy2(random2[3], three[3]);}

  nameGlove.text = "Premium Buoy";

  flavour.text = "Necessity for great divers";
  }
  
  }

 
 }


// Runs after every branch, so the sell price shown follows the tier selected by num, when it is
// owned and not tier 0.
if (num > 0 && countGuns[num] > 0) re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
 
  
 }

 /// <summary>
 /// Sells the selected tier, other than tier 0, for a part of its cost and, if it is worn, falls
 /// back to tier 0. With a cost of 100 and reduceCoin of 0.5, the refund is 50.
 /// </summary>
 public void reRoll()
 {
// Tier 0 can't be sold; the refund is paid before ownership is cleared.
if(num > 0 && countGuns[num] >= 1)
  {
   
   cointTotal.ChangeTotal(gunCost[num] * reduceCoin);
      

      countGuns[num] = 0;
      pur.text = "Purchase for $" + gunCost[num].ToString("F2");
      re.text = "Don't own";
      // Selling a buoy that is not worn leaves the worn one on.
      if (!suitEquiped[num]) { return; }

 // Removes the worn tier's bonuses directly rather than through LastPaidRemove.
 if(suitEquiped[1] == true)
 {
 sell.Play();
       suitEquiped[1] = true;
  equipStats.BoyFish(-one[0]);

 equipStats.SwimSpeed(one[1]);

 equipStats.RandomBouy1(random[1], -one[2]);
  
   suitEquiped[1] = false;
 }
 
 
 if(suitEquiped[2] == true)
 {
  sell.Play();
      suitEquiped[2] = true;
  equipStats.BoyFish(-two[0]);

 equipStats.SwimSpeed(two[1]);

 equipStats.RandomBouy1(random[2], -two[2]);
   if(random2[2] == 2)
        {equipStats.RandomBouy2(random2[2], two[3]);}
        else
        {equipStats.RandomBouy2(random2[2], -two[3]);}
   
   suitEquiped[2] = false;
 }
 
 if(suitEquiped[3] == true)
 {
  sell.Play();
      suitEquiped[3] = true;
  equipStats.BoyFish(-three[0]);

 equipStats.SwimSpeed(three[1]);

 equipStats.RandomBouy1(random[3], -three[2]);
   if(random2[3] == 2)
        {equipStats.RandomBouy2(random2[3], three[3]);}
        else
        {equipStats.RandomBouy2(random2[3], -three[3]);}
   
   suitEquiped[3] = false;
 }


 // Selecting tier 0 resets the labels and highlight. lastPaid is then cleared except for tier 0,
 // so the LastPaidRemove inside suitPurchase does not subtract the sold tier's bonuses a second
 // time.
 suitSelect1();

    for(int a = 0; a < lastPaid.Length; a++)
 {lastPaid[a] = false;}
    lastPaid[0] = true;

 // Equips tier 0 in place of the sold buoy.
 suitPurchase();

 
  
  }
 }

/// <summary>
/// Selection flags per tier; the suitSelect methods leave exactly one true, and suitPurchase checks
/// each.
/// </summary>
public bool[] suitSelct;

/// <summary>
/// Owned count per tier; 0 means not owned, and a purchase raises it to 1.
/// </summary>
public int[] countGuns;

/// <summary>
/// Shop icons per tier; the selected one is tinted green and the rest white.
/// </summary>
public UISprite[] guns;

public float[] gunCost;

 /// <summary>
 /// Selects tier 0. This clears the highlight and shows placeholder text, with no price or sell
 /// data.
 /// </summary>
 public void suitSelect1()
 {
  click.Play();
      num = 0;

      for(int i = 0; i < suitSelct.Length; i++)
  {
      suitSelct[i] = false;
  }

  suitSelct[num] = true;


   purchaseBungie.SetActive(false);

      purchaseBoi.SetActive(true);

      purchaseBelt.SetActive(false);

      sellBungie.SetActive(false);

      sellBoi.SetActive(true);

      sellBelt.SetActive(false);


   foreach (UISprite i in guns)
            {
                i.color = Color.white;
            }

  re.text = "-----";

      nameGlove.text = "-----";
      flavour.text = "-----";
      stats.text = "-----";

      pur.text = "-----";
 }

 /// <summary>
 /// Selects tier 1. It shows either the range description and price, or, when owned, the rolled
 /// stats from statsSave and the sell price. suitSelect3 and suitSelect4 follow the same pattern.
 /// </summary>
 public void suitSelect2()
 {
  click.Play();
      num = 1;

      for(int i = 0; i < suitSelct.Length; i++)
  {
      suitSelct[i] = false;
  }

  suitSelct[num] = true;

   purchaseBungie.SetActive(false);

      purchaseBoi.SetActive(true);

      purchaseBelt.SetActive(false);

      sellBungie.SetActive(false);

      sellBoi.SetActive(true);

      sellBelt.SetActive(false);


   foreach (UISprite i in guns)
            {
                i.color = Color.white;
            }

   guns[1].color = Color.green;

   // The two checks, for 0 and for at least 1, never both pass.
   if(countGuns[num] == 0)
  {
   re.text = "Don't own this buoy";
      nameGlove.text = "Entry Buoy";
      flavour.text = "Cheap buoy but I guess you need a float";
      stats.text = "* Can hold up to 3-5 Fish\n * Adds 2-8% Drag\n* Adds Random Mod";

   pur.text = "Purchase for $" + gunCost[1].ToString("F2");
  }
   
   if(countGuns[num] >= 1)
  {
      nameGlove.text = "Entry Buoy";
      flavour.text = "Cheap buoy, I guess you need a float";
      re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
      stats.text = statsSave[1];

      pur.text = "Equip buoy";
  }
 }

 public void suitSelect3()
 {
  click.Play();
      num = 2;

      for(int i = 0; i < suitSelct.Length; i++)
  {
      suitSelct[i] = false;
  }

  suitSelct[num] = true;

   purchaseBungie.SetActive(false);

      purchaseBoi.SetActive(true);

      purchaseBelt.SetActive(false);

      sellBungie.SetActive(false);

      sellBoi.SetActive(true);

      sellBelt.SetActive(false);


   foreach (UISprite i in guns)
            {
                i.color = Color.white;
            }

   guns[2].color = Color.green;



   if(countGuns[num] == 0)
  {
   re.text = "Don't own this buoy";
      nameGlove.text = "SemiPro Buoy";
      flavour.text = "Every diver needs a good buoy";
      stats.text = "* Can hold up to 4-7 Fish\n * Adds 2-6% Drag\n* Adds Random Mod \n* Adds Random Mod";

   pur.text = "Purchase for $" + gunCost[num].ToString("F2");
  }
   
   if(countGuns[num] >= 1)
  {
      nameGlove.text = "SemiPro Buoy";
      flavour.text = "Every diver needs a good buoy";
      re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
      stats.text = statsSave[2];

      pur.text = "Equip bouy";
  }
 }

 public void suitSelect4()
 {
  click.Play();
      num = 3;

      for(int i = 0; i < suitSelct.Length; i++)
  {
      suitSelct[i] = false;
  }

  suitSelct[num] = true;


   purchaseBungie.SetActive(false);

      purchaseBoi.SetActive(true);

      purchaseBelt.SetActive(false);

      sellBungie.SetActive(false);

      sellBoi.SetActive(true);

      sellBelt.SetActive(false);


   foreach (UISprite i in guns)
            {
                i.color = Color.white;
            }
   guns[3].color = Color.green;

  if(countGuns[num] == 0)
  {
   re.text = "Don't own these buoy";
      nameGlove.text = "Premium Buoy";
      flavour.text = "Necessity for great divers";
      stats.text = "* Can hold up to 6-9 Fish\n * Adds 2-4% Drag\n* Adds Random Mod \n* Adds Random Mod";

   pur.text = "Purchase for $" + gunCost[num].ToString("F2");
  }
   
   if(countGuns[num] >= 1)
  {
      nameGlove.text = "Premium Buoy";
      flavour.text = "Necessity for great divers";
      re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
      stats.text = statsSave[3];

      pur.text = "Equip buoy";
  }
 }
 
  /// <summary>
  /// Rolled-stats description per tier, written on purchase, shown when an owned tier is selected,
  /// and saved.
  /// </summary>
  public string[] statsSave;


 /// <summary>
 /// Writes each array to PlayerPrefs under a fixed name plus the index, such as "twoBuoy3". Bools
 /// go through okay and okay2 as 1 or 0.
 /// </summary>
 public void SaveBuoy()
    { 
    	 

        for(int i =0; i < 3;i++)
        {
            PlayerPrefs.SetFloat("oneBuoy" + i, one[i]);
        }

         for(int i =0; i < 4;i++)
        {
            PlayerPrefs.SetFloat("twoBuoy" + i, two[i]);
        }

         for(int i =0; i < 4;i++)
        {
            PlayerPrefs.SetFloat("threeBuoy" + i, three[i]);
        }

       

         for(int i =0; i < 4;i++)
        {
            PlayerPrefs.SetInt("randomBuoy1" + i, random[i]);
        }

         for(int i =0; i < 4;i++)
        {
            PlayerPrefs.SetInt("randomBuoy2" + i, random2[i]);
        }



        for(int i = 0; i < 4; i++)
        {
            PlayerPrefs.SetInt("countGunsBuoy" + i, countGuns[i]); 
        }

        for(int i = 0; i < 4; i++)
        {
            PlayerPrefs.SetString("statsSaveBuoy" + i, statsSave[i]);
        }

        for(int i = 0; i < 4; i++)
        {
          if(lastPaid[i] == true)
          {
              okay[i] = 1;
          }
          if(lastPaid[i] == false)
          {
              okay[i] = 0;
          }

            PlayerPrefs.SetInt("lastPaidBuoy" + i, okay[i]); 
        }

        for(int i = 0; i < 4; i++)
        {
          if(suitEquiped[i] == true)
          {
              okay2[i] = 1;
          }
          if(suitEquiped[i] == false)
          {
              okay2[i] = 0;
          }

            PlayerPrefs.SetInt("suitEquipedBuoy" + i, okay2[i]); 
        }
    }

    /// <summary>
    /// Reads back what SaveBuoy wrote; a missing numeric key yields 0. Rolls, ownership and
    /// lastPaid are loaded before the worn flags because suitPurchase, called from that loop, reads
    /// them.
    /// </summary>
    public void LoadBuoy()
    {
       

        for(int i = 0; i < 3; i++)
        {
            one[i] = PlayerPrefs.GetFloat("oneBuoy" + i); 
        }

         for(int i = 0; i < 4; i++)
        {
            two[i] = PlayerPrefs.GetFloat("twoBuoy" + i); 
        }

         for(int i = 0; i < 4; i++)
        {
            three[i] = PlayerPrefs.GetFloat("threeBuoy" + i); 
        }



         for(int i = 0; i < 4; i++)
        {
            random[i] = PlayerPrefs.GetInt("randomBuoy1" + i); 
        }

         for(int i = 0; i < 4; i++)
        {
            random2[i] = PlayerPrefs.GetInt("randomBuoy2" + i); 
        }

       

        for(int i = 0; i < 4; i++)
        {
            countGuns[i] = PlayerPrefs.GetInt("countGunsBuoy" + i); 
        }

        for(int i = 0; i < 4; i++)
        {
            statsSave[i] = PlayerPrefs.GetString("statsSaveBuoy" + i); 
        }

        for(int i = 0; i < 4; i++)
        {
            okay[i] = PlayerPrefs.GetInt("lastPaidBuoy" + i); 
            
            if(okay[i] == 1)
            {
                lastPaid[i] = true;
            }
            if(okay[i] == 0)
            {
                lastPaid[i] = false;
            }
        }

        for(int i = 0; i < 4; i++)
        {
            okay2[i] = PlayerPrefs.GetInt("suitEquipedBuoy" + i); 
            
            // Selects the worn tier and runs suitPurchase. When its countGuns entry is at least 1,
            // this takes the equip path, first undoing the tier flagged in lastPaid and then
            // reapplying this tier's bonuses.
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
/// Selects tier 0 and equips it. The previous tier's bonuses are only removed when countGuns[0] is
/// at least 1, since that check gates the LastPaidRemove call.
/// </summary>
public void Respec()
{
 suitSelect1();
 suitPurchase();
}
}
