/*
 * Runs the glove page of a shop. The player selects one of three gloves (index 0 is the default, 1
 * and 2 can be bought), then buys it for coins, equips it, or sells it back for part of its cost.
 * The suitSelect methods set num and the selection flags and fill the labels, suitPurchase acts on
 * that selection, and reRoll sells the glove at num. Buying a glove rolls random aim, shellfish
 * and fish-carry bonuses into marone or camo, and equipping adds them to EquipStats. lastPaid
 * records whose bonuses are applied, so LastPaidRemove can subtract them before another glove goes
 * on. SaveGlove and LoadGlove keep rolls, ownership, description text and the worn glove in
 * PlayerPrefs, and loading re-equips through suitPurchase.
 */
using UnityEngine;

public class ShopGlove : MonoBehaviour
{
    /// <summary>
    /// Receives the glove bonuses through addAim, PickupMoreShell and IncreaseFishCarry; Start
    /// replaces it with the component found on "UI Root".
    /// </summary>
    public EquipStats equipStats;

    // Types of suits
    public bool[] suitSelct;
    /// <summary>
    /// Which glove is worn; every equip step clears all entries, then sets the one for the glove
    /// being put on.
    /// </summary>
    public bool[] suitEquiped = new bool[3];
    /// <summary>
    /// Copy of the coin total, taken by GetCash just before a price check.
    /// </summary>
    public float cash;
    /// <summary>
    /// Index of the selected glove: 0 default, 1 Entry, 2 Pro. It indexes countGuns, gunCost and
    /// guns, and equipedSymbol at num minus one.
    /// </summary>
    public int num;
    public int ran;

    /// <summary>
    /// Holds lastPaid as 1 or 0, because PlayerPrefs stores no bools; okay2 does the same for
    /// suitEquiped.
    /// </summary>
    public int[] okay = new int[3];
    public int[] okay2 = new int[3];
    public int[] okay3 = new int[3];

    /// <summary>
    /// Rolled bonuses of glove 1: [0] aim, [1] extra shellfish, [2] fish carry range.
    /// LastPaidRemove and reRoll subtract these same values, so what comes off matches what went on
    /// only if they are not changed in between.
    /// </summary>
    private float[] marone = new float[3];
    /// <summary>
    /// Rolled bonuses of glove 2, laid out like marone.
    /// </summary>
    private float[] camo = new float[3];

    public AudioSource purchase;
    public AudioSource sell;
    public AudioSource click;
    public AudioSource equio;

    public UILabel re;
    public UILabel pur;
    public UILabel nameGlove;
    public UILabel flavour;
    public UILabel stats;

    /// <summary>
    /// Marks which glove's bonuses are currently added to EquipStats; LastPaidRemove reads and
    /// clears it, and each equip sets one entry right after.
    /// </summary>
    public bool[] lastPaid = new bool[3];

    // UI images
    public GameObject purchaseGolve;
    public GameObject purchaseFins;
    public GameObject purchaseBoot;
    public GameObject sellGolve;
    public GameObject sellFins;
    public GameObject sellBoot;

    // Refunding
    public float reduceCoin;

    // Equipped markers
    public GameObject[] equipedSymbol;
    /// <summary>
    /// Display text of each glove's rolled bonuses, built at purchase for indices 1 and 2 and kept
    /// by SaveGlove.
    /// </summary>
    public string[] statsSave;

    // Cost of suits
    public float[] gunCost;
    /// <summary>
    /// Ownership per glove index, where zero means not owned. Buying adds one, selling sets it back
    /// to zero, and suitPurchase equips only when it is above zero.
    /// </summary>
    public int[] countGuns;

    /// <summary>
    /// One sprite per glove index; the selected one is tinted green.
    /// </summary>
    public UISprite[] guns;
    // Reference to CoinTotal
    public CoinTotal cointTotal;

    private void Start()
    {
        // Both objects are looked up by name, so they must exist in the scene when Start runs;
        // GameObject.Find returns null otherwise and GetComponent on it throws.
        cointTotal = GameObject.Find("CoinT").GetComponent<CoinTotal>();
        equipStats = GameObject.Find("UI Root").GetComponent<EquipStats>();

        nameGlove.text = "Simple Glove";
        flavour.text = "These are your stock standard gloves.";
        stats.text = "- these gloves have no mods";
        re.text = "Can't sell gloves";
        pur.text = "Equip gloves";
    }

    // Get the players current number of coins
    public void GetCash()
    {
        // Reads the total without changing it; spending and refunds go through ChangeTotal.
        cash = cointTotal.coinTot;
    }

    /// <summary>
    /// Undoes the bonuses of each glove lastPaid marks as applied and clears its flag. The default
    /// glove adds nothing, so its entry is only cleared. Callers set the new glove's flag right
    /// after.
    /// </summary>
    public void LastPaidRemove()
    {
        if (lastPaid[0])
        {
            lastPaid[0] = false;
        }
        if (lastPaid[1])
        {
            equipStats.addAim(-marone[0]);
            equipStats.PickupMoreShell(-marone[1]);
            equipStats.IncreaseFishCarry(-marone[2]);
            lastPaid[1] = false;
        }
        if (lastPaid[2])
        {
            equipStats.addAim(-camo[0]);
            equipStats.PickupMoreShell(-camo[1]);
            equipStats.IncreaseFishCarry(-camo[2]);
            lastPaid[2] = false;
        }
    }

    // Some check for the suit slected
    public void suitPurchase()
    {
        // Check if the default is selected
        if (suitSelct[0])
        {
            // Selecting the default clears every marker; the default has none of its own because
            // markers are indexed at num minus one.
            foreach (GameObject symbol in equipedSymbol)
            {
                symbol.SetActive(false);
            }
            // Equip the default if it is owned
            if (countGuns[num] > 0)
            {
                // Takes off the previous glove's bonuses before marking the default as applied.
                LastPaidRemove();
                lastPaid[0] = true;
                for (int i = 0; i < suitEquiped.Length; i++)
                {
                    suitEquiped[i] = false;
                }
                suitEquiped[0] = true;
            }
        }

        if (suitSelct[1])
        {
            // An unowned glove is bought first; once countGuns is raised, the equip block below
            // runs in the same call.
            if (countGuns[num] == 0)
            {
                // Refreshes cash so the check uses the current total. The check is strict: holding
                // exactly 100 coins for a cost of 100 does not buy.
                GetCash();
                // Grant player with suit
                if (cash > gunCost[num])
                {
                    purchase.Play();
                    foreach (GameObject symbol in equipedSymbol)
                    {
                        symbol.SetActive(false);
                    }
                    // Glove 1's marker is equipedSymbol[0].
                    equipedSymbol[num - 1].SetActive(true);
                    cointTotal.ChangeTotal(-gunCost[num]);
                    pur.text = "Purchased!";

                    // Stats
                    marone[0] = Random.Range(1f, 5f);
                    // Unity's float Random.Range can return either bound, so these rolls fall
                    // within the 1-5, 1-5 and 2-5 ranges that suitSelect2 shows.
                    marone[1] = Random.Range(1f, 5f);
                    marone[2] = Random.Range(2f, 5f);

                    LastPaidRemove();
                    lastPaid[1] = true;
                    
                    for (int i = 0; i < suitEquiped.Length; i++)
                    {
                        suitEquiped[i] = false;
                    }
                    suitEquiped[1] = true;
                    equipStats.addAim(marone[0]);
                    equipStats.PickupMoreShell(marone[1]);
                    equipStats.IncreaseFishCarry(marone[2]);



                    // N0 rounds only the displayed text. EquipStats gets the raw float, so an aim
                    // roll of 2.6 shows as 3 but adds 2.6.
                    statsSave[1] = "* Adds " + marone[0].ToString("N0") + " Aim\n* Pick up " + marone[1].ToString("N0") + " extra shellfish\n* Increase range of Fish Carry by +" + marone[2].ToString("N0");
                    stats.text = statsSave[1];

                    // Raising the count lets the equip block below run as well. Its LastPaidRemove
                    // subtracts the bonuses just added, since lastPaid[1] is now set, then adds
                    // them again, so a purchase leaves one set applied.
                    countGuns[num] += 1;
                }
            }
            if (countGuns[num] > 0)
            {
                    equio.Play();
                    foreach (GameObject symbol in equipedSymbol)
                    {
                        symbol.SetActive(false);
                    }
                    equipedSymbol[num - 1].SetActive(true);

                    // Removes whichever glove is applied, including this one when it is already
                    // worn, so equipping it twice does not stack its bonuses.
                    LastPaidRemove();
                    lastPaid[1] = true;
                    
                    for (int i = 0; i < suitEquiped.Length; i++)
                    {
                        suitEquiped[i] = false;
                    }
                    suitEquiped[1] = true;
                    equipStats.addAim(marone[0]);
                    equipStats.PickupMoreShell(marone[1]);
                    equipStats.IncreaseFishCarry(marone[2]);

                    nameGlove.text = "Entry Gloves";
                    flavour.text = "Cheap gloves but beter then bare hands";
            }

        }

        if (suitSelct[2])
        {
            if (countGuns[num] == 0)
            {
                GetCash();
                // Grant player with suit
                if (cash > gunCost[num])
                {
                    purchase.Play();
                    foreach (GameObject symbol in equipedSymbol)
                    {
                        symbol.SetActive(false);
                    }
                    equipedSymbol[num - 1].SetActive(true);
                    cointTotal.ChangeTotal(-gunCost[num]);
                    pur.text = "Purchased!";

                    // Stats
                    camo[0] = Random.Range(3f, 8f);
                    // Pro rolls use the higher bounds that suitSelect3 shows: 3-8, 3-9 and 4-8.
                    camo[1] = Random.Range(3f, 9f);
                    camo[2] = Random.Range(4f, 8f);

                    LastPaidRemove();
                    lastPaid[2] = true;
                    
                    for (int i = 0; i < suitEquiped.Length; i++)
                    {
                        suitEquiped[i] = false;
                    }
                    suitEquiped[2] = true;
                    equipStats.addAim(camo[0]);
                    equipStats.PickupMoreShell(camo[1]);
                    equipStats.IncreaseFishCarry(camo[2]);

                    statsSave[2] = "* Adds " + camo[0].ToString("N0") + " Aim\n* Pick up " + camo[1].ToString("N0") + " extra shellfish\n* Increase range of Fish Carry by +" + camo[2].ToString("N0");
                    stats.text = statsSave[2];

                    // As with glove 1, this makes the equip block below run, which removes and
                    // re-adds the camo bonuses once.
                    countGuns[num] += 1; 
                }
            }
            // Checks the player can equip the suit
            if (countGuns[num] > 0)
            {
                    equio.Play();
                    foreach (GameObject symbol in equipedSymbol)
                    {
                        symbol.SetActive(false);
                    }
                    equipedSymbol[num - 1].SetActive(true);

                    // Removes the applied glove's bonuses, this one included if worn, before
                    // re-adding camo.
                    LastPaidRemove();
                    lastPaid[2] = true;
                    
                    for (int i = 0; i < suitEquiped.Length; i++)
                    {
                        suitEquiped[i] = false;
                    }
                    suitEquiped[2] = true;
                    equipStats.addAim(camo[0]);
                    equipStats.PickupMoreShell(camo[1]);
                    equipStats.IncreaseFishCarry(camo[2]);

                    nameGlove.text = "Pro Gloves";
                    flavour.text = "Every diver needs a pair of gloves for protection";
            }
        }

        // Shows the refund of a glove owned, other than the default, as cost times reduceCoin. A
        // cost of 100 with reduceCoin 0.5 reads "Sell for $50.00".
        if (num > 0 && countGuns[num] > 0) re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
    }

    /// <summary>
    /// Sells the glove at num for the partial refund and, if it is worn, takes its bonuses off and
    /// falls back to the default glove. The default glove can't be sold.
    /// </summary>
    public void reRoll()
    {
        if (num > 0 && countGuns[num] > 0)
        {
            // Refund is cost times reduceCoin, so a cost of 200 with reduceCoin 0.5 returns 100
            // coins. The count then goes straight to zero rather than down by one.
            cointTotal.ChangeTotal(gunCost[num] * reduceCoin);

            countGuns[num] = 0;
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
            re.text = "Don't own";
            // Selling a glove that is not worn leaves the worn one on.
            if (!suitEquiped[num]) { return; }

            // Only the worn glove gets past the return above, and its block subtracts the same
            // rolled values that were added when it was equipped.
            if (suitEquiped[1])
            {
                sell.Play();
                suitEquiped[1] = true;
                equipStats.addAim(-marone[0]);
                equipStats.PickupMoreShell(-marone[1]);
                equipStats.IncreaseFishCarry(-marone[2]);
                suitEquiped[1] = false;
            }
            if (suitEquiped[2])
            {
                sell.Play();
                suitEquiped[2] = true;
                equipStats.addAim(-camo[0]);
                equipStats.PickupMoreShell(-camo[1]);
                equipStats.IncreaseFishCarry(-camo[2]);
                suitEquiped[2] = false;
            }
            // Points the selection at the default, setting num to 0 and blanking the labels before
            // suitPurchase re-equips it.
            suitSelect1();

            // Reset the last paid
            for (int i = 0; i < lastPaid.Length; i++)
            {
                lastPaid[i] = false;
            }

            // The bonuses were already subtracted above, so only the default is marked. Otherwise
            // the LastPaidRemove inside suitPurchase would subtract them a second time.
            lastPaid[0] = true;

            // With suitSelct[0] set, this equips the default if countGuns[0] is above zero.
            suitPurchase();
        }
    }

    /// <summary>
    /// Functions on Default suit
    /// </summary>
    
        public void suitSelect1()
    {
        click.Play();
        num = 0;
        
        // Leaves a single selection flag set. suitPurchase checks each flag on its own, so any
        // extra flag would also run that glove's branch.
        for (int i = 0; i < suitSelct.Length; i++)
        {
            suitSelct[i] = false;
        }
        suitSelct[num] = true;
        // Shows only the glove panels, hiding the boot and fin ones.
        purchaseBoot.SetActive(false);
        purchaseFins.SetActive(false);
        purchaseGolve.SetActive(true);
        sellBoot.SetActive(false);
        sellFins.SetActive(false);
        sellGolve.SetActive(true);
        // Every sprite goes back to white and none is highlighted for the default.
        foreach (UISprite gun in guns)
        {
            gun.color = Color.white;
        }

        re.text = "-----";
        nameGlove.text = "-----";
        flavour.text = "-----";
        stats.text = "-----";
        pur.text = "-----";

    }

    /// <summary>
    /// Functions on 2nd slected suit
    /// </summary>

    public void suitSelect2()
    {
        click.Play();
        num = 1;
        
        for (int i = 0; i < suitSelct.Length; i++)
        {
            suitSelct[i] = false;
        }
        suitSelct[num] = true;
        purchaseBoot.SetActive(false);
        purchaseFins.SetActive(false);
        purchaseGolve.SetActive(true);
        sellBoot.SetActive(false);
        sellFins.SetActive(false);
        sellGolve.SetActive(true);
        foreach (UISprite gun in guns)
        {
            gun.color = Color.white;
        }
        // Highlights the chosen glove after the loop above resets all sprites to white.
        guns[num].color = Color.green;


        // An unowned glove shows the ranges rolled at purchase and its price. An owned one shows
        // its saved rolls and the sell price, cost times reduceCoin.
        if (countGuns[num] == 0)
        {
            re.text = "Don't own these gloves";
            nameGlove.text = "Entry Gloves";
            flavour.text = "Cheap gloves but beter then bare hands";
            stats.text = "* Adds 1-5 Aim\n* Pick up 1-5 extra shellfish\n* Increase range of Fish Carry by +2-5";
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
        }
        if (countGuns[num] > 0)
        {
            nameGlove.text = "Entry Gloves";
            flavour.text = "Cheap gloves but beter then bare hands";
            re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
            // Filled at purchase or restored by LoadGlove.
            stats.text = statsSave[1];
            pur.text = "Equip gloves";
        }

    }

    /// <summary>
    /// Functions on 3rd slected suit
    /// </summary>

    public void suitSelect3()
    {
        click.Play();
        num = 2;
        
        for (int i = 0; i < suitSelct.Length; i++)
        {
            suitSelct[i] = false;
        }
        suitSelct[num] = true;
        purchaseBoot.SetActive(false);
        purchaseFins.SetActive(false);
        purchaseGolve.SetActive(true);
        sellBoot.SetActive(false);
        sellFins.SetActive(false);
        sellGolve.SetActive(true);
        foreach (UISprite gun in guns)
        {
            gun.color = Color.white;
        }
        guns[num].color = Color.green;


        // Same layout as suitSelect2, with Pro text, and statsSave[2] once owned.
        if (countGuns[num] == 0)
        {
            re.text = "Don't own these gloves";
            nameGlove.text = "Pro Gloves";
            flavour.text = "Every diver needs a pair of gloves for protection";
            stats.text = "* Adds 3-8 Aim\n * Pick up 3-9 extra shellfish\n* Increase range of Fish Carry by +4-8";
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
        }
        if (countGuns[num] > 0)
        {
            nameGlove.text = "Pro Gloves";
            flavour.text = "Every diver needs a pair of gloves for protection";
            re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
            stats.text = statsSave[2];
            pur.text = "Equip gloves";
        }
    }

    /// <summary>
    /// Writes each per-glove array under a key with the index 0 to 2 appended, for example
    /// "camoGlove1". The loops run exactly three times, so statsSave and countGuns need at least
    /// three entries.
    /// </summary>
    public void SaveGlove()
    {
        for (int i = 0; i < 3; i++)
        {
            PlayerPrefs.SetFloat("maroneGlove" + i.ToString(), marone[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            PlayerPrefs.SetFloat("camoGlove" + i.ToString(), camo[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            PlayerPrefs.SetInt("countGunsGlove" + i.ToString(), countGuns[i]);
        }

        for (int i = 0; i < 3; i++)
        { 
            PlayerPrefs.SetString("statsSaveGlove" + i.ToString(), statsSave[i]);
        }

        // Each bool is stored as 1 for true and 0 for false.
        for (int i = 0; i < 3; i++)
        {
            if (lastPaid[i])
            {
                okay[i] = 1;
            }
            if (!lastPaid[i])
            {
                okay[i] = 0;
            }
            PlayerPrefs.SetInt("lastPaidGlove" + i.ToString(), okay[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            if (suitEquiped[i])
            {
                okay2[i] = 1;
            }
            if (!suitEquiped[i])
            {
                okay2[i] = 0;
            }
            PlayerPrefs.SetInt("suitEquipedGlove" + i.ToString(), okay2[i]);
        }
    }
    /// <summary>
    /// Reads the keys SaveGlove writes. A missing key yields PlayerPrefs' default of 0, 0f or an
    /// empty string, so with no save nothing is owned and all bonuses are zero.
    /// </summary>
    public void LoadGlove()
    {
        for (int i = 0; i < 3; i++)
        {
            marone[i] = PlayerPrefs.GetFloat("maroneGlove" + i.ToString());
        }

        for (int i = 0; i < 3; i++)
        {
            camo[i] = PlayerPrefs.GetFloat("camoGlove" + i.ToString());
        }

        // Counts and rolls are loaded before the equip loop, since suitPurchase re-equips only
        // with a count above zero and uses these rolled values.
        for (int i = 0; i < 3; i++)
        {
            countGuns[i] = PlayerPrefs.GetInt("countGunsGlove" + i.ToString());
        }
        for (int i = 0; i < 3; i++)
        {
            statsSave[i] = PlayerPrefs.GetString("statsSaveGlove" + i.ToString());
        }
        // lastPaid is restored before the equip loop, so the LastPaidRemove inside suitPurchase
        // acts on the saved flags. Only 1 and 0 change a flag.
        for (int i = 0; i < 3; i++)
        {
            okay[i] = PlayerPrefs.GetInt("lastPaidGlove" + i.ToString());

            if (okay[i] == 1)
            {
                lastPaid[i] = true;
            }
            if (okay[i] == 0)
            {
                lastPaid[i] = false;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            okay2[i] = PlayerPrefs.GetInt("suitEquipedGlove" + i.ToString());

            // For a glove saved as worn, the selection and num point at it and suitPurchase runs
            // for that glove.
            if (okay2[i] == 1)
            {
                suitEquiped[i] = true;
                suitSelct[i] = true;
                num = i;
                suitPurchase();
            }
            if (okay2[i] == 0)
            {
                suitEquiped[i] = false;
                suitSelct[i] = false;
            }
        }
    }
    /// <summary>
    /// Returns to the default glove. suitPurchase's LastPaidRemove takes the worn glove's bonuses
    /// off, but only when countGuns[0] is above zero.
    /// </summary>
    public void Respec()
    {
        suitSelect1();
        suitPurchase();
    }
}
