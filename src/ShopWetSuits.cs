/*
 * Runs a wetsuit shop with ten slots. Selecting a slot fills the labels. Buying an unowned suit
 * takes its price from a shared coin total and rolls random bonuses. Equipping shows that suit's
 * nine body-part objects and adds its bonuses to EquipStats. The suitSelectN methods set num and a
 * one-hot suitSelct flag, suitPurchase acts on the flagged slot, and reRoll sells it back for
 * gunCost times reduceCoin. lastPaid records whose bonuses are currently added, so LastPaidRemove
 * can subtract exactly those before another suit's are added. SaveWet and LoadWet keep all rolls,
 * ownership and flags in PlayerPrefs, and LoadWet re-equips the saved suit through suitPurchase.
 */
using UnityEngine;

/// <summary>
/// Slot indices run from 0 to 9 throughout. Slot 0 is the default suit, which suitPurchase never
/// charges for or counts as owned. Slots 1 to 9 each map to one of the bonus arrays declared below,
/// in order from marone to rock.
/// </summary>
public class ShopWetSuits : MonoBehaviour
{
    /// <summary>
    /// Found in Start on the "UI Root" object. Every bonus add and remove in this class goes
    /// through it, so its totals stay right only while each add is later matched by a subtract with
    /// the same value and sign reversed.
    /// </summary>
    public EquipStats equipStats;
    /// <summary>
    /// Copy of the coin total, taken by GetCash just before a purchase check. Nothing else here
    /// updates it.
    /// </summary>
    public float cash;
    /// <summary>
    /// Index of the selected slot, 0 to 9, set by the suitSelectN methods and by LoadWet.
    /// suitPurchase and reRoll index the per-slot arrays with it, so it must match the true entry
    /// of suitSelct, since the branches pick their bonus array by the flag and their parts by num.
    /// </summary>
    public int num;
    /// <summary>
    /// Sounds for buying, for selling, for the click each selection and page switch plays, and for
    /// equipping an owned suit.
    /// </summary>
    public AudioSource purchase, sell, click, equio;
    /// <summary>
    /// re shows the sell offer or the ownership state, pur shows the purchase or equip prompt, and
    /// the other three labels describe the selected suit.
    /// </summary>
    public UILabel re, pur, nameSuits, flavour, stats;
    /// <summary>
    /// okay and okay2 are scratch buffers that hold lastPaid and suitEquiped as 1 or 0, because
    /// PlayerPrefs stores ints, floats and strings but has no bool setter.
    /// </summary>
    public int[] okay = new int[10];
    public int[] okay2 = new int[10];
    public int[] okay3 = new int[10];
    /// <summary>
    /// Fraction of the price returned on sale and shown in the sell label. For example, 0.5 on a
    /// price of 300 refunds 150.
    /// </summary>
    public float reduceCoin;
    /// <summary>
    /// Per-slot marker objects. Purchase and equip hide all of them and then show only the one at
    /// num.
    /// </summary>
    public GameObject[] equipedSymbol;
    /// <summary>
    /// Per-slot text of the rolled bonuses. It is built at purchase, shown again whenever an owned
    /// suit is selected, and saved under statsSaveWet keys.
    /// </summary>
    public string[] statsSave;
    /// <summary>
    /// Two list pages, toggled by SuitList1 and SuitList2.
    /// </summary>
    public GameObject suit1, suit2;
    /// <summary>
    /// Shared coin holder found in Start. Its total is read through coinTot and changed with
    /// ChangeTotal.
    /// </summary>
    public CoinTotal cointTotal;
    /// <summary>
    /// Selection flags by slot, kept one-hot by the suitSelectN methods. suitPurchase tests every
    /// flag in turn, so more than one true entry would run more than one branch in a single call.
    /// </summary>
    public bool[] suitSelct;
    /// <summary>
    /// Ownership per slot: 0 means not owned and any value above 0 means owned. A purchase raises
    /// it from 0 to 1, and a sale resets it to 0.
    /// </summary>
    public int[] countGuns;
    /// <summary>
    /// Nine arrays of body-part objects, each indexed by slot. The same index across all nine
    /// arrays forms one suit's look, so each array needs an entry for every slot that can be
    /// equipped.
    /// </summary>
    public GameObject[] suitsTorsoChange, suitsLeftBiChange, suitsLeftArmChange, suitsLeftLegChange, suitsLeftQuadChange, suitsRightBiChange, suitsRightArmChange, suitsRightLegChange, suitsRightQuadChange;
    /// <summary>
    /// Per-slot sprites. The selected slot is tinted green and all others white.
    /// </summary>
    public UISprite[] guns;
    /// <summary>
    /// Names for the bonus picked by a random index. Random.Range(0, 5) on ints excludes 5, so
    /// indices 0 to 4 cover all five names.
    /// </summary>
    private string[] ranStats = new string[] { "Luck", "Power", "Lung Capacity", "Aim", "Stealth" };
    /// <summary>
    /// Bonus values for slot 1, and the arrays after it for slots 2 to 9. Entries hold rolls or
    /// fixed amounts set at purchase. The same entries are passed again with the sign reversed to
    /// remove them, so a value must not change while its suit's bonuses are applied.
    /// </summary>
    private float[] marone = new float[4];
    private float[] camo = new float[4];
    private float[] ocean = new float[5];
    private float[] reef = new float[4];
    private float[] ocean2 = new float[4];
    private float[] weed2 = new float[4];
    private float[] reef2 = new float[5];
    private float[] black = new float[5];
    private float[] rock = new float[5];
    /// <summary>
    /// Random-stat index per slot, 0 to 4. It is rolled at purchase and passed to
    /// EquipStats.randomStat, and entry 0 is never set here.
    /// </summary>
    private int[] random = new int[10];
    /// <summary>
    /// Price per slot. A purchase needs the coin total strictly above this value.
    /// </summary>
    public float[] gunCost;
    /// <summary>
    /// Marks the suit whose bonuses are currently added to EquipStats. LastPaidRemove subtracts the
    /// bonuses of every true entry and clears it, so a flag left true after its bonuses were
    /// already removed would subtract them a second time.
    /// </summary>
    public bool[] lastPaid = new bool[10];
    /// <summary>
    /// Marks the worn suit. suitPurchase leaves exactly one entry true, and reRoll reads it to
    /// decide whether the sold suit was worn and which bonuses to subtract.
    /// </summary>
    public bool[] suitEquiped = new bool[10];
    void Start()
    {
        // Default state: slot 0 is flagged and the labels describe the free suit. guns[num] uses
        // num's serialized value, which must therefore be a valid slot.
        suitSelct[0] = true;
        guns[num].color = Color.green;
        // GameObject.Find returns null when no active object has the name, so "CoinT" and "UI
        // Root" must exist when Start runs, or GetComponent throws.
        cointTotal = GameObject.Find("CoinT").GetComponent<CoinTotal>();
        equipStats = GameObject.Find("UI Root").GetComponent<EquipStats>();
        nameSuits.text = "Simple Wet Suit";
        flavour.text = "This is your stock standard wet suit.";
        stats.text = "- This suit has no mods";
        re.text = "Can't Sell Suit";
        pur.text = "Equip Wetsuit";
    }

    /// <summary>
    /// Purchases call this just before comparing against a price, so the check uses the current
    /// total rather than an older copy.
    /// </summary>
    public void GetCash()
    {
        cash = cointTotal.coinTot;
    }

    /// <summary>
    /// Shows the first list page and hides the second, and SuitList2 does the reverse. Neither
    /// changes the selection.
    /// </summary>
    public void SuitList1()
    {
        click.Play();
        suit1.SetActive(true);
        suit2.SetActive(false);
    }

    public void SuitList2()
    {
        click.Play();
        suit1.SetActive(false);
        suit2.SetActive(true);
    }

    /// <summary>
    /// Undoes whichever suit's bonuses are flagged in lastPaid by calling the same EquipStats
    /// methods with the sign reversed, then clears the flag. Every purchase and equip calls it
    /// before adding new bonuses, so at most one suit's bonuses remain applied. Example: if marone
    /// added luck 18 and lowered swim speed by 4, this calls addLuck(-18) and SwimSpeed(+4).
    /// </summary>
    public void LastPaidRemove()
    {
        // The default suit adds no bonuses, so only its flag is cleared.
        if (lastPaid[0])
        {
            lastPaid[0] = false;
        }
        if (lastPaid[1])
        {
            // random[1] must still hold the index rolled at purchase, or randomStat would subtract
            // from a different stat than the one that was raised.
            equipStats.randomStat(random[1], -marone[3]);
            equipStats.addLuck(-marone[0]);
            // Slots 1 to 3 lowered swim speed by passing a negative roll, so removal passes the
            // positive value.
            equipStats.SwimSpeed(marone[1]);
            equipStats.SellIncrease(-marone[2]);
            lastPaid[1] = false;
        }
        if (lastPaid[2])
        {
            equipStats.randomStat(random[2], -camo[3]);
            equipStats.addStealth(-camo[0]);
            equipStats.SwimSpeed(camo[1]);
            equipStats.SeaweedStealth(-camo[2]);
            lastPaid[2] = false;
        }
        if (lastPaid[3])
        {
            // Five values for this suit: the random-stat roll is ocean[4], not ocean[3].
            equipStats.addStealth(-ocean[0]);
            equipStats.addLuck(-ocean[1]);
            equipStats.SwimSpeed(ocean[2]);
            equipStats.OpenWaterStealth(-ocean[3]);
            equipStats.randomStat(random[3], -ocean[4]);
            lastPaid[3] = false;
        }
        if (lastPaid[4])
        {
            equipStats.addStealth(-reef[0]);
            equipStats.addLung(-reef[1]);
            equipStats.ReefStealth(-reef[2]);
            equipStats.randomStat(random[4], -reef[3]);
            lastPaid[4] = false;
        }
        if (lastPaid[5])
        {
            // Surface speed and open-water stealth here are the fixed amounts set at purchase.
            equipStats.addStealth(-ocean2[0]);
            equipStats.SurfaceSpeedIncrease(-ocean2[1]);
            equipStats.OpenWaterStealth(-ocean2[2]);
            equipStats.randomStat(random[5], -ocean2[3]);
            lastPaid[5] = false;
        }
        if (lastPaid[6])
        {
            equipStats.addStealth(-weed2[0]);
            equipStats.TwentyFeetSpeedIncrease(-weed2[1]);
            equipStats.SeaweedStealth(-weed2[2]);
            equipStats.randomStat(random[6], -weed2[3]);
            lastPaid[6] = false;
        }
        if (lastPaid[7])
        {
            // reef2[4] is the air regain and reef2[3] is the random-stat roll, matching the order
            // used at purchase.
            equipStats.addStealth(-reef2[0]);
            equipStats.addLung(-reef2[1]);
            equipStats.ShellStealth(-reef2[2]);
            equipStats.regainAirShellFish(-reef2[4]);
            equipStats.randomStat(random[7], -reef2[3]);
            lastPaid[7] = false;
        }
        if (lastPaid[8])
        {
            equipStats.addStealth(-black[0]);
            equipStats.addPower(-black[1]);
            // This suit raised swim speed with a positive amount, so removal passes the negative
            // value, the reverse of slots 1 to 3.
            equipStats.SwimSpeed(-black[2]);
            equipStats.ExpIncrease(-black[4]);
            equipStats.randomStat(random[8], -black[3]);
            lastPaid[8] = false;
        }
        if (lastPaid[9])
        {
            equipStats.addStealth(-rock[0]);
            equipStats.addLuck(-rock[1]);
            // Sinking speed and speed below 100 feet both reverse fixed amounts set at purchase.
            equipStats.SinkingSpeedIncrease(-rock[2]);
            equipStats.HundredFeetSpeedIncrease(-rock[4]);
            equipStats.randomStat(random[9], -rock[3]);
            lastPaid[9] = false;
        }
    }
    /// <summary>
    /// Buys or equips the slot flagged in suitSelct. Slot 0 is only equipped. For slots 1 to 9, an
    /// unowned suit is bought when the total is strictly above its price: coins are taken, bonuses
    /// are rolled, applied and written to statsSave. Ownership then becomes 1, so the equip block
    /// below runs in the same call. An owned suit is equipped with the values rolled when it was
    /// bought. Example: with cash 250 and price 250, nothing happens.
    /// </summary>
    public void suitPurchase()
    {
        if (suitSelct[0])
        {
            // Hides every slot's parts first, so only slot num's parts are visible after the nine
            // calls below.
            RemoveSuits();
            // Only one equipped marker is visible at a time.
            foreach (GameObject g in equipedSymbol)
            {
                g.SetActive(false);
            }
            equipedSymbol[num].SetActive(true);
            suitsTorsoChange[num].SetActive(true);
            suitsLeftBiChange[num].SetActive(true);
            suitsLeftArmChange[num].SetActive(true);
            suitsLeftLegChange[num].SetActive(true);
            suitsLeftQuadChange[num].SetActive(true);
            suitsRightBiChange[num].SetActive(true);
            suitsRightArmChange[num].SetActive(true);
            suitsRightLegChange[num].SetActive(true);
            suitsRightQuadChange[num].SetActive(true);
            // Removes the previous suit's bonuses. The default suit adds none, so only lastPaid[0]
            // is set.
            LastPaidRemove();
            lastPaid[0] = true;

            // Keeps suitEquiped one-hot at the equipped slot.
            for (int i = 0; i < suitEquiped.Length; i++)
            {
                suitEquiped[i] = false;
            }
            suitEquiped[0] = true;
        }
        if (suitSelct[1])
        {
            // Purchase path, taken only for a suit not yet owned.
            if (countGuns[num] == 0)
            {
                GetCash();
                // The comparison is strict, so cash equal to the price is not enough. When it
                // fails, nothing changes, no sound plays and the equip block below is skipped,
                // since ownership is still 0.
                if (cash > gunCost[num])
                {
                    purchase.Play();
                    foreach (GameObject g in equipedSymbol)
                    {
                        g.SetActive(false);
                    }
                    equipedSymbol[num].SetActive(true);
                    // A negative amount subtracts the price from the shared total.
                    cointTotal.ChangeTotal(-gunCost[num]);

                    RemoveSuits();
                    suitsTorsoChange[num].SetActive(true);
                    suitsLeftBiChange[num].SetActive(true);
                    suitsLeftArmChange[num].SetActive(true);
                    suitsLeftLegChange[num].SetActive(true);
                    suitsLeftQuadChange[num].SetActive(true);
                    suitsRightBiChange[num].SetActive(true);
                    suitsRightArmChange[num].SetActive(true);
                    suitsRightLegChange[num].SetActive(true);
                    suitsRightQuadChange[num].SetActive(true);
                    pur.text = "Purchased!";

                    // Fresh rolls on every purchase. Float Random.Range includes both ends, so
                    // luck lands anywhere from 10 to 25.
                    marone[0] = Random.Range(10f, 25f);
                    marone[1] = Random.Range(2f, 7f);
                    marone[2] = Random.Range(5f, 50f);
                    marone[3] = Random.Range(5f, 12f);

                    // Int Random.Range excludes its upper bound, so the index is 0 to 4 and always
                    // valid for ranStats.
                    random[1] = Random.Range(0, 5);
                    // Runs after the rolls and before this suit's bonuses are added. The old
                    // suit's bonuses are subtracted with the values they were added with, and the
                    // new ones are then added once.
                    LastPaidRemove();
                    lastPaid[1] = true;

                    for (int i = 0; i < suitEquiped.Length; i++)
                    {
                        suitEquiped[i] = false;
                    }
                    suitEquiped[1] = true;
                    equipStats.addLuck(marone[0]);
                    // Swim speed is lowered by passing the negative roll. LastPaidRemove and
                    // reRoll later pass the positive value to undo it.
                    equipStats.SwimSpeed(-marone[1]);
                    equipStats.SellIncrease(marone[2]);
                    equipStats.randomStat(random[1], marone[3]);
                    // N0 rounds for display only, so 17.6 shows as 18 while the stored roll keeps
                    // its fraction.
                    statsSave[1] = "* Adds " + marone[0].ToString("N0") + " Luck" + "\n" + "* Swim Speed reduced by " + marone[1].ToString("N0") +"%"+ "\n" + "* Increase fish sale price " + marone[2].ToString("N0") + "%" + "\n" + "* Adds " + marone[3].ToString("N0") + " " + ranStats[random[1]]+"";
                    stats.text = statsSave[1];
                    // Raising ownership to 1 makes the next check true in this same call.
                    countGuns[num] += 1;
                }
            }
            // Equip path. Right after a purchase it runs too. LastPaidRemove then subtracts the
            // bonuses just added, because lastPaid[1] is true, and they are added again, so one
            // set stays applied. The equip sound then plays after the purchase sound.
            if (countGuns[num] > 0)
            {
                RemoveSuits();
                equio.Play();
                foreach (GameObject g in equipedSymbol)
                {
                    g.SetActive(false);
                }
                equipedSymbol[num].SetActive(true);
                suitsTorsoChange[num].SetActive(true);
                suitsLeftBiChange[num].SetActive(true);
                suitsLeftArmChange[num].SetActive(true);
                suitsLeftLegChange[num].SetActive(true);
                suitsLeftQuadChange[num].SetActive(true);
                suitsRightBiChange[num].SetActive(true);
                suitsRightArmChange[num].SetActive(true);
                suitsRightLegChange[num].SetActive(true);
                suitsRightQuadChange[num].SetActive(true);
                LastPaidRemove();
                lastPaid[1] = true;

                for (int i = 0; i < suitEquiped.Length; i++)
                {
                    suitEquiped[i] = false;
                }
                suitEquiped[1] = true;
                equipStats.addLuck(marone[0]);
                equipStats.SwimSpeed(-marone[1]);
                equipStats.SellIncrease(marone[2]);
                equipStats.randomStat(random[1], marone[3]);
            }
        }
        // Slot 2 follows the same purchase-then-equip flow with the camo values: rolled stealth, a
        // rolled swim speed cut of 2 to 4, fixed seaweed stealth and a random stat.
        if (suitSelct[2])
        {
            if (countGuns[num] == 0)
            {
                GetCash();
                if (cash > gunCost[num])
                {
                    purchase.Play();
                    foreach (GameObject g in equipedSymbol)
                    {
                        g.SetActive(false);
                    }
                    equipedSymbol[num].SetActive(true);
                    cointTotal.ChangeTotal(-gunCost[num]);

                    RemoveSuits();
                    suitsTorsoChange[num].SetActive(true);
                    suitsLeftBiChange[num].SetActive(true);
                    suitsLeftArmChange[num].SetActive(true);
                    suitsLeftLegChange[num].SetActive(true);
                    suitsLeftQuadChange[num].SetActive(true);
                    suitsRightBiChange[num].SetActive(true);
                    suitsRightArmChange[num].SetActive(true);
                    suitsRightLegChange[num].SetActive(true);
                    suitsRightQuadChange[num].SetActive(true);
                    pur.text = "Purchased!";

                    camo[0] = Random.Range(10f, 25f);
                    camo[1] = Random.Range(2f, 4f);
                    // Fixed seaweed stealth of 25. The stats line below writes 25 as literal text
                    // rather than from this value.
                    camo[2] = 25;
                    camo[3] = Random.Range(5f, 12f);

                    random[2] = Random.Range(0, 5);
                    LastPaidRemove();
                    lastPaid[2] = true;

                    for (int i = 0; i < suitEquiped.Length; i++)
                    {
                        suitEquiped[i] = false;
                    }
                    suitEquiped[2] = true;
                    equipStats.addStealth(camo[0]);
                    equipStats.SwimSpeed(-camo[1]);
                    equipStats.SeaweedStealth(camo[2]);
                    equipStats.randomStat(random[2], camo[3]);
                    statsSave[2] = "* Adds " + camo[0].ToString("N0") + " Stealth" + "\n" + "* Swim Speed reduced by " + camo[1].ToString("N0") + "%" + "\n" + "* Increase Stealth 25% in seaweed" + "\n" + "* Adds " + camo[3].ToString("N0") + " " + ranStats[random[2]];
                    stats.text = statsSave[2];
                    countGuns[num] += 1;
                }
            }
            if (countGuns[num] > 0)
            {
                RemoveSuits();
                foreach (GameObject g in equipedSymbol)
                {
                    g.SetActive(false);
                }
                equio.Play();
                equipedSymbol[num].SetActive(true);
                suitsTorsoChange[num].SetActive(true);
                suitsLeftBiChange[num].SetActive(true);
                suitsLeftArmChange[num].SetActive(true);
                suitsLeftLegChange[num].SetActive(true);
                suitsLeftQuadChange[num].SetActive(true);
                suitsRightBiChange[num].SetActive(true);
                suitsRightArmChange[num].SetActive(true);
                suitsRightLegChange[num].SetActive(true);
                suitsRightQuadChange[num].SetActive(true);
                LastPaidRemove();
                lastPaid[2] = true;

                for (int i = 0; i < suitEquiped.Length; i++)
                {
                    suitEquiped[i] = false;
                }
                suitEquiped[2] = true;
                equipStats.addStealth(camo[0]);
                equipStats.SwimSpeed(-camo[1]);
                equipStats.SeaweedStealth(camo[2]);
                equipStats.randomStat(random[2], camo[3]);
            }
        }
        // Slot 3 follows the same flow with five values: rolled stealth and luck, a swim speed
        // cut, fixed open-water stealth and a random stat.
        if (suitSelct[3])
        {
            if (countGuns[num] == 0)
            {
                GetCash();
                if (cash > gunCost[num])
                {
                    purchase.Play();
                    foreach (GameObject g in equipedSymbol)
                    {
                        g.SetActive(false);
                    }
                    equipedSymbol[num].SetActive(true);
                    cointTotal.ChangeTotal(-gunCost[num]);

                    RemoveSuits();
                    suitsTorsoChange[num].SetActive(true);
                    suitsLeftBiChange[num].SetActive(true);
                    suitsLeftArmChange[num].SetActive(true);
                    suitsLeftLegChange[num].SetActive(true);
                    suitsLeftQuadChange[num].SetActive(true);
                    suitsRightBiChange[num].SetActive(true);
                    suitsRightArmChange[num].SetActive(true);
                    suitsRightLegChange[num].SetActive(true);
                    suitsRightQuadChange[num].SetActive(true);
                    pur.text = "Purchased!";

                    ocean[0] = Random.Range(5f, 12f);
                    ocean[1] = Random.Range(5f, 12f);
                    ocean[2] = Random.Range(2f, 4f);
                    // Fixed open-water stealth of 10. The other four values are rolls.
                    ocean[3] = 10;
                    ocean[4] = Random.Range(5f, 12f);

                    random[3] = Random.Range(0, 5);
                    LastPaidRemove();
                    lastPaid[3] = true;

                    for (int i = 0; i < suitEquiped.Length; i++)
                    {
                        suitEquiped[i] = false;
                    }
                    suitEquiped[3] = true;
                    equipStats.addStealth(ocean[0]);
                    equipStats.addLuck(ocean[1]);
                    equipStats.SwimSpeed(-ocean[2]);
                    equipStats.OpenWaterStealth(ocean[3]);
                    equipStats.randomStat(random[3], ocean[4]);
                    statsSave[3] = "* Adds " + ocean[0].ToString("N0") + " Stealth" + "\n" + "* Adds " + ocean[1].ToString("N0") + " luck" + "\n" + "* Swim Speed reduced by " + ocean[2].ToString("N0") + "%" + "\n" + "* Increase Stealth " + ocean[3].ToString("N0") + "% in open waters" + "\n" + "* Adds " + ocean[4].ToString("N0") + " " + ranStats[random[3]];
                    stats.text = statsSave[3];
                    countGuns[num] += 1;
                }
            }
            if (countGuns[num] > 0)
            {
                RemoveSuits();
                foreach (GameObject g in equipedSymbol)
                {
                    g.SetActive(false);
                }
                equio.Play();
                equipedSymbol[num].SetActive(true);
                suitsTorsoChange[num].SetActive(true);
                suitsLeftBiChange[num].SetActive(true);
                suitsLeftArmChange[num].SetActive(true);
                suitsLeftLegChange[num].SetActive(true);
                suitsLeftQuadChange[num].SetActive(true);
                suitsRightBiChange[num].SetActive(true);
                suitsRightArmChange[num].SetActive(true);
                suitsRightLegChange[num].SetActive(true);
                suitsRightQuadChange[num].SetActive(true);
                LastPaidRemove();
                lastPaid[3] = true;

                for (int i = 0; i < suitEquiped.Length; i++)
                {
                    suitEquiped[i] = false;
                }
                suitEquiped[3] = true;
                equipStats.addStealth(ocean[0]);
                equipStats.addLuck(ocean[1]);
                equipStats.SwimSpeed(-ocean[2]);
                equipStats.OpenWaterStealth(ocean[3]);
                equipStats.randomStat(random[3], ocean[4]);
            }
        }
        // Slot 4 follows the same flow: rolled stealth and lung capacity, a fixed reef stealth
        // amount and a random stat.
        if (suitSelct[4])
        {
            if (countGuns[num] == 0)
            {
                GetCash();
                if (cash > gunCost[num])
                {
                    purchase.Play();
                    foreach (GameObject g in equipedSymbol)
                    {
                        g.SetActive(false);
                    }
                    equipedSymbol[num].SetActive(true);
                    cointTotal.ChangeTotal(-gunCost[num]);

                    RemoveSuits();
                    suitsTorsoChange[num].SetActive(true);
                    suitsLeftBiChange[num].SetActive(true);
                    suitsLeftArmChange[num].SetActive(true);
                    suitsLeftLegChange[num].SetActive(true);
                    suitsLeftQuadChange[num].SetActive(true);
                    suitsRightBiChange[num].SetActive(true);
                    suitsRightArmChange[num].SetActive(true);
                    suitsRightLegChange[num].SetActive(true);
                    suitsRightQuadChange[num].SetActive(true);
                    pur.text = "Purchased!";

                    reef[0] = Random.Range(5f, 12f);
                    reef[1] = Random.Range(5f, 12f);
                    // Fixed 30, passed to ReefStealth and written into the stats text.
                    reef[2] = 30;
                    reef[3] = Random.Range(5f, 12f);

                    random[4] = Random.Range(0, 5);
                    LastPaidRemove();
                    lastPaid[4] = true;

                    for (int i = 0; i < suitEquiped.Length; i++)
                    {
                        suitEquiped[i] = false;
                    }
                    suitEquiped[4] = true;
                    equipStats.addStealth(reef[0]);
                    equipStats.addLung(reef[1]);
                    equipStats.ReefStealth(reef[2]);
                    equipStats.randomStat(random[4], reef[3]);
                    statsSave[4] = "* Adds " + reef[0].ToString("N0") + " Stealth" + "\n" + "* Adds " + reef[1].ToString("N0") + " Lung Capacity" + "\n" + "* Increase Stealth " + reef[2].ToString("N0") + "% near shellfish" + "\n" + "* Adds " + reef[3].ToString("N0") + " " + ranStats[random[4]];
                    stats.text = statsSave[4];
                    countGuns[num] += 1;
                }
            }
            if (countGuns[num] > 0)
            {
                RemoveSuits();
                foreach (GameObject g in equipedSymbol)
                {
                    g.SetActive(false);
                }
                equio.Play();
                equipedSymbol[num].SetActive(true);
                suitsTorsoChange[num].SetActive(true);
                suitsLeftBiChange[num].SetActive(true);
                suitsLeftArmChange[num].SetActive(true);
                suitsLeftLegChange[num].SetActive(true);
                suitsLeftQuadChange[num].SetActive(true);
                suitsRightBiChange[num].SetActive(true);
                suitsRightArmChange[num].SetActive(true);
                suitsRightLegChange[num].SetActive(true);
                suitsRightQuadChange[num].SetActive(true);
                LastPaidRemove();
                lastPaid[4] = true;

                for (int i = 0; i < suitEquiped.Length; i++)
                {
                    suitEquiped[i] = false;
                }
                suitEquiped[4] = true;
                equipStats.addStealth(reef[0]);
                equipStats.addLung(reef[1]);
                equipStats.ReefStealth(reef[2]);
                equipStats.randomStat(random[4], reef[3]);
            }
        }
        // Slot 5 follows the same flow. Only stealth and the random stat roll; surface speed and
        // open-water stealth are fixed.
        if (suitSelct[5])
        {
            if (countGuns[num] == 0)
            {
                GetCash();
                if (cash > gunCost[num])
                {
                    purchase.Play();
                    foreach (GameObject g in equipedSymbol)
                    {
                        g.SetActive(false);
                    }
                    equipedSymbol[num].SetActive(true);
                    cointTotal.ChangeTotal(-gunCost[num]);

                    RemoveSuits();
                    suitsTorsoChange[num].SetActive(true);
                    suitsLeftBiChange[num].SetActive(true);
                    suitsLeftArmChange[num].SetActive(true);
                    suitsLeftLegChange[num].SetActive(true);
                    suitsLeftQuadChange[num].SetActive(true);
                    suitsRightBiChange[num].SetActive(true);
                    suitsRightArmChange[num].SetActive(true);
                    suitsRightLegChange[num].SetActive(true);
                    suitsRightQuadChange[num].SetActive(true);
                    pur.text = "Purchased!";

                    ocean2[0] = Random.Range(10f, 25f);
                    // Fixed surface speed of 20 and open-water stealth of 15.
                    ocean2[1] = 20;
                    ocean2[2] = 15;
                    ocean2[3] = Random.Range(5f, 12f);

                    random[5] = Random.Range(0, 5);
                    LastPaidRemove();
                    lastPaid[5] = true;

                    for (int i = 0; i < suitEquiped.Length; i++)
                    {
                        suitEquiped[i] = false;
                    }
                    suitEquiped[5] = true;
                    equipStats.addStealth(ocean2[0]);
                    equipStats.SurfaceSpeedIncrease(ocean2[1]);
                    equipStats.OpenWaterStealth(ocean2[2]);
                    equipStats.randomStat(random[5], ocean2[3]);
                    statsSave[5] = "* Adds " + ocean2[0].ToString("N0") + " Stealth" + "\n" + "* Surface Speed increased by " + ocean2[1].ToString("N0") + "%" + "\n" + "* Increase Stealth " + ocean2[2].ToString("N0") + "% in open waters" + "\n" + "* Adds " + ocean2[3].ToString("N0") + " " + ranStats[random[5]];
                    stats.text = statsSave[5];
                    countGuns[num] += 1;
                }
            }
            if (countGuns[num] > 0)
            {
                RemoveSuits();
                foreach (GameObject g in equipedSymbol)
                {
                    g.SetActive(false);
                }
                equio.Play();
                equipedSymbol[num].SetActive(true);
                suitsTorsoChange[num].SetActive(true);
                suitsLeftBiChange[num].SetActive(true);
                suitsLeftArmChange[num].SetActive(true);
                suitsLeftLegChange[num].SetActive(true);
                suitsLeftQuadChange[num].SetActive(true);
                suitsRightBiChange[num].SetActive(true);
                suitsRightArmChange[num].SetActive(true);
                suitsRightLegChange[num].SetActive(true);
                suitsRightQuadChange[num].SetActive(true);
                LastPaidRemove();
                lastPaid[5] = true;

                for (int i = 0; i < suitEquiped.Length; i++)
                {
                    suitEquiped[i] = false;
                }
                suitEquiped[5] = true;
                equipStats.addStealth(ocean2[0]);
                equipStats.SurfaceSpeedIncrease(ocean2[1]);
                equipStats.OpenWaterStealth(ocean2[2]);
                equipStats.randomStat(random[5], ocean2[3]);
            }
        }
        // Slot 6 follows the same flow. Stealth and the random stat roll, while the speed below 20
        // feet and the seaweed stealth are fixed.
        if (suitSelct[6])
        {
            if (countGuns[num] == 0)
            {
                GetCash();
                if (cash > gunCost[num])
                {
                    purchase.Play();
                    foreach (GameObject g in equipedSymbol)
                    {
                        g.SetActive(false);
                    }
                    equipedSymbol[num].SetActive(true);
                    cointTotal.ChangeTotal(-gunCost[num]);

                    RemoveSuits();
                    suitsTorsoChange[num].SetActive(true);
                    suitsLeftBiChange[num].SetActive(true);
                    suitsLeftArmChange[num].SetActive(true);
                    suitsLeftLegChange[num].SetActive(true);
                    suitsLeftQuadChange[num].SetActive(true);
                    suitsRightBiChange[num].SetActive(true);
                    suitsRightArmChange[num].SetActive(true);
                    suitsRightLegChange[num].SetActive(true);
                    suitsRightQuadChange[num].SetActive(true);
                    pur.text = "Purchased!";

                    weed2[0] = Random.Range(10f, 25f);
                    // Fixed 10 for speed below 20 feet and 50 for seaweed stealth.
                    weed2[1] = 10;
                    weed2[2] = 50;
                    weed2[3] = Random.Range(5f, 12f);

                    random[6] = Random.Range(0, 5);
                    LastPaidRemove();
                    lastPaid[6] = true;

                    for (int i = 0; i < suitEquiped.Length; i++)
                    {
                        suitEquiped[i] = false;
                    }
                    suitEquiped[6] = true;
                    equipStats.addStealth(weed2[0]);
                    equipStats.TwentyFeetSpeedIncrease(weed2[1]);
                    equipStats.SeaweedStealth(weed2[2]);
                    equipStats.randomStat(random[6], weed2[3]);
                    statsSave[6] = "* Adds " + weed2[0].ToString("N0") + " Stealth" + "\n" + "* Swim Speed increased " + weed2[1].ToString("N0") + "% below 20 feet " + "\n" + "* Increase Stealth " + weed2[2].ToString("N0") + "% in seaweed" + "\n" + "* Adds " + weed2[3].ToString("N0") + " " + ranStats[random[6]];
                    stats.text = statsSave[6];
                    countGuns[num] += 1;
                }
            }
            if (countGuns[num] > 0)
            {
                RemoveSuits();
                foreach (GameObject g in equipedSymbol)
                {
                    g.SetActive(false);
                }
                equio.Play();
                equipedSymbol[num].SetActive(true);
                suitsTorsoChange[num].SetActive(true);
                suitsLeftBiChange[num].SetActive(true);
                suitsLeftArmChange[num].SetActive(true);
                suitsLeftLegChange[num].SetActive(true);
                suitsLeftQuadChange[num].SetActive(true);
                suitsRightBiChange[num].SetActive(true);
                suitsRightArmChange[num].SetActive(true);
                suitsRightLegChange[num].SetActive(true);
                suitsRightQuadChange[num].SetActive(true);
                LastPaidRemove();
                lastPaid[6] = true;

                for (int i = 0; i < suitEquiped.Length; i++)
                {
                    suitEquiped[i] = false;
                }
                suitEquiped[6] = true;

                equipStats.addStealth(weed2[0]);
                equipStats.TwentyFeetSpeedIncrease(weed2[1]);
                equipStats.SeaweedStealth(weed2[2]);
                equipStats.randomStat(random[6], weed2[3]);
            }
        }
        // Slot 7 follows the same flow with five values, including a fixed air regain passed to
        // regainAirShellFish.
        if (suitSelct[7])
        {
            if (countGuns[num] == 0)
            {
                GetCash();
                if (cash > gunCost[num])
                {
                    purchase.Play();
                    foreach (GameObject g in equipedSymbol)
                    {
                        g.SetActive(false);
                    }
                    equipedSymbol[num].SetActive(true);
                    cointTotal.ChangeTotal(-gunCost[num]);

                    RemoveSuits();
                    suitsTorsoChange[num].SetActive(true);
                    suitsLeftBiChange[num].SetActive(true);
                    suitsLeftArmChange[num].SetActive(true);
                    suitsLeftLegChange[num].SetActive(true);
                    suitsLeftQuadChange[num].SetActive(true);
                    suitsRightBiChange[num].SetActive(true);
                    suitsRightArmChange[num].SetActive(true);
                    suitsRightLegChange[num].SetActive(true);
                    suitsRightQuadChange[num].SetActive(true);
                    pur.text = "Purchased!";

                    reef2[0] = Random.Range(5f, 12f);
                    reef2[1] = Random.Range(5f, 12f);
                    reef2[2] = 20;
                    reef2[3] = Random.Range(5f, 12f);
                    // Fixed air regain. The stats line writes 1.2 as literal text, so changing
                    // this value leaves that text unchanged.
                    reef2[4] = 1.2f;

                    random[7] = Random.Range(0, 5);

                    LastPaidRemove();
                    lastPaid[7] = true;

                    for (int i = 0; i < suitEquiped.Length; i++)
                    {
                        suitEquiped[i] = false;
                    }
                    suitEquiped[7] = true;
                    equipStats.addStealth(reef2[0]);
                    equipStats.addLung(reef2[1]);
                    equipStats.ShellStealth(reef2[2]);
                    equipStats.regainAirShellFish(reef2[4]);
                    // The random stat uses reef2[3], while index 4 holds the air regain.
                    equipStats.randomStat(random[7], reef2[3]);
                    statsSave[7] = "* Adds " + reef2[0].ToString("N0") + " Stealth" + "\n" + "* Adds " + reef2[1].ToString("N0") + " Lung Capacity" + "\n" + "* Increase Stealth " + reef2[2].ToString("N0") + "% while near shellfish" + "\n" + "* Regain 1.2 Air apon picking up shellfish " + "\n" + "* Adds " + reef2[3].ToString("N0") + " " + ranStats[random[7]];
                    stats.text = statsSave[7];
                    countGuns[num] += 1;
                }
            }
            if (countGuns[num] > 0)
            {
                RemoveSuits();
                foreach (GameObject g in equipedSymbol)
                {
                    g.SetActive(false);
                }
                equio.Play();
                equipedSymbol[num].SetActive(true);
                suitsTorsoChange[num].SetActive(true);
                suitsLeftBiChange[num].SetActive(true);
                suitsLeftArmChange[num].SetActive(true);
                suitsLeftLegChange[num].SetActive(true);
                suitsLeftQuadChange[num].SetActive(true);
                suitsRightBiChange[num].SetActive(true);
                suitsRightArmChange[num].SetActive(true);
                suitsRightLegChange[num].SetActive(true);
                suitsRightQuadChange[num].SetActive(true);
                LastPaidRemove();
                lastPaid[7] = true;

                for (int i = 0; i < suitEquiped.Length; i++)
                {
                    suitEquiped[i] = false;
                }
                suitEquiped[7] = true;

                equipStats.addStealth(reef2[0]);
                equipStats.addLung(reef2[1]);
                equipStats.ShellStealth(reef2[2]);
                equipStats.regainAirShellFish(reef2[4]);
                equipStats.randomStat(random[7], reef2[3]);
            }
        }
        // Slot 8 follows the same flow. It is the only suit that raises swim speed, and it adds a
        // rolled experience bonus.
        if (suitSelct[8])
        {
            if (countGuns[num] == 0)
            {
                GetCash();
                if (cash > gunCost[num])
                {
                    purchase.Play();
                    foreach (GameObject g in equipedSymbol)
                    {
                        g.SetActive(false);
                    }
                    equipedSymbol[num].SetActive(true);
                    cointTotal.ChangeTotal(-gunCost[num]);

                    RemoveSuits();
                    suitsTorsoChange[num].SetActive(true);
                    suitsLeftBiChange[num].SetActive(true);
                    suitsLeftArmChange[num].SetActive(true);
                    suitsLeftLegChange[num].SetActive(true);
                    suitsLeftQuadChange[num].SetActive(true);
                    suitsRightBiChange[num].SetActive(true);
                    suitsRightArmChange[num].SetActive(true);
                    suitsRightLegChange[num].SetActive(true);
                    suitsRightQuadChange[num].SetActive(true);
                    pur.text = "Purchased!";

                    black[0] = Random.Range(5f, 12f);
                    black[1] = Random.Range(5f, 12f);
                    // Fixed 10, passed as a positive amount, so this suit raises swim speed
                    // instead of lowering it.
                    black[2] = 10;
                    black[3] = Random.Range(5f, 12f);
                    // Experience bonus rolls from 2 to 5, and the random stat uses black[3].
                    black[4] = Random.Range(2f, 5f);

                    random[8] = Random.Range(0, 5);
                    LastPaidRemove();
                    lastPaid[8] = true;

                    for (int i = 0; i < suitEquiped.Length; i++)
                    {
                        suitEquiped[i] = false;
                    }
                    suitEquiped[8] = true;
                    equipStats.addStealth(black[0]);
                    equipStats.addPower(black[1]);
                    equipStats.SwimSpeed(black[2]);
                    equipStats.ExpIncrease(black[4]);
                    equipStats.randomStat(random[8], black[3]);
                    statsSave[8] = "* Adds " + black[0].ToString("N0") + " Stealth" + "\n" + "* Adds " + black[1].ToString("N0") + " Power" + "\n" + "* Increase Swim Speed " + black[2].ToString("N0") + "%" + "\n" + "* Adds " + black[4].ToString("N0") + "% to Experience gained" + "\n" + "* Adds " + black[3].ToString("N0") + " " + ranStats[random[8]];
                    stats.text = statsSave[8];
                    countGuns[num] += 1;
                }
            }
            if (countGuns[num] > 0)
            {
                RemoveSuits();
                foreach (GameObject g in equipedSymbol)
                {
                    g.SetActive(false);
                }
                equio.Play();
                equipedSymbol[num].SetActive(true);
                suitsTorsoChange[num].SetActive(true);
                suitsLeftBiChange[num].SetActive(true);
                suitsLeftArmChange[num].SetActive(true);
                suitsLeftLegChange[num].SetActive(true);
                suitsLeftQuadChange[num].SetActive(true);
                suitsRightBiChange[num].SetActive(true);
                suitsRightArmChange[num].SetActive(true);
                suitsRightLegChange[num].SetActive(true);
                suitsRightQuadChange[num].SetActive(true);
                LastPaidRemove();
                lastPaid[8] = true;

                for (int i = 0; i < suitEquiped.Length; i++)
                {
                    suitEquiped[i] = false;
                }
                suitEquiped[8] = true;
                equipStats.addStealth(black[0]);
                equipStats.addPower(black[1]);
                equipStats.SwimSpeed(black[2]);
                equipStats.ExpIncrease(black[4]);
                equipStats.randomStat(random[8], black[3]);
            }
        }
        // Slot 9 follows the same flow, with fixed sinking speed and speed below 100 feet.
        if (suitSelct[9])
        {
            if (countGuns[num] == 0)
            {
                GetCash();
                if (cash > gunCost[num])
                {
                    purchase.Play();
                    foreach (GameObject g in equipedSymbol)
                    {
                        g.SetActive(false);
                    }
                    equipedSymbol[num].SetActive(true);
                    cointTotal.ChangeTotal(-gunCost[num]);

                    RemoveSuits();
                    suitsTorsoChange[num].SetActive(true);
                    suitsLeftBiChange[num].SetActive(true);
                    suitsLeftArmChange[num].SetActive(true);
                    suitsLeftLegChange[num].SetActive(true);
                    suitsLeftQuadChange[num].SetActive(true);
                    suitsRightBiChange[num].SetActive(true);
                    suitsRightArmChange[num].SetActive(true);
                    suitsRightLegChange[num].SetActive(true);
                    suitsRightQuadChange[num].SetActive(true);
                    pur.text = "Purchased!";

                    rock[0] = Random.Range(5f, 12f);
                    rock[1] = Random.Range(5f, 12f);
                    // Fixed 20 for sinking speed, and again 20 at rock[4] for speed below 100
                    // feet.
                    rock[2] = 20;
                    rock[3] = Random.Range(5f, 12f);
                    rock[4] = 20;

                    random[9] = Random.Range(0, 5);
                    LastPaidRemove();
                    lastPaid[9] = true;

                    for (int i = 0; i < suitEquiped.Length; i++)
                    {
                        suitEquiped[i] = false;
                    }
                    suitEquiped[9] = true;
                    equipStats.addStealth(rock[0]);
                    equipStats.addLuck(rock[1]);
                    equipStats.SinkingSpeedIncrease(rock[2]);
                    equipStats.HundredFeetSpeedIncrease(rock[4]);
                    equipStats.randomStat(random[9], rock[3]);
                    statsSave[9] = "* Adds " + rock[0].ToString("N0") + " Stealth" + "\n" + "* Adds " + rock[1].ToString("N0") + " Luck" + "\n" + "* Increase Sinking Speed " + rock[2].ToString("N0") + "%" + "\n" + "* Swim Speed increased " + rock[4].ToString("N0") + "% below 100 feet" + "\n" + "* Adds " + rock[3].ToString("N0") + " " + ranStats[random[9]];
                    stats.text = statsSave[9];
                    countGuns[num] += 1;
                }
            }
            if (countGuns[num] > 0)
            {
                RemoveSuits();
                foreach (GameObject g in equipedSymbol)
                {
                    g.SetActive(false);
                }
                equio.Play();
                equipedSymbol[num].SetActive(true);
                suitsTorsoChange[num].SetActive(true);
                suitsLeftBiChange[num].SetActive(true);
                suitsLeftArmChange[num].SetActive(true);
                suitsLeftLegChange[num].SetActive(true);
                suitsLeftQuadChange[num].SetActive(true);
                suitsRightBiChange[num].SetActive(true);
                suitsRightArmChange[num].SetActive(true);
                suitsRightLegChange[num].SetActive(true);
                suitsRightQuadChange[num].SetActive(true);
                LastPaidRemove();
                lastPaid[9] = true;

                for (int i = 0; i < suitEquiped.Length; i++)
                {
                    suitEquiped[i] = false;
                }
                suitEquiped[9] = true;
                equipStats.addStealth(rock[0]);
                equipStats.addLuck(rock[1]);
                equipStats.SinkingSpeedIncrease(rock[2]);
                equipStats.HundredFeetSpeedIncrease(rock[4]);
                equipStats.randomStat(random[9], rock[3]);
            }
        }
        // This runs for a suit owned, other than slot 0. Example: a price of 200 with reduceCoin
        // 0.5 shows "Sell for $100.00".
        if (num > 0 && countGuns[num] > 0) re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
    }
    /// <summary>
    /// Sells the selected suit when owned. It refunds the price times reduceCoin, hides its body
    /// parts and, if it is the equipped suit, removes its bonuses and re-equips the default suit.
    /// </summary>
    public void reRoll()
    {
        if (countGuns[num] > 0)
        {
            sell.Play();
            // The refund is the price times reduceCoin, for example 300 × 0.5 = 150, the same
            // product the sell label shows.
            cointTotal.ChangeTotal(gunCost[num] * reduceCoin);
            suitsTorsoChange[num].SetActive(false);
            suitsLeftBiChange[num].SetActive(false);
            suitsLeftArmChange[num].SetActive(false);
            suitsLeftLegChange[num].SetActive(false);
            suitsLeftQuadChange[num].SetActive(false);
            suitsRightBiChange[num].SetActive(false);
            suitsRightArmChange[num].SetActive(false);
            suitsRightLegChange[num].SetActive(false);
            suitsRightQuadChange[num].SetActive(false);
            // Clearing ownership means the next purchase of this slot takes the purchase path
            // again, rolling new values and overwriting statsSave.
            countGuns[num] = 0;

            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
            re.text = "Don't own this suit";
            // Selling a suit that is not worn leaves the worn one on.
            if (!suitEquiped[num]) { return; }
            if (suitEquiped[0])
            {
            }
            // Subtracts the worn suit's bonuses based on suitEquiped rather than lastPaid.
            // lastPaid is cleared below so that the re-equip does not subtract the same bonuses
            // again.
            if (suitEquiped[1])
            {
                equipStats.addLuck(-marone[0]);
                equipStats.SwimSpeed(marone[1]);
                equipStats.SellIncrease(-marone[2]);
                equipStats.randomStat(random[1], -marone[3]);
                suitEquiped[1] = false;
            }
            if (suitEquiped[2])
            {
                equipStats.addStealth(-camo[0]);
                equipStats.SwimSpeed(camo[1]);
                equipStats.SeaweedStealth(-camo[2]);
                equipStats.randomStat(random[2], -camo[3]);
                suitEquiped[2] = false;
            }
            if (suitEquiped[3])
            {
                equipStats.addStealth(-ocean[0]);
                equipStats.addLuck(-ocean[1]);
                equipStats.SwimSpeed(ocean[2]);
                equipStats.OpenWaterStealth(-ocean[3]);
                equipStats.randomStat(random[3], -ocean[4]);
                suitEquiped[3] = false;
            }
            if (suitEquiped[4])
            {
                equipStats.addStealth(-reef[0]);
                equipStats.addLung(-reef[1]);
                equipStats.ReefStealth(-reef[2]);
                equipStats.randomStat(random[4], -reef[3]);
                suitEquiped[4] = false;
            }
            if (suitEquiped[5])
            {
                equipStats.addStealth(-ocean2[0]);
                equipStats.SurfaceSpeedIncrease(-ocean2[1]);
                equipStats.OpenWaterStealth(-ocean2[2]);
                equipStats.randomStat(random[5], -ocean2[3]);
                suitEquiped[5] = false;
            }
            if (suitEquiped[6])
            {
                equipStats.addStealth(-weed2[0]);
                equipStats.TwentyFeetSpeedIncrease(-weed2[1]);
                equipStats.SeaweedStealth(-weed2[2]);
                equipStats.randomStat(random[6], -weed2[3]);

                suitEquiped[6] = false;
            }
            if (suitEquiped[7])
            {
                equipStats.addStealth(-reef2[0]);
                equipStats.addLung(-reef2[1]);
                equipStats.ShellStealth(-reef2[2]);
                equipStats.regainAirShellFish(-reef2[4]);
                equipStats.randomStat(random[7], -reef2[3]);
                suitEquiped[7] = false;
            }
            if (suitEquiped[8])
            {
                equipStats.addStealth(-black[0]);
                equipStats.addPower(-black[1]);
                equipStats.SwimSpeed(-black[2]);
                equipStats.ExpIncrease(-black[4]);
                equipStats.randomStat(random[8], -black[3]);
                suitEquiped[8] = false;
            }
            if (suitEquiped[9])
            {
                equipStats.addStealth(-rock[0]);
                equipStats.addLuck(-rock[1]);
                equipStats.SinkingSpeedIncrease(-rock[2]);
                equipStats.HundredFeetSpeedIncrease(-rock[4]);
                equipStats.randomStat(random[9], -rock[3]);
                suitEquiped[9] = false;
            }
            // Switches the selection to slot 0. This also replaces the labels set above with the
            // default suit's texts.
            suitSelect1();
            // Without this, the LastPaidRemove inside suitPurchase would subtract the sold suit's
            // bonuses a second time.
            for (int i = 0; i < lastPaid.Length; i++)
            {
                lastPaid[i] = false;
            }
            // Slot 0 adds nothing, so the LastPaidRemove in the next call only clears this flag.
            lastPaid[0] = true;
            // Equips the default suit: its parts, its marker and suitEquiped[0].
            suitPurchase();
        }
    }
    /// <summary>
    /// Selects slot 0 and shows its fixed texts. Like every selector, it sets num, makes suitSelct
    /// one-hot and tints only this slot's sprite green. It equips nothing; suitPurchase does that.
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
        foreach (UISprite g in guns)
        {
            g.color = Color.white;
        }
        guns[num].color = Color.green;

        nameSuits.text = "Simple Wet Suit";
        flavour.text = "This is your stock standard spear fishing suit";
        stats.text = "* This suit has no mods";
        re.text = "Can't Sell Suit";
        pur.text = "Equip Wetsuit";
    }

    /// <summary>
    /// Selects slot 1. An unowned suit shows the roll ranges and the price, and an owned one shows
    /// its saved rolls and the sell price. The range text is written here by hand, apart from the
    /// Random.Range calls in suitPurchase, so a changed range must be edited in both places.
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
        foreach (UISprite g in guns)
        {
            g.color = Color.white;
        }
        guns[num].color = Color.green;
        // Both checks run, but for a non-negative count only one of them can match.
        if (countGuns[num] == 0)
        {
            re.text = "Don't own this suit";
            nameSuits.text = "Marone Wetsuit";
            flavour.text = "This Wetsuit has proven to be very lucky";
            stats.text = "* Adds 10-25 Luck" + "\n" + "* Swim Speed reduced by 2-7%" + "\n" + "* Increase fish sale price 5-50%" + "\n" + "* Adds 5-12 to random stat";
            // F2 gives two decimals, so a price of 150 shows as 150.00.
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
        }
        if (countGuns[num] > 0)
        {
            nameSuits.text = "Marone Wetsuit";
            flavour.text = "This Wetsuit has proven to be very lucky";
            // The sell offer is the same price times reduceCoin that reRoll refunds.
            re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
            // Rolled text set at purchase or restored by LoadWet.
            stats.text = statsSave[1];
            pur.text = "Equip Wetsuit";
        }
    }

    /// <summary>
    /// Selects slot 2, shown with the camo rolls from statsSave[2] once owned.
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
        foreach (UISprite g in guns)
        {
            g.color = Color.white;
        }
        guns[num].color = Color.green;
        if (countGuns[num] == 0)
        {
            re.text = "Don't own this suit";
            nameSuits.text = "Entry Camo Wetsuit";
            flavour.text = "Suit is good for taking cover among the seaweed";
            stats.text = "* Adds 10-25 Stealth" + "\n" + "* Swim Speed reduced by 2-4%" + "\n" + "* Increase Stealth 25% in seaweed" + "\n" + "* Adds 5-12 to random stat";
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
        }
        if (countGuns[num] > 0)
        {
            nameSuits.text = "Entry Camo Wetsuit";
            flavour.text = "Suit is good for taking cover among the seaweed";
            re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
            stats.text = statsSave[2];
            pur.text = "Equip Wetsuit";
        }
    }

    /// <summary>
    /// Selects slot 3. Its unowned text lists five bonus lines, matching the five values rolled for
    /// it.
    /// </summary>
    public void suitSelect4()
    {
        click.Play();
        num = 3;
        for (int i = 0; i < suitSelct.Length; i++)
        {
            suitSelct[i] = false;
        }
        suitSelct[num] = true;
        foreach (UISprite g in guns)
        {
            g.color = Color.white;
        }
        guns[num].color = Color.green;
        if (countGuns[num] == 0)
        {
            re.text = "Don't own this suit";
            nameSuits.text = "Simple Ocean Wetsuit";
            flavour.text = "Suit is ideal for an open water aproach";
            stats.text = "* Adds 5-12 Stealth" + "\n" + "* Adds 5-12 luck" + "\n" + "* Swim Speed reduced by 2-4%" + "\n" + "* Increase Stealth 10% in open waters" + "\n" + "* Adds 5-12 to random stat";
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
        }
        if (countGuns[num] > 0)
        {
            nameSuits.text = "Simple Ocean Wetsuit";
            flavour.text = "Suit is ideal for an open water aproach";
            re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
            stats.text = statsSave[3];
            pur.text = "Equip Wetsuit";
        }
    }

    /// <summary>
    /// Selects slot 4. Once owned, the shown text is the purchase-time text in statsSave[4].
    /// </summary>
    public void suitSelect5()
    {
        click.Play();
        num = 4;
        for (int i = 0; i < suitSelct.Length; i++)
        {
            suitSelct[i] = false;
        }
        suitSelct[num] = true;
        foreach (UISprite g in guns)
        {
            g.color = Color.white;
        }
        guns[num].color = Color.green;
        if (countGuns[num] == 0)
        {
            re.text = "Don't own this suit";
            nameSuits.text = "Reef Wetsuit";
            flavour.text = "Suit is handy for scenic dives over reef terrain";
            stats.text = "* Adds 5-12 Stealth" + "\n" + "* Adds 5-12 Lung Capacity" + "\n" + "* Increase Stealth 30% near reefs" + "\n" + "* Adds 5-12 to random stat";
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
        }
        if (countGuns[num] > 0)
        {
            nameSuits.text = "Reef Wetsuit";
            flavour.text = "Suit is handy for scenic dives over reef terrain";
            re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
            stats.text = statsSave[4];
            pur.text = "Equip Wetsuit";
        }
    }

    /// <summary>
    /// Selects slot 5. The unowned text states the fixed surface speed and stealth amounts that
    /// suitPurchase sets.
    /// </summary>
    public void suitSelect6()
    {
        click.Play();
        num = 5;
        for (int i = 0; i < suitSelct.Length; i++)
        {
            suitSelct[i] = false;
        }
        suitSelct[num] = true;
        foreach (UISprite g in guns)
        {
            g.color = Color.white;
        }
        guns[num].color = Color.green;
        if (countGuns[num] == 0)
        {
            re.text = "Don't own this suit";
            nameSuits.text = "Open Ocean Suit";
            flavour.text = "Suit is best for blue water diving";
            stats.text = "* Adds 10-25 Stealth" + "\n" + "* Surface Speed increased by 20%" + "  " + "\n" + "* Increase Stealth 15% in open waters" + "\n" + "* Adds 5-12 to random stat";
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
        }
        if (countGuns[num] > 0)
        {
            nameSuits.text = "Open Ocean Suit";
            flavour.text = "Suit is best for blue water diving";
            re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
            stats.text = statsSave[5];
            pur.text = "Equip Wetsuit";
        }
    }

    /// <summary>
    /// Selects slot 6. Its rolled text is saved in statsSave[6].
    /// </summary>
    public void suitSelect7()
    {
        click.Play();
        num = 6;
        for (int i = 0; i < suitSelct.Length; i++)
        {
            suitSelct[i] = false;
        }
        suitSelct[num] = true;
        foreach (UISprite g in guns)
        {
            g.color = Color.white;
        }
        guns[num].color = Color.green;
        if (countGuns[num] == 0)
        {
            re.text = "Don't own this suit";
            nameSuits.text = "Sea Weed Suit";
            flavour.text = "Amazing for diving around ledges and weed lines";
            stats.text = "* Adds 10-25 Stealth" + "\n" + "* Swim Speed increased 10% below 20 feet " + "\n" + "* Increase Stealth 50% in seaweed" + "\n" + "* Adds 5-12 to random stat";
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
        }
        if (countGuns[num] > 0)
        {
            nameSuits.text = "Sea Weed Suit";
            flavour.text = "Amazing for diving around ledges and weed lines";
            re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
            stats.text = statsSave[6];
            pur.text = "Equip Wetsuit";
        }
    }

    /// <summary>
    /// Selects slot 7. Its unowned text lists the air regain as well as the stealth and lung rolls.
    /// </summary>
    public void suitSelect8()
    {
        click.Play();
        num = 7;
        for (int i = 0; i < suitSelct.Length; i++)
        {
            suitSelct[i] = false;
        }
        suitSelct[num] = true;
        foreach (UISprite g in guns)
        {
            g.color = Color.white;
        }
        guns[num].color = Color.green;
        if (countGuns[num] == 0)
        {
            re.text = "Don't own this suit";
            nameSuits.text = "Advanced Reef Suit";
            flavour.text = "Great suit for gathering lots of shellfish";
            stats.text = "* Adds 5-12 Stealth" + "\n" + "* Adds 5-12 Lung Capacity" + "\n" + "* Increase Stealth 30% near shellfish" + "\n" + "* Regain 1.2 Air apon picking up shellfish " + "\n" + "* Adds 5-12 to random stat";
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
        }
        if (countGuns[num] > 0)
        {
            nameSuits.text = "Advanced Reef Suit";
            flavour.text = "Great suit for gathering lots of shellfish";
            re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
            stats.text = statsSave[7];
            pur.text = "Equip Wetsuit";
        }
    }

    /// <summary>
    /// Selects slot 8. Its unowned text lists the 2 to 5 experience range that suitPurchase rolls.
    /// </summary>
    public void suitSelect9()
    {
        click.Play();
        num = 8;
        for (int i = 0; i < suitSelct.Length; i++)
        {
            suitSelct[i] = false;
        }
        suitSelct[num] = true;
        foreach (UISprite g in guns)
        {
            g.color = Color.white;
        }
        guns[num].color = Color.green;
        if (countGuns[num] == 0)
        {
            re.text = "Don't own this suit";
            nameSuits.text = "Open Cell Wetsuit";
            flavour.text = "Very little drag with this suit";
            stats.text = "* Adds 5-12 Stealth" + "\n" + "* Adds 5-12 Power" + "\n" + "* Increase Swim Speed 10%" + "\n" + "* Adds 2-5% to Experience gained" + "\n" + "* Adds 5-12 to random stat";
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
        }
        if (countGuns[num] > 0)
        {
            nameSuits.text = "Open Cell Wetsuit";
            flavour.text = "Very little drag with this suit";
            re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
            stats.text = statsSave[8];
            pur.text = "Equip Wetsuit";
        }
    }

    /// <summary>
    /// Selects slot 9, the last slot, so all ten per-slot arrays need ten entries.
    /// </summary>
    public void suitSelect10()
    {
        click.Play();
        num = 9;
        for (int i = 0; i < suitSelct.Length; i++)
        {
            suitSelct[i] = false;
        }
        suitSelct[num] = true;
        foreach (UISprite g in guns)
        {
            g.color = Color.white;
        }
        guns[num].color = Color.green;
        if (countGuns[num] == 0)
        {
            re.text = "Don't own this suit";
            nameSuits.text = "Rock Camo Suit";
            flavour.text = "Suit used when diving to great depths";
            stats.text = "* Adds 5-12 Stealth" + "\n" + "* Adds 5-12 Luck" + "\n" + "* Increase Sinking Speed 20%" + "\n" + "* Swim Speed increased 20% below 100 feet" + "\n" + "* Adds 5-12 to random stat";
            pur.text = "Purchase for $" + gunCost[num].ToString("F2");
        }
        if (countGuns[num] > 0)
        {
            nameSuits.text = "Rock Camo Suit";
            flavour.text = "Suit used when diving to great depths";
            re.text = "Sell for $" + (gunCost[num] * reduceCoin).ToString("F2");
            stats.text = statsSave[9];
            pur.text = "Equip Wetsuit";
        }
    }

    /// <summary>
    /// Writes every bonus value, random index, ownership count, stats text and both flag arrays to
    /// PlayerPrefs, under a prefix plus the index, such as maroneWet0 to maroneWet3. Loop bounds
    /// match each array's length, four or five, and LoadWet reads the same keys with the same
    /// bounds.
    /// </summary>
    public void SaveWet()
    {
        for (int i = 0; i < 4; i++)
        {
            PlayerPrefs.SetFloat("maroneWet" + i.ToString(), marone[i]);
        }
        for (int i = 0; i < 4; i++)
        {
            PlayerPrefs.SetFloat("camoWet" + i.ToString(), camo[i]);
        }
        for (int i = 0; i < 5; i++)
        {
            PlayerPrefs.SetFloat("oceanWet" + i.ToString(), ocean[i]);
        }

        for (int i = 0; i < 4; i++)
        {
            PlayerPrefs.SetFloat("reefWet" + i.ToString(), reef[i]);
        }
        for (int i = 0; i < 4; i++)
        {
            PlayerPrefs.SetFloat("ocean2Wet" + i.ToString(), ocean2[i]);
        }

        for (int i = 0; i < 4; i++)
        {
            PlayerPrefs.SetFloat("weed2Wet" + i.ToString(), weed2[i]);
        }
        for (int i = 0; i < 5; i++)
        {
            PlayerPrefs.SetFloat("reef2Wet" + i.ToString(), reef2[i]);
        }
        for (int i = 0; i < 5; i++)
        {
            PlayerPrefs.SetFloat("blackWet" + i.ToString(), black[i]);
        }
        for (int i = 0; i < 5; i++)
        {
            PlayerPrefs.SetFloat("rockWet" + i.ToString(), rock[i]);
        }
        // random, countGuns and statsSave are all written for slots 0 to 9, so each needs at least
        // ten entries.
        for (int i = 0; i < 10; i++)
        {
            PlayerPrefs.SetInt("randomWet" + i.ToString(), random[i]);
        }

        for (int i = 0; i < 10; i++)
        {
            PlayerPrefs.SetInt("countGunsWet" + i.ToString(), countGuns[i]);
        }
        for (int i = 0; i < 10; i++)
        {
            PlayerPrefs.SetString("statsSaveWet" + i.ToString(), statsSave[i]);
        }
        // Each bool is stored as 1 or 0 through okay, and through okay2 below.
        for (int i = 0; i < 10; i++)
        {
            if (lastPaid[i])
            {
                okay[i] = 1;
            }
            if (!lastPaid[i])
            {
                okay[i] = 0;
            }
            PlayerPrefs.SetInt("lastPaidWet" + i.ToString(), okay[i]);
        }
        for (int i = 0; i < 10; i++)
        {
            if (suitEquiped[i])
            {
                okay2[i] = 1;
            }
            if (!suitEquiped[i])
            {
                okay2[i] = 0;
            }
            PlayerPrefs.SetInt("suitEquipedWet" + i.ToString(), okay2[i]);
        }
    }
    /// <summary>
    /// Reads back what SaveWet wrote. A missing key returns the PlayerPrefs default, 0 or an empty
    /// string, so an empty save leaves every suit unowned and unequipped and calls nothing. Bonus
    /// values, random indices, ownership and lastPaid are loaded before the equip loop because
    /// suitPurchase reads all of them.
    /// </summary>
    public void LoadWet()
    {
        for (int i = 0; i < 4; i++)
        {
            marone[i] = PlayerPrefs.GetFloat("maroneWet" + i.ToString());
        }
        for (int i = 0; i < 4; i++)
        {
            camo[i] = PlayerPrefs.GetFloat("camoWet" + i.ToString());
        }
        for (int i = 0; i < 5; i++)
        {
            ocean[i] = PlayerPrefs.GetFloat("oceanWet" + i.ToString());
        }
        for (int i = 0; i < 4; i++)
        {
            reef[i] = PlayerPrefs.GetFloat("reefWet" + i.ToString());
        }
        for (int i = 0; i < 4; i++)
        {
            ocean2[i] = PlayerPrefs.GetFloat("ocean2Wet" + i.ToString());
        }
        for (int i = 0; i < 4; i++)
        {
            weed2[i] = PlayerPrefs.GetFloat("weed2Wet" + i.ToString());
        }
        for (int i = 0; i < 5; i++)
        {
            reef2[i] = PlayerPrefs.GetFloat("reef2Wet" + i.ToString());
        }
        for (int i = 0; i < 5; i++)
        {
            black[i] = PlayerPrefs.GetFloat("blackWet" + i.ToString());
        }
        for (int i = 0; i < 5; i++)
        {
            rock[i] = PlayerPrefs.GetFloat("rockWet" + i.ToString());
        }
        for (int i = 0; i < 10; i++)
        {
            random[i] = PlayerPrefs.GetInt("randomWet" + i.ToString());
        }


        for (int i = 0; i < 10; i++)
        {
            countGuns[i] = PlayerPrefs.GetInt("countGunsWet" + i.ToString());
        }
        for (int i = 0; i < 10; i++)
        {
            statsSave[i] = PlayerPrefs.GetString("statsSaveWet" + i.ToString());
        }
        // lastPaid is restored before any equip, so the LastPaidRemove inside suitPurchase
        // subtracts the bonuses flagged at save time before adding the loaded suit's.
        for (int i = 0; i < 10; i++)
        {
            okay[i] = PlayerPrefs.GetInt("lastPaidWet" + i.ToString());
            if (okay[i] == 1)
            {
                lastPaid[i] = true;
            }
            if (okay[i] == 0)
            {
                lastPaid[i] = false;
            }
        }
        // For each slot saved as equipped, the selection is forced to that slot and suitPurchase
        // runs. With ownership already loaded above 0, it takes the equip path and re-adds the
        // saved rolls without charging. Slot 0 uses its own branch. The labels and sprite tints
        // are left unchanged.
        for (int i = 0; i < 10; i++)
        {
            okay2[i] = PlayerPrefs.GetInt("suitEquipedWet" + i.ToString());
            if (okay2[i] == 1)
            {
                suitEquiped[i] = true;
                suitSelct[i] = true;
                // num must be set before the call, because suitPurchase indexes the part arrays
                // and countGuns with it.
                num = i;
                suitPurchase();
            }
            // Once the loop ends, clearing both flags here leaves only the saved equipped slot
            // selected, provided at most one slot was saved as equipped.
            if (okay2[i] == 0)
            {
                suitEquiped[i] = false;
                suitSelct[i] = false;
            }
        }
    }

    /// <summary>
    /// Hides all nine body-part objects of every slot. Callers then activate only slot num's parts,
    /// so one suit is visible. Every entry of all nine arrays must be assigned, since each one is
    /// deactivated.
    /// </summary>
    public void RemoveSuits()
    {
        foreach (GameObject g in suitsTorsoChange)
        {
            g.SetActive(false);
        }
        foreach (GameObject g in suitsLeftBiChange)
        {
            g.SetActive(false);
        }
        foreach (GameObject g in suitsLeftArmChange)
        {
            g.SetActive(false);
        }
        foreach (GameObject g in suitsLeftLegChange)
        {
            g.SetActive(false);
        }
        foreach (GameObject g in suitsLeftQuadChange)
        {
            g.SetActive(false);
        }
        foreach (GameObject g in suitsRightBiChange)
        {
            g.SetActive(false);
        }
        foreach (GameObject g in suitsRightArmChange)
        {
            g.SetActive(false);
        }
        foreach (GameObject g in suitsRightLegChange)
        {
            g.SetActive(false);
        }
        foreach (GameObject g in suitsRightQuadChange)
        {
            g.SetActive(false);
        }
    }

    /// <summary>
    /// Puts the default suit back on. suitSelect1 selects slot 0 and resets the labels, then
    /// suitPurchase removes the bonuses flagged in lastPaid and equips slot 0. Owned suits stay
    /// owned, since countGuns is not touched.
    /// </summary>
    public void Respec()
    {
        suitSelect1();
        suitPurchase();
    }
}
