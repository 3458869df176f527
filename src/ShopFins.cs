/*
 * Runs a fin shop with three slots: slot 0 is the free stock pair, and slots 1 and 2 are bought
 * for gunCost, get randomly rolled bonuses, and can be sold back for gunCost * reduceCoin. A
 * selector (suitSelect1, suitSelect2 or suitSelect3) has to run first to set num and the suitSelct
 * flag. suitPurchase then buys and/or equips that slot, pushes its bonuses into EquipStats and
 * shows one pair of objects from maskChange. Bonuses are added as positive values and removed by
 * passing the same values negated. lastPaid records which slot's values are currently applied, so
 * LastPaidRemove can undo them before another slot is worn. SaveFins and LoadFins keep the rolls,
 * ownership and flags in PlayerPrefs.
 */
using System;
using UnityEngine;

public class ShopFins : MonoBehaviour
{
    /// <summary>
    /// Receives every bonus delta, positive when fins are worn and negated when they are taken off;
    /// Start looks it up by object name.
    /// </summary>
    public EquipStats equipStats;

    /// <summary>
    /// Snapshot of the coin total, refreshed by GetCash just before each price check.
    /// </summary>
    public float cash;

    /// <summary>
    /// Selected slot, 0 to 2; it indexes countGuns, gunCost and guns, while num - 1 indexes
    /// equipedSymbol for slots 1 and 2.
    /// </summary>
    public int num;

    /// <summary>
    /// Mask index 0 to 9 rolled on purchase; maskChange[ran] and maskChange[ran + 10] are shown
    /// together, so maskChange needs at least 20 entries. One field serves both paid slots, so it
    /// holds the index rolled last.
    /// </summary>
    public int ran;

    public AudioSource purchase;

    public AudioSource sell;

    public AudioSource click;

    public AudioSource equio;

    public UILabel re;

    public UILabel pur;

    public UILabel nameFin;

    public UILabel flavour;

    public UILabel stats;

    /// <summary>
    /// Fraction of gunCost paid back on a sale.
    /// </summary>
    public float reduceCoin;

    /// <summary>
    /// Entry num - 1 marks slot 1 or 2 as worn; slot 0 has no entry of its own.
    /// </summary>
    public GameObject[] equipedSymbol;

    public GameObject purchaseGolve;

    public GameObject purchaseFins;

    public GameObject purchaseBoot;

    public GameObject sellGolve;

    public GameObject sellFins;

    public GameObject sellBoot;

    /// <summary>
    /// Rolled bonus text per slot, shown again when an owned slot is reselected and kept across
    /// sessions.
    /// </summary>
    public string[] statsSave;

    public CoinTotal cointTotal;

    /// <summary>
    /// One flag per selectable slot; the selectors leave exactly one true, and suitPurchase acts on
    /// every true flag.
    /// </summary>
    public bool[] suitSelct;

    /// <summary>
    /// Ownership per slot: 0 means not owned, a purchase adds 1 and a sale resets it to 0.
    /// </summary>
    public int[] countGuns;

    public GameObject[] maskChange;

    public UISprite[] guns;

    public float[] gunCost;

    /// <summary>
    /// Suffix for each mod kind 0 to 5, paired by index with the prefix in ranStats1.
    /// </summary>
    private string[] ranStats = new string[6]
    {
        " Luck",
        " Power",
        " Stealth",
        "%",
        "%",
        "% of the time when you kill a fish "
    };

    /// <summary>
    /// Prefix for each mod kind; kind 4 with a value of 3 reads "* Increase value of fish shot by
    /// 3%".
    /// </summary>
    private string[] ranStats1 = new string[6]
    {
        " Adds ",
        " Adds ",
        " Adds ",
        " Increase Sinking Speed by ",
        " Increase value of fish shot by ",
        " Make $25, "
    };

    /// <summary>
    /// okay and okay2 hold 1/0 copies of lastPaid and suitEquiped, because PlayerPrefs stores ints
    /// rather than bools.
    /// </summary>
    public int[] okay = new int[3];

    public int[] okay2 = new int[3];

    public int[] okay3 = new int[3];

    /// <summary>
    /// Rolls for slot 1: [0] swim speed percent, [2] air saving percent, [3] mod amount for kinds
    /// 0-2, [4] mod amount for kinds 3-5.
    /// </summary>
    private float[] marone = new float[5];

    /// <summary>
    /// Same layout as marone, for slot 2 with wider ranges.
    /// </summary>
    private float[] camo = new float[5];

    /// <summary>
    /// Per slot, whether index 3 or 4 supplied the mod amount, so the stats text shows the same
    /// value that was applied.
    /// </summary>
    private int[] roll = new int[3];

    /// <summary>
    /// Mod kind per slot, 0 to 5, indexing ranStats and ranStats1.
    /// </summary>
    private int[] random = new int[3];

    /// <summary>
    /// Which slot's bonuses are currently added into equipStats; LastPaidRemove reads it to
    /// subtract them.
    /// </summary>
    public bool[] lastPaid = new bool[3];

    /// <summary>
    /// Which slot is worn; reRoll checks it before stripping bonuses, and it is saved.
    /// </summary>
    public bool[] suitEquiped = new bool[3];

    /// <summary>
    /// Finds shared objects by name, so the scene needs objects named "Click", "CoinT" and "UI
    /// Root", or GetComponent on the null result throws. Then shows the stock-fin labels.
    /// </summary>
    private void Start()
    {
        click = GameObject.Find("Click").GetComponent<AudioSource>();
        cointTotal = GameObject.Find("CoinT").GetComponent<CoinTotal>();
        equipStats = GameObject.Find("UI Root").GetComponent<EquipStats>();
        nameFin.text = "Simple Fins";
        flavour.text = "these are your stock standard fins.";
        stats.text = "- These fins have no mods";
        re.text = "Can't sell fins";
        pur.text = "Equip fins";
    }

    /// <summary>
    /// Copies the current coin total into cash for the price comparison.
    /// </summary>
    public void GetCash()
    {
        cash = cointTotal.coinTot;
    }

    /// <summary>
    /// Subtracts the bonuses of whichever paid slot is flagged, choosing index 4 or 3 by the same
    /// random &gt;= 3 test used when they were applied, so the negation matches exactly. Slot 0
    /// carries no bonuses, so for it only the flag is cleared. A second call does nothing, because
    /// each flag is cleared after its values are removed.
    /// </summary>
    public void LastPaidRemove()
    {
        if (lastPaid[0])
        {
            lastPaid[0] = false;
        }
        if (lastPaid[1])
        {
            equipStats.SwimSpeed(0f - marone[0]);
            equipStats.tenPercentLessAirSwimming(0f - marone[2]);
            if (random[1] >= 3)
            {
                roll[1] = 4;
                equipStats.RandomFin1(random[1], 0f - marone[4]);
            }
            else
            {
                roll[1] = 3;
                equipStats.RandomFin1(random[1], 0f - marone[3]);
            }
            lastPaid[1] = false;
        }
        if (lastPaid[2])
        {
            equipStats.SwimSpeed(0f - camo[0]);
            equipStats.tenPercentLessAirSwimming(0f - camo[2]);
            if (random[2] >= 3)
            {
                roll[2] = 4;
                equipStats.RandomFin2(random[2], 0f - camo[4]);
            }
            else
            {
                roll[2] = 3;
                equipStats.RandomFin2(random[2], 0f - camo[3]);
            }
            lastPaid[2] = false;
        }
    }

    public void suitPurchase()
    {
        // Mask pair 0 and 10 are shown even when countGuns[0] is 0; the bonus swap and worn flags
        // change only when slot 0 is owned.
        if (suitSelct[0])
        {
            foreach (GameObject mask in maskChange)
            {
                mask.SetActive(false);
            }
            maskChange[0].SetActive(true);
            maskChange[10].SetActive(true);
            foreach (GameObject symbol in equipedSymbol)
            {
                symbol.SetActive(false);
            }
            if (countGuns[num] > 0)
            {
                LastPaidRemove();
                lastPaid[0] = true;
                for (int j = 0; j < suitEquiped.Length; j++)
                {
                    suitEquiped[j] = false;
                }
                suitEquiped[0] = true;
            }
        }
        if (suitSelct[1])
        {
            // Purchase branch; after it succeeds, countGuns is above 0, so the equip branch below
            // also runs in the same call.
            if (countGuns[num] == 0)
            {
                GetCash();
                // Cash must exceed the cost: with cash 200 and cost 200, nothing is bought.
                if (cash > gunCost[num])
                {
                    purchase.Play();
                    foreach (GameObject symbol in equipedSymbol)
                    {
                        symbol.SetActive(false);
                    }
                    equipedSymbol[num - 1].SetActive(true);
                    cointTotal.ChangeTotal(0f - gunCost[num]);
                    // Int Range excludes the upper bound, giving 0 to 9.
                    ran = UnityEngine.Random.Range(0, 10);
                    foreach (GameObject mask in maskChange)
                    {
                        mask.SetActive(false);
                    }
                    maskChange[ran].SetActive(true);
                    maskChange[ran + 10].SetActive(true);
                    pur.text = "Purchased!";
                    // Float Range includes both bounds, so marone[0] lands between 5 and 10.
                    marone[0] = UnityEngine.Random.Range(5f, 10f);
                    marone[1] = UnityEngine.Random.Range(1f, 5f);
                    marone[2] = UnityEngine.Random.Range(3f, 9f);
                    marone[3] = UnityEngine.Random.Range(5f, 12f);
                    marone[4] = UnityEngine.Random.Range(2f, 6f);
                    // Mod kind 0 to 5, since the int upper bound is excluded.
                    random[1] = UnityEngine.Random.Range(0, 6);
                    // Removing the previous slot's bonuses before adding these keeps only one
                    // slot's values in equipStats.
                    LastPaidRemove();
                    lastPaid[1] = true;
                    for (int k = 0; k < suitEquiped.Length; k++)
                    {
                        suitEquiped[k] = false;
                    }
                    suitEquiped[1] = true;
                    equipStats.SwimSpeed(marone[0]);
                    equipStats.tenPercentLessAirSwimming(marone[2]);
                    // Kinds 3-5 take their amount from index 4 and kinds 0-2 from index 3; roll
                    // remembers which, for the text below.
                    if (random[1] >= 3)
                    {
                        roll[1] = 4;
                        equipStats.RandomFin1(random[1], marone[4]);
                    }
                    else
                    {
                        roll[1] = 3;
                        equipStats.RandomFin1(random[1], marone[3]);
                    }
                    // Example: marone[0]=7.6, kind 1, marone[3]=8.2, marone[2]=4.4 give "*
                    // Increase Swim Speed 8%", "* Adds 8 Power", "* Lose 4% less Air while
                    // swimming" on three lines, since N0 rounds to whole numbers.
                    statsSave[1] = "* Increase Swim Speed " + marone[0].ToString("N0") + "%\n*" + ranStats1[random[1]] + marone[roll[1]].ToString("N0") + string.Empty + ranStats[random[1]] + "\n* Lose " + marone[2].ToString("N0") + "% less Air while swimming";
                    stats.text = statsSave[1];
                    countGuns[num]++;
                }
            }
            // Right after a purchase, LastPaidRemove here subtracts the values just added
            // (lastPaid[1] is already true) and they are added again, so they count once.
            // Equipping an owned pair without buying also lands here.
            if (countGuns[num] > 0)
            {
                equio.Play();
                foreach (GameObject mask in maskChange)
                {
                    mask.SetActive(false);
                }
                foreach (GameObject symbol in equipedSymbol)
                {
                    symbol.SetActive(false);
                }
                equipedSymbol[num - 1].SetActive(true);
                // Reuses the stored ran, so the mask matches the last roll.
                maskChange[ran].SetActive(true);
                maskChange[ran + 10].SetActive(true);
                LastPaidRemove();
                lastPaid[1] = true;
                for (int k = 0; k < suitEquiped.Length; k++)
                {
                    suitEquiped[k] = false;
                }
                suitEquiped[1] = true;
                equipStats.SwimSpeed(marone[0]);
                equipStats.tenPercentLessAirSwimming(marone[2]);
                if (random[1] >= 3)
                {
                    roll[1] = 4;
                    equipStats.RandomFin1(random[1], marone[4]);
                }
                else
                {
                    roll[1] = 3;
                    equipStats.RandomFin1(random[1], marone[3]);
                }
                nameFin.text = "Enrty Fins";
                flavour.text = "Moving without these would be slow";
            }
        }
        // Same purchase-then-equip flow as slot 1, using camo, RandomFin2 and statsSave[2].
        if (suitSelct[2])
        {
            if (countGuns[num] == 0)
            {
                GetCash();
                if (cash > gunCost[num])
                {
                    purchase.Play();
                    foreach (GameObject symbol in equipedSymbol)
                    {
                        symbol.SetActive(false);
                    }
                    equipedSymbol[num - 1].SetActive(true);
                    cointTotal.ChangeTotal(0f - gunCost[num]);
                    ran = UnityEngine.Random.Range(0, 10);
                    foreach (GameObject mask in maskChange)
                    {
                        mask.SetActive(false);
                    }
                    maskChange[ran].SetActive(true);
                    maskChange[ran + 10].SetActive(true);
                    pur.text = "Purchased!";
                    // Slot 2 ranges: swim 10 to 15, air 9 to 22, mod amount 5 to 15 or 2 to 12.
                    camo[0] = UnityEngine.Random.Range(10f, 15f);
                    camo[1] = UnityEngine.Random.Range(1f, 5f);
                    camo[2] = UnityEngine.Random.Range(9f, 22f);
                    camo[3] = UnityEngine.Random.Range(5f, 15f);
                    camo[4] = UnityEngine.Random.Range(2f, 12f);
                    random[2] = UnityEngine.Random.Range(0, 6);
                    LastPaidRemove();
                    lastPaid[2] = true;
                    for (int k = 0; k < suitEquiped.Length; k++)
                    {
                        suitEquiped[k] = false;
                    }
                    suitEquiped[2] = true;
                    equipStats.SwimSpeed(camo[0]);
                    equipStats.tenPercentLessAirSwimming(camo[2]);
                    if (random[2] >= 3)
                    {
                        roll[2] = 4;
                        equipStats.RandomFin2(random[2], camo[4]);
                    }
                    else
                    {
                        roll[2] = 3;
                        equipStats.RandomFin2(random[2], camo[3]);
                    }
                    statsSave[2] = "* Increase Swim Speed " + camo[0].ToString("N0") + "%\n*" + ranStats1[random[2]] + camo[roll[2]].ToString("N0") + string.Empty + ranStats[random[2]] + "\n* Lose " + camo[2].ToString("N0") + "% less Air while swimming";
                    stats.text = statsSave[2];
                    countGuns[num]++;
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
                foreach (GameObject mask in maskChange)
                {
                    mask.SetActive(false);
                }
                maskChange[ran].SetActive(true);
                maskChange[ran + 10].SetActive(true);
                LastPaidRemove();
                lastPaid[2] = true;
                for (int k = 0; k < suitEquiped.Length; k++)
                {
                    suitEquiped[k] = false;
                }
                suitEquiped[2] = true;
                equipStats.SwimSpeed(camo[0]);
                equipStats.tenPercentLessAirSwimming(camo[2]);
                if (random[2] >= 3)
                {
                    roll[2] = 4;
                    equipStats.RandomFin2(random[2], camo[4]);
                }
                else
                {
                    roll[2] = 3;
                    equipStats.RandomFin2(random[2], camo[3]);
                }
                nameFin.text = "Pro Fins";
                flavour.text = "Moving quick and easy in water can save energy";
            }
        }
        // Runs for every slot owned but 0. Example: a cost of 200 with reduceCoin 0.5 shows "Sell
        // for $100.00".
        if (num > 0 && countGuns[num] > 0) re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
    }

    /// <summary>
    /// Sells the selected slot, other than slot 0, at gunCost * reduceCoin; if it is equipped,
    /// removes its bonuses and look, then falls back to equipping slot 0.
    /// </summary>
    public void reRoll()
    {
        if (num > 0 && countGuns[num] > 0)
        {
            sell.Play();
            cointTotal.ChangeTotal(gunCost[num] * reduceCoin);
            // The mask pair is hidden only when the sold slot is the one worn.
            if (suitEquiped[num])
            {
                maskChange[ran].SetActive(false);
                maskChange[ran + 10].SetActive(false);
            }
            // With ownership reset, the next suitPurchase on this slot buys again and rolls fresh
            // values.
            countGuns[num] = 0;
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
            re.text = "Don't own this suit";
            // Selling a pair that is not worn leaves the worn one on.
            if (!suitEquiped[num]) { return; }
            // Bonuses are subtracted here directly instead of through LastPaidRemove, choosing the
            // same index as when they were applied.
            if (suitEquiped[1])
            {
                suitEquiped[1] = true;
                equipStats.SwimSpeed(0f - marone[0]);
                equipStats.tenPercentLessAirSwimming(0f - marone[2]);
                if (random[1] >= 3)
                {
                    roll[1] = 4;
                    equipStats.RandomFin1(random[1], 0f - marone[4]);
                }
                else
                {
                    roll[1] = 3;
                    equipStats.RandomFin1(random[1], 0f - marone[3]);
                }
                suitEquiped[1] = false;
            }
            if (suitEquiped[2])
            {
                suitEquiped[2] = true;
                equipStats.SwimSpeed(0f - camo[0]);
                equipStats.tenPercentLessAirSwimming(0f - camo[2]);
                if (random[2] >= 3)
                {
                    roll[2] = 4;
                    equipStats.RandomFin2(random[2], 0f - camo[4]);
                }
                else
                {
                    roll[2] = 3;
                    equipStats.RandomFin2(random[2], 0f - camo[3]);
                }
                suitEquiped[2] = false;
            }
            // Resets num to 0 and the selection, so the following suitPurchase acts on the stock
            // slot.
            suitSelect1();
            // The bonuses were already subtracted above; leaving lastPaid[1] or lastPaid[2] set
            // would make LastPaidRemove inside suitPurchase subtract them a second time.
            for (int i = 0; i < lastPaid.Length; i++)
            {
                lastPaid[i] = false;
            }
            lastPaid[0] = true;
            suitPurchase();
        }
    }

    /// <summary>
    /// Selects slot 0; every guns sprite is turned white, so nothing is highlighted, and the labels
    /// show dashes.
    /// </summary>
    public void suitSelect1()
    {
        click.Play();
        num = 0;
        for (int i = 0; i < suitSelct.Length; i++)
        {
            suitSelct[i] = false;
        }
        suitSelct[num] = true;
        purchaseBoot.SetActive(false);
        purchaseFins.SetActive(true);
        purchaseGolve.SetActive(false);
        sellBoot.SetActive(false);
        sellFins.SetActive(true);
        sellGolve.SetActive(false);
        foreach (UISprite gun in guns)
        {
            gun.color = Color.white;
        }
        re.text = "-----";
        nameFin.text = "-----";
        flavour.text = "-----";
        stats.text = "-----";
        pur.text = "-----" + gunCost[num].ToString("F2");
    }

    /// <summary>
    /// Selects slot 1 and highlights guns[1], then shows either the preview ranges and price or the
    /// saved roll with its sell price; with a cost of 300 and reduceCoin 0.5 this reads "Sell for
    /// $150.00".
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
        purchaseFins.SetActive(true);
        purchaseGolve.SetActive(false);
        sellBoot.SetActive(false);
        sellFins.SetActive(true);
        sellGolve.SetActive(false);
        foreach (UISprite gun in guns)
        {
            gun.color = Color.white;
        }
        guns[num].color = Color.green;
        if (countGuns[num] == 0)
        {
            re.text = "Don't own these fins";
            nameFin.text = "Enrty Fins";
            flavour.text = "Moving without these would be slow";
            stats.text = "* Increase swim speed 5%-10%\n* Adds random mod\n* Lose 3-9% less Air while swimming";
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
        }
        if (countGuns[num] > 0)
        {
            nameFin.text = "Enrty Fins";
            flavour.text = "Moving without these would be slow";
            re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
            stats.text = statsSave[1];
            pur.text = "Equip fins";
        }
    }

    /// <summary>
    /// Same as suitSelect2 for slot 2, showing statsSave[2] when owned.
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
        purchaseFins.SetActive(true);
        purchaseGolve.SetActive(false);
        sellBoot.SetActive(false);
        sellFins.SetActive(true);
        sellGolve.SetActive(false);
        foreach (UISprite gun in guns)
        {
            gun.color = Color.white;
        }
        guns[num].color = Color.green;
        if (countGuns[num] == 0)
        {
            re.text = "Don't own these fins";
            nameFin.text = "Pro Fins";
            flavour.text = "Moving quick and easy in water can save energy";
            stats.text = "* Increase swim speed 10%-15%\n* Adds random mod\n* Lose 9-22% less Air while swimming";
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
        }
        if (countGuns[num] > 0)
        {
            nameFin.text = "Pro Fins";
            flavour.text = "Moving quick and easy in water can save energy";
            re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
            stats.text = statsSave[2];
            pur.text = "Equip fins";
        }
    }

    /// <summary>
    /// Writes each value under a prefix plus its index, for example "maroneFins0" to "maroneFins4";
    /// bools are stored as 1 or 0.
    /// </summary>
    public void SaveFins()
    {
        PlayerPrefs.SetInt("ranFins", ran);
        for (int i = 0; i < 5; i++)
        {
            PlayerPrefs.SetFloat("maroneFins" + i, marone[i]);
        }
        for (int j = 0; j < 5; j++)
        {
            PlayerPrefs.SetFloat("camoFins" + j, camo[j]);
        }
        for (int k = 0; k < 3; k++)
        {
            PlayerPrefs.SetInt("rollFins" + k, roll[k]);
        }
        for (int l = 0; l < 3; l++)
        {
            PlayerPrefs.SetInt("randomFins" + l, random[l]);
        }
        for (int m = 0; m < 3; m++)
        {
            PlayerPrefs.SetInt("countGunsFins" + m, countGuns[m]);
        }
        for (int n = 0; n < 3; n++)
        {
            PlayerPrefs.SetString("statsSaveFins" + n, statsSave[n]);
        }
        for (int paidIndex = 0; paidIndex < 3; paidIndex++)
        {
            if (lastPaid[paidIndex])
            {
                okay[paidIndex] = 1;
            }
            if (!lastPaid[paidIndex])
            {
                okay[paidIndex] = 0;
            }
            PlayerPrefs.SetInt("lastPaidFins" + paidIndex, okay[paidIndex]);
        }
        for (int equipIndex = 0; equipIndex < 3; equipIndex++)
        {
            if (suitEquiped[equipIndex])
            {
                okay2[equipIndex] = 1;
            }
            if (!suitEquiped[equipIndex])
            {
                okay2[equipIndex] = 0;
            }
            PlayerPrefs.SetInt("suitEquipedFins" + equipIndex, okay2[equipIndex]);
        }
    }

    /// <summary>
    /// Missing keys read as 0 or an empty string, so a first run loads no ownership, no worn slot
    /// and empty stats text.
    /// </summary>
    public void LoadFins()
    {
        ran = PlayerPrefs.GetInt("ranFins");
        for (int i = 0; i < 5; i++)
        {
            marone[i] = PlayerPrefs.GetFloat("maroneFins" + i);
        }
        for (int j = 0; j < 5; j++)
        {
            camo[j] = PlayerPrefs.GetFloat("camoFins" + j);
        }
        for (int k = 0; k < 3; k++)
        {
            roll[k] = PlayerPrefs.GetInt("rollFins" + k);
        }
        for (int l = 0; l < 3; l++)
        {
            random[l] = PlayerPrefs.GetInt("randomFins" + l);
        }
        // countGuns is loaded before the worn loop, so suitPurchase finds the slot owned and takes
        // the equip branch with the loaded rolls instead of buying.
        for (int m = 0; m < 3; m++)
        {
            countGuns[m] = PlayerPrefs.GetInt("countGunsFins" + m);
        }
        for (int n = 0; n < 3; n++)
        {
            statsSave[n] = PlayerPrefs.GetString("statsSaveFins" + n);
        }
        for (int paidIndex = 0; paidIndex < 3; paidIndex++)
        {
            okay[paidIndex] = PlayerPrefs.GetInt("lastPaidFins" + paidIndex);
            if (okay[paidIndex] == 1)
            {
                lastPaid[paidIndex] = true;
            }
            if (okay[paidIndex] == 0)
            {
                lastPaid[paidIndex] = false;
            }
        }
        for (int equipIndex = 0; equipIndex < 3; equipIndex++)
        {
            okay2[equipIndex] = PlayerPrefs.GetInt("suitEquipedFins" + equipIndex);
            // For the saved worn slot, selects it and calls suitPurchase to show its mask and
            // apply its bonuses again.
            if (okay2[equipIndex] == 1)
            {
                suitEquiped[equipIndex] = true;
                suitSelct[equipIndex] = true;
                num = equipIndex;
                suitPurchase();
            }
            if (okay2[equipIndex] == 0)
            {
                suitEquiped[equipIndex] = false;
                suitSelct[equipIndex] = false;
            }
        }
    }

    /// <summary>
    /// Puts the stock fins back on by selecting slot 0 and then equipping it.
    /// </summary>
    public void Respec()
    {
        suitSelect1();
        suitPurchase();
    }
}
