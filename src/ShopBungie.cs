/*
 * Runs a shop panel for four bungie slots. Slot 0 is the stock bungie, and slots 1 to 3 are bought
 * with coins from CoinTotal. A suitSelect method picks a slot by setting num and suitSelct.
 * suitPurchase then buys that slot if it is unowned and affordable, rolling its bonuses, and
 * equips it once owned. Bonuses are added to EquipStats, and lastPaid marks the slot whose bonuses
 * are applied so LastPaidRemove can subtract them before another slot is applied. reRoll sells a
 * slot and falls back to the stock one, and SaveBungie and LoadBungie keep rolls, ownership and
 * flags in PlayerPrefs.
 */
using System;
using UnityEngine;

public class ShopBungie : MonoBehaviour
{
    /// <summary>
    /// Suffixes of the random mod line, indexed by the rolled mod 0 to 5 in step with ranStats1.
    /// </summary>
    private string[] ranStats = new string[]
	{
		"% faster",
		"% faster",
		"% faster",
		"% faster",
		"% faster",
		"% faster"
	};
	/// <summary>
	/// Mod names for the random mod roll; random[k] picks one entry here and the same entry of
	/// ranStats when statsSave[k] is built.
	/// </summary>
	private string[] ranStats1 = new string[]
	{
		" Marlin fatiuge ",
		" Tuna fatiuge ",
		" Snapper & Kingfish fatiuge ",
		" Sharks fatiuge ",
		" Reef fish fatiuge ",
		" Deep water fish fatiuge "
	};

	public EquipStats equipStats;

	public float cash;

	public int num;

    /// <summary>
    /// Rolled mod index per slot, from Random.Range(0, 6), so always 0 to 5, which keeps it inside
    /// both six-entry text arrays; entry k belongs to slot k.
    /// </summary>
    private int[] random = new int[4];

    /// <summary>
    /// Scratch 0/1 copies of lastPaid and suitEquiped, needed because these flags are stored in
    /// PlayerPrefs as ints.
    /// </summary>
    public int[] okay = new int[4];
    public int[] okay2 = new int[4];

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

	/// <summary>
	/// Purchase and sell button panels; each suitSelect method shows the bungie pair and hides the
	/// belt and Boi pairs.
	/// </summary>
	public GameObject purchaseBungie;

	public GameObject purchaseBelt;

	public GameObject purchaseBoi;

	public GameObject sellBungie;

	public GameObject sellBelt;

	public GameObject sellBoi;

	public float reduceCoin;

	public GameObject[] equipedSymbol;

	/// <summary>
	/// Built stats text per slot, written on purchase and shown again when an owned slot is
	/// selected.
	/// </summary>
	public string[] statsSave;

	public CoinTotal cointTotal;

	/// <summary>
	/// Selection flag per slot; each suitSelect method clears all entries and sets only the chosen
	/// one, and suitPurchase acts on whichever entries are true.
	/// </summary>
	public bool[] suitSelct;

	/// <summary>
	/// Ownership count per slot: 0 means not owned, buying raises it to 1 and selling resets it to
	/// 0.
	/// </summary>
	public int[] countGuns;

	/// <summary>
	/// Per-slot sprites; selecting slot 1 to 3 turns its sprite green and the rest white.
	/// </summary>
	public UISprite[] guns;

	/// <summary>
	/// Price per slot, indexed by num; charged in full on purchase and scaled by reduceCoin on
	/// sale.
	/// </summary>
	public float[] gunCost;

    /// <summary>
    /// Rolled bonuses of slots 1, 2 and 3: index 0 is stretch, 1 the Improved Control amount, 2 the
    /// random mod amount. The same values are added on equip and subtracted on removal, so they
    /// must not change while that slot's bonuses are applied.
    /// </summary>
    float[] one = new float[3];
    float[] two = new float[3];
    float[] three = new float[3];

    /// <summary>
    /// lastPaid marks the slot whose bonuses are currently added to EquipStats; suitEquiped marks
    /// the slot worn. suitPurchase clears each array before setting one entry.
    /// </summary>
    public bool[] lastPaid = new bool[4];
    public bool[] suitEquiped = new bool[4];

    /// <summary>
    /// Finds CoinTotal and EquipStats by object name, so objects named CoinT and UI Root must exist
    /// when the shop starts, then shows the stock bungie's text.
    /// </summary>
    void Start()
    {
        cointTotal = GameObject.Find("CoinT").GetComponent<CoinTotal>();
        this.equipStats = GameObject.Find("UI Root").GetComponent<EquipStats>();

        this.nameGlove.text = "Simple bungie";
        this.flavour.text = "This is your stock standard bungie.";
        this.stats.text = "- this bungie have no mods";
        this.re.text = "Can't sell bungie";
        this.pur.text = "Equip bungie";
    }
    /// <summary>
    /// Copies the current coin total into cash; suitPurchase calls it right before each price
    /// check.
    /// </summary>
    public void GetCash()
    {
        this.cash = this.cointTotal.coinTot;
    }
    /// <summary>
    /// Subtracts the bonuses of whichever slot lastPaid marks and clears those marks, undoing what
    /// the last equip added. Callers set the new slot's lastPaid flag right after this call.
    /// </summary>
    public void LastPaidRemove()
    {
        // Slot 0 adds no bonuses, so its flag is only cleared.
        if (this.lastPaid[0])
        {
            this.lastPaid[0] = false;
        }
        if (this.lastPaid[1])
        {
            this.equipStats.addStretch(-this.one[0]);
            this.equipStats.addImprovedControl(-this.one[1]);
            this.equipStats.RandomBungie(this.random[1], -this.one[2]);
            this.lastPaid[1] = false;
        }
        if (this.lastPaid[2])
        {
            this.equipStats.addStretch(-this.two[0]);
            this.equipStats.addImprovedControl(-this.two[1]);
            this.equipStats.RandomBungie(this.random[2], -this.two[2]);
            this.lastPaid[2] = false;
        }
        if (this.lastPaid[3])
        {
            this.equipStats.addStretch(-this.three[0]);
            this.equipStats.addImprovedControl(-this.three[1]);
            this.equipStats.RandomBungie(this.random[3], -this.three[2]);
            this.lastPaid[3] = false;
        }
    }
    /// <summary>
    /// Buys and/or equips the slot flagged in suitSelct, using num as the index into countGuns,
    /// gunCost and equipedSymbol.
    /// </summary>
    public void suitPurchase()
    {
		// The stock slot only hides every equipped marker and, when owned, becomes the applied
		// slot without adding any stats.
		if (this.suitSelct[0])
		{
			GameObject[] array = this.equipedSymbol;
			for (int i = 0; i < array.Length; i++)
			{
				GameObject symbol = array[i];
				symbol.SetActive(false);
			}
			// countGuns[0] is never raised by buying, so equipping stock here depends on the value
			// it got from the inspector or LoadBungie.
			if (this.countGuns[this.num] > 0)
			{
				this.LastPaidRemove();
				this.lastPaid[0] = true;
				for (int j = 0; j < this.suitEquiped.Length; j++)
				{
					this.suitEquiped[j] = false;
				}
				this.suitEquiped[0] = true;
			}
		}
		if (this.suitSelct[1])
		{
			// Slots 1 to 3 share one pattern: buy if unowned, then the owned block below runs in
			// the same call and equips it.
			if (this.countGuns[this.num] == 0)
			{
				this.GetCash();
				// Cash must be strictly greater than the price: with 150 coins a bungie costing
				// 150 is not bought. If the check fails nothing changes, and countGuns stays 0, so
				// the equip block is skipped too.
				bool flag2 = this.cash > this.gunCost[this.num];
				if (flag2)
				{
					this.purchase.Play();
					GameObject[] array = this.equipedSymbol;
					for (int i = 0; i < array.Length; i++)
					{
						GameObject symbol = array[i];
						symbol.SetActive(false);
					}
					// Slot num lights marker num - 1, so equipedSymbol holds one marker per
					// buyable slot.
					this.equipedSymbol[this.num - 1].SetActive(true);
					this.cointTotal.ChangeTotal(-this.gunCost[this.num]);
					this.pur.text = "Purchased!";
					this.one[0] = 1f;
					// Random.Range with floats can return either bound, so control lands in 10 to
					// 25 and the mod amount in 10 to 35; the int overload excludes 6, giving a mod
					// index 0 to 5.
					this.one[1] = UnityEngine.Random.Range(10f, 25f);
					this.one[2] = UnityEngine.Random.Range(10f, 35f);
					this.random[1] = UnityEngine.Random.Range(0, 6);
					this.equipStats.addStretch(this.one[0]);
					this.equipStats.addImprovedControl(this.one[1]);
					this.equipStats.RandomBungie(this.random[1], this.one[2]);
					// The new bonuses are already added at this point, so this call removes only
					// the previously applied slot; lastPaid[1] then records the new one.
					this.LastPaidRemove();
					this.lastPaid[1] = true;
					for (int j = 0; j < this.suitEquiped.Length; j++)
					{
						this.suitEquiped[j] = false;
					}
					this.suitEquiped[1] = true;
					// Example: control 17.4, mod index 1 and mod amount 22.6 format with N0 as 17
					// and 23, giving the last line "* Tuna fatiuge 23% faster".
					this.statsSave[1] = string.Concat(new string[]
					{
						"* Adds +1 Stretch\n * Adds ",
						this.one[1].ToString("N0"),
						"kg to Improved Control Skill\n*",
						this.ranStats1[this.random[1]],
						this.one[2].ToString("N0"),
						string.Empty,
						this.ranStats[this.random[1]]
					});
					this.stats.text = this.statsSave[1];
					// Marking the slot owned makes the next block run in this same call.
					this.countGuns[this.num]++;
				}
			}
			// After a fresh purchase this block removes the just-added bonuses through
			// LastPaidRemove, since lastPaid[1] is now set, and adds them again, so they end up
			// applied once. For a slot already owned, it swaps the previous slot's bonuses for
			// these.
			if (this.countGuns[this.num] > 0)
			{
				this.equio.Play();
				GameObject[] array = this.equipedSymbol;
				for (int i = 0; i < array.Length; i++)
				{
					GameObject symbol = array[i];
					symbol.SetActive(false);
				}
				this.equipedSymbol[this.num - 1].SetActive(true);
				this.LastPaidRemove();
				this.lastPaid[1] = true;
				for (int j = 0; j < this.suitEquiped.Length; j++)
				{
					this.suitEquiped[j] = false;
				}
				this.suitEquiped[1] = true;
				this.equipStats.addStretch(this.one[0]);
				this.equipStats.addImprovedControl(this.one[1]);
				this.equipStats.RandomBungie(this.random[1], this.one[2]);
				this.nameGlove.text = "1m Bungie";
				this.flavour.text = "Cheap bungie doesn't have much give";
			}
		}
		// Same steps as slot 1, with stretch 2 and control rolled in 25 to 50.
		if (this.suitSelct[2])
		{
			if (this.countGuns[this.num] == 0)
			{
				this.GetCash();
				bool flag2 = this.cash > this.gunCost[this.num];
				if (flag2)
				{
					this.purchase.Play();
					GameObject[] array = this.equipedSymbol;
					for (int i = 0; i < array.Length; i++)
					{
						GameObject symbol = array[i];
						symbol.SetActive(false);
					}
					this.equipedSymbol[this.num - 1].SetActive(true);
					this.cointTotal.ChangeTotal(-this.gunCost[this.num]);
					this.pur.text = "Purchased!";
					this.two[0] = 2f;
					this.two[1] = UnityEngine.Random.Range(25f, 50f);
					this.two[2] = UnityEngine.Random.Range(10f, 35f);
					this.random[2] = UnityEngine.Random.Range(0, 6);
					this.equipStats.addStretch(this.two[0]);
					this.equipStats.addImprovedControl(this.two[1]);
					this.equipStats.RandomBungie(this.random[2], this.two[2]);
					this.LastPaidRemove();
					this.lastPaid[2] = true;
					for (int j = 0; j < this.suitEquiped.Length; j++)
					{
						this.suitEquiped[j] = false;
					}
					this.suitEquiped[2] = true;
					this.statsSave[2] = string.Concat(new string[]
					{
						"* Adds +2 Stretch\n * Adds ",
						this.two[1].ToString("N0"),
						"kg to Improved Control Skill\n*",
						this.ranStats1[this.random[2]],
						this.two[2].ToString("N0"),
						string.Empty,
						this.ranStats[this.random[2]]
					});
					this.stats.text = this.statsSave[2];
					this.countGuns[this.num]++;
				}
			}
			if (this.countGuns[this.num] > 0)
			{
				this.equio.Play();
				GameObject[] array = this.equipedSymbol;
				for (int i = 0; i < array.Length; i++)
				{
					GameObject symbol = array[i];
					symbol.SetActive(false);
				}
				this.equipedSymbol[this.num - 1].SetActive(true);
				this.LastPaidRemove();
				this.lastPaid[2] = true;
				for (int j = 0; j < this.suitEquiped.Length; j++)
				{
					this.suitEquiped[j] = false;
				}
				this.suitEquiped[2] = true;
				this.equipStats.addStretch(this.two[0]);
				this.equipStats.addImprovedControl(this.two[1]);
				this.equipStats.RandomBungie(this.random[2], this.two[2]);
				this.nameGlove.text = "2m Bungie";
				this.flavour.text = "Every diver needs a good bungie";
			}
		}
		// Same steps as slot 1, with stretch 3 and control rolled in 50 to 100.
		if (this.suitSelct[3])
		{
			if (this.countGuns[this.num] == 0)
			{
				this.GetCash();
				bool flag2 = this.cash > this.gunCost[this.num];
				if (flag2)
				{
					this.purchase.Play();
					GameObject[] array = this.equipedSymbol;
					for (int i = 0; i < array.Length; i++)
					{
						GameObject symbol = array[i];
						symbol.SetActive(false);
					}
					this.equipedSymbol[this.num - 1].SetActive(true);
					this.cointTotal.ChangeTotal(-this.gunCost[this.num]);
					this.pur.text = "Purchased!";
					this.three[0] = 3f;
					this.three[1] = UnityEngine.Random.Range(50f, 100f);
					this.three[2] = UnityEngine.Random.Range(10f, 35f);
					this.random[3] = UnityEngine.Random.Range(0, 6);
					this.equipStats.addStretch(this.three[0]);
					this.equipStats.addImprovedControl(this.three[1]);
					this.equipStats.RandomBungie(this.random[3], this.three[2]);
					this.LastPaidRemove();
					this.lastPaid[3] = true;
					for (int j = 0; j < this.suitEquiped.Length; j++)
					{
						this.suitEquiped[j] = false;
					}
					this.suitEquiped[3] = true;
					this.statsSave[3] = string.Concat(new string[]
					{
						"* Adds +3 Stretch\n * Adds ",
						this.three[1].ToString("N0"),
						"kg to Improved Control Skill\n*",
						this.ranStats1[this.random[3]],
						this.three[2].ToString("N0"),
						string.Empty,
						this.ranStats[this.random[3]]
					});
					this.stats.text = this.statsSave[3];
					this.countGuns[this.num]++;
				}
			}
			if (this.countGuns[this.num] > 0)
			{
				this.equio.Play();
				GameObject[] array = this.equipedSymbol;
				for (int i = 0; i < array.Length; i++)
				{
					GameObject symbol = array[i];
					symbol.SetActive(false);
				}
				this.equipedSymbol[this.num - 1].SetActive(true);
				this.LastPaidRemove();
				this.lastPaid[3] = true;
				for (int j = 0; j < this.suitEquiped.Length; j++)
				{
					this.suitEquiped[j] = false;
				}
				this.suitEquiped[3] = true;
				this.equipStats.addStretch(this.three[0]);
				this.equipStats.addImprovedControl(this.three[1]);
				this.equipStats.RandomBungie(this.random[3], this.three[2]);
				this.nameGlove.text = "3m Bungie";
				this.flavour.text = "Necessity for big game!";
			}
		}
		// The sell price of a bungie owned, other than the stock one, is the cost scaled by
		// reduceCoin. For example, a cost of 200 with reduceCoin 0.5 shows "Sell for $100.00".
		if (this.num > 0 && this.countGuns[this.num] > 0) this.re.text = "Sell for $" + (this.gunCost[this.num] * this.reduceCoin).ToString("F2");
    }
    /// <summary>
    /// Sells the selected bungie, other than the stock one. It refunds gunCost times reduceCoin
    /// and, if it is equipped, takes back its stats and falls back to the stock bungie.
    /// </summary>
    public void reRoll()
    {
        if (this.num > 0 && this.countGuns[this.num] > 0)
        {
            this.cointTotal.ChangeTotal(this.gunCost[this.num] * this.reduceCoin);
            this.countGuns[this.num] = 0;
            this.pur.text = "Purchase for $" + this.gunCost[this.num].ToString("F2");
            this.re.text = "Don't own";
            // Selling a bungie that is not worn leaves the worn one on.
            if (!this.suitEquiped[this.num]) { return; }
            // suitPurchase leaves only one suitEquiped entry true, and the check above makes it
            // the sold slot, so only that slot's bonuses are subtracted here.
            if (this.suitEquiped[1])
            {
                this.sell.Play();
                this.suitEquiped[1] = true;
                this.equipStats.addStretch(-this.one[0]);
                this.equipStats.addImprovedControl(-this.one[1]);
                this.equipStats.RandomBungie(this.random[1], -this.one[2]);
                this.suitEquiped[1] = false;
            }
            if (this.suitEquiped[2])
            {
                this.sell.Play();
                this.suitEquiped[2] = true;
                this.equipStats.addStretch(-this.two[0]);
                this.equipStats.addImprovedControl(-this.two[1]);
                this.equipStats.RandomBungie(this.random[2], -this.two[2]);
                this.suitEquiped[2] = false;
            }
            if (this.suitEquiped[3])
            {
                this.sell.Play();
                this.suitEquiped[3] = true;
                this.equipStats.addStretch(-this.three[0]);
                this.equipStats.addImprovedControl(-this.three[1]);
                this.equipStats.RandomBungie(this.random[3], -this.three[2]);
                this.suitEquiped[3] = false;
            }
            // Reselects the stock slot, which sets num to 0 and blanks the labels.
            this.suitSelect1();
            // Clearing lastPaid first keeps the LastPaidRemove inside suitPurchase from
            // subtracting the sold slot's bonuses a second time; lastPaid[0] then marks the stock
            // slot as applied.
            for (int i = 0; i < this.lastPaid.Length; i++)
            {
                this.lastPaid[i] = false;
            }
            this.lastPaid[0] = true;
            // Equips the stock slot if countGuns[0] is above 0; otherwise it only hides the
            // markers.
            this.suitPurchase();
        }
    }
    /// <summary>
    /// Selects the stock slot: resets all highlights and shows dashes in every label, with no
    /// ownership or price text.
    /// </summary>
    public void suitSelect1()
    {
        this.click.Play();
        this.num = 0;
        for (int i = 0; i < this.suitSelct.Length; i++)
        {
            this.suitSelct[i] = false;
        }
        this.suitSelct[this.num] = true;
        this.purchaseBungie.SetActive(true);
        this.purchaseBoi.SetActive(false);
        this.purchaseBelt.SetActive(false);
        this.sellBungie.SetActive(true);
        this.sellBoi.SetActive(false);
        this.sellBelt.SetActive(false);
        UISprite[] array = this.guns;
        for (int i = 0; i < array.Length; i++)
        {
            UISprite uiSprite = array[i];
            uiSprite.color = Color.white;
        }
        this.re.text = "-----";
        this.nameGlove.text = "-----";
        this.flavour.text = "-----";
        this.stats.text = "-----";
        this.pur.text = "-----";
    }
    /// <summary>
    /// Selects slot 1, highlights its sprite and shows either the purchase offer with the roll
    /// ranges or the saved rolls with the sell price. suitSelect3 and suitSelect4 do the same for
    /// slots 2 and 3.
    /// </summary>
    public void suitSelect2()
    {
        this.click.Play();
        this.num = 1;
        for (int i = 0; i < this.suitSelct.Length; i++)
        {
            this.suitSelct[i] = false;
        }
        this.suitSelct[this.num] = true;
        this.purchaseBungie.SetActive(true);
        this.purchaseBoi.SetActive(false);
        this.purchaseBelt.SetActive(false);
        this.sellBungie.SetActive(true);
        this.sellBoi.SetActive(false);
        this.sellBelt.SetActive(false);
        UISprite[] array = this.guns;
        for (int i = 0; i < array.Length; i++)
        {
            UISprite uiSprite = array[i];
            uiSprite.color = Color.white;
        }
        this.guns[this.num].color = Color.green;
        // The two ownership checks are exclusive, so exactly one set of texts is written.
        if (this.countGuns[this.num] == 0)
        {
            this.re.text = "Don't own this bungie";
            this.nameGlove.text = "1m Bungie";
            this.flavour.text = "Cheap bungie doesn't have much give";
            this.stats.text = "* Adds +1 Stretch\n * Adds 10kg - 25kg to Improved Control Skill\n* Adds Random Mod";
            this.pur.text = "Purchase for $" + this.gunCost[this.num].ToString("F2");
        }
        if (this.countGuns[this.num] > 0)
        {
            this.nameGlove.text = "1m Bungie";
            this.flavour.text = "Cheap bungie doesn't have much give";
            this.re.text = "Sell for $" + (this.gunCost[this.num] * this.reduceCoin).ToString("F2");
            this.stats.text = this.statsSave[1];
            this.pur.text = "Equip bungie";
        }
    }
	public void suitSelect3()
    {
        this.click.Play();
        this.num = 2;
        for (int i = 0; i < this.suitSelct.Length; i++)
        {
            this.suitSelct[i] = false;
        }
        this.suitSelct[this.num] = true;
        this.purchaseBungie.SetActive(true);
        this.purchaseBoi.SetActive(false);
        this.purchaseBelt.SetActive(false);
        this.sellBungie.SetActive(true);
        this.sellBoi.SetActive(false);
        this.sellBelt.SetActive(false);
        UISprite[] array = this.guns;
        for (int i = 0; i < array.Length; i++)
        {
            UISprite uiSprite = array[i];
            uiSprite.color = Color.white;
        }
        this.guns[this.num].color = Color.green;
        if (this.countGuns[this.num] == 0)
        {
            this.re.text = "Don't own this bungie";
            this.nameGlove.text = "2m Bungie";
            this.flavour.text = "Every diver needs a good bungie";
            this.stats.text = "* Adds +2 Stretch\n * Adds 25kg - 50kg to Improved Control Skill\n* Adds Random Mod";
            this.pur.text = "Purchase for $" + this.gunCost[this.num].ToString("F2");
        }
        if (this.countGuns[this.num] > 0)
        {
            this.nameGlove.text = "2m Bungie";
            this.flavour.text = "Every diver needs a good bungie";
            this.re.text = "Sell for $" + (this.gunCost[this.num] * this.reduceCoin).ToString("F2");
            this.stats.text = this.statsSave[2];
            this.pur.text = "Equip bungie";
        }
    }
	public void suitSelect4()
    {
        this.click.Play();
        this.num = 3;
        for (int i = 0; i < this.suitSelct.Length; i++)
        {
            this.suitSelct[i] = false;
        }
        this.suitSelct[this.num] = true;
        this.purchaseBungie.SetActive(true);
        this.purchaseBoi.SetActive(false);
        this.purchaseBelt.SetActive(false);
        this.sellBungie.SetActive(true);
        this.sellBoi.SetActive(false);
        this.sellBelt.SetActive(false);
        UISprite[] array = this.guns;
        for (int i = 0; i < array.Length; i++)
        {
            UISprite uiSprite = array[i];
            uiSprite.color = Color.white;
        }
        this.guns[this.num].color = Color.green;
        if (this.countGuns[this.num] == 0)
        {
            this.re.text = "Don't own these bungie";
            this.nameGlove.text = "3m Bungie";
            this.flavour.text = "Necessity for big game!";
            this.stats.text = "* Adds +3 Stretch\n * Adds 50kg - 100kg to Improved Control Skill\n* Adds Random Mod";
            this.pur.text = "Purchase for $" + this.gunCost[this.num].ToString("F2");
        }
        if (this.countGuns[this.num] > 0)
        {
            this.nameGlove.text = "3m Bungie";
            this.flavour.text = "Necessity for big game!";
            this.re.text = "Sell for $" + (this.gunCost[this.num] * this.reduceCoin).ToString("F2");
            this.stats.text = this.statsSave[3];
            this.pur.text = "Equip bungie";
        }
    }
    /// <summary>
    /// Writes every roll, ownership count, stats text and flag under indexed keys such as
    /// oneBungie0; LoadBungie reads the same keys, so both must change together.
    /// </summary>
    public void SaveBungie()
    {
        for (int i = 0; i < 3; i++)
        {
            PlayerPrefs.SetFloat("oneBungie" + i.ToString(), this.one[i]);
        }
        for (int i = 0; i < 3; i++)
        {
            PlayerPrefs.SetFloat("twoBungie" + i.ToString(), this.two[i]);
        }
        for (int i = 0; i < 3; i++)
        {
            PlayerPrefs.SetFloat("threeBungie" + i.ToString(), this.three[i]);
        }
        for (int i = 0; i < 4; i++)
        {
            PlayerPrefs.SetInt("randomBungie1" + i.ToString(), this.random[i]);
        }
        for (int i = 0; i < 4; i++)
        {
            PlayerPrefs.SetInt("countGunsBungie" + i.ToString(), this.countGuns[i]);
        }
        for (int i = 0; i < 4; i++)
        {
            PlayerPrefs.SetString("statsSaveBungie" + i.ToString(), this.statsSave[i]);
        }
        // Bools are stored as 1 for true and 0 for false.
        for (int i = 0; i < 4; i++)
        {
            if (this.lastPaid[i])
            {
                this.okay[i] = 1;
            }
            if (!this.lastPaid[i])
            {
                this.okay[i] = 0;
            }
            PlayerPrefs.SetInt("lastPaidBungie" + i.ToString(), this.okay[i]);
        }
        for (int i = 0; i < 4; i++)
        {
            if (this.suitEquiped[i])
            {
                this.okay2[i] = 1;
            }
            if (!this.suitEquiped[i])
            {
                this.okay2[i] = 0;
            }
            PlayerPrefs.SetInt("suitEquipedBungie" + i.ToString(), this.okay2[i]);
        }
    }
    /// <summary>
    /// Restores the values written by SaveBungie. Keys never saved read back as 0 or an empty
    /// string, which leaves every slot unowned.
    /// </summary>
    public void LoadBungie()
    {
        for (int i = 0; i < 3; i++)
        {
            this.one[i] = PlayerPrefs.GetFloat("oneBungie" + i.ToString());
        }
        for (int i = 0; i < 3; i++)
        {
            this.two[i] = PlayerPrefs.GetFloat("twoBungie" + i.ToString());
        }
        for (int i = 0; i < 3; i++)
        {
            this.three[i] = PlayerPrefs.GetFloat("threeBungie" + i.ToString());
        }
        for (int i = 0; i < 4; i++)
        {
            this.random[i] = PlayerPrefs.GetInt("randomBungie1" + i.ToString());
        }
        for (int i = 0; i < 4; i++)
        {
            this.countGuns[i] = PlayerPrefs.GetInt("countGunsBungie" + i.ToString());
        }
        for (int i = 0; i < 4; i++)
        {
            this.statsSave[i] = PlayerPrefs.GetString("statsSaveBungie" + i.ToString());
        }
        // Only 1 and 0 are mapped; any other stored number leaves the flag as it was.
        for (int i = 0; i < 4; i++)
        {
            this.okay[i] = PlayerPrefs.GetInt("lastPaidBungie" + i.ToString());
            if (this.okay[i] == 1)
            {
                this.lastPaid[i] = true;
            }
            if (this.okay[i] == 0)
            {
                this.lastPaid[i] = false;
            }
        }
        // Runs last so that counts, rolls and lastPaid are already restored when suitPurchase
        // re-equips the saved slot. Because lastPaid is loaded first, the LastPaidRemove in that
        // call subtracts the saved applied slot's bonuses before the worn slot's bonuses are
        // added.
        for (int i = 0; i < 4; i++)
        {
            this.okay2[i] = PlayerPrefs.GetInt("suitEquipedBungie" + i.ToString());
            if (this.okay2[i] == 1)
            {
                this.suitEquiped[i] = true;
                this.suitSelct[i] = true;
                this.num = i;
                // With countGuns restored, an owned slot skips the purchase block and is only
                // equipped, with num pointing at it.
                this.suitPurchase();
            }
            if (this.okay2[i] == 0)
            {
                this.suitEquiped[i] = false;
                this.suitSelct[i] = false;
            }
        }
    }
    /// <summary>
    /// Returns to the stock bungie: selects slot 0, then suitPurchase hides the markers and, when
    /// slot 0 is owned, takes off the applied slot's bonuses.
    /// </summary>
    public void Respec()
    {
        this.suitSelect1();
        this.suitPurchase();
    }
}
