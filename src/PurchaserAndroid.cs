using System;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Sets up Unity IAP, grants purchased products, and runs the timed boosts (exp, coin, exp+coin,
/// base air). Their clocks live in this component and are kept in PlayerPrefs.
/// </summary>
public class PurchaserAndroid : MonoBehaviour, IStoreListener
{
    //general product IDs for in-app purchasing
    public static string product_3x_exp = "3x_exp";
    public static string product_3x_coin = "3x_coin";
    public static string product_3x_exp_coin = "3x_exp_coin";
    public static string product_respec_stats_skils = "respec_stats_skills";

    public static string buy_250 = "buy_250";
    public static string buy_500 = "buy_500";
    public static string buy_1000 = "buy_1000";
    public static string buy_5000 = "buy_5000";
    public static string exp_2500 = "2500_exp";
    public static string exp_5000 = "5000_exp";
    public static string exp_10000 = "10000_exp";
    public static string exp_50000 = "50000_exp";
    public static string tab_65 = "65_base_air";
    public static string tab_100 = "100_base_air";

    //booleans for yes ads
    public int yesAds;
    public bool noAds;

    //values and clocks for item boosts from IAP
    public float expBoost;
    public float expClockHour;
    public float expClockMin;
    public float expClockSec;
    public bool expOn;
    /// <summary>
    /// e, c, ec and air are the saved form of the on flags: 0 = on, 1 = off.
    /// </summary>
    public int e;
    public UILabel expLabel;

    public float coinBoost;
    public float coinClockHour;
    public float coinClockMin;
    public float coinClockSec;
    public bool coinOn;
    public int c;
    public UILabel coinLabel;

    public float expCoinClockHour;
    public float expCoinClockMin;
    public float expCoinClockSec;
    public bool expCoinOn;
    public int ec;
    public UILabel expCoinLabel;

    public float airClockHour;
    public float airClockMin;
    public float airClockSec;
    public bool airOn;
    public float airBoost;
    public int air;
    public UILabel[] airLabel;

    //assigning script values and labels
    public ShopBoot sb;
    public ShopFins sf;
    public ShopGlove sg;
    public ShopGuns gu;
    public ShopMasks sm;
    public ShopWetSuits ws;
    public ShopBungie bun;
    public ShopBoui boi;
    public ShopBelt bel;
    public Stats stats;
    public AllSkills allSkills;
    public Buttons buttons;

    public CoinTotal ct;
    /// <summary>
    /// These are static, so the store connection outlives this object and later instances skip
    /// InitializePurchasing.
    /// </summary>
    private static IStoreController m_StoreController;
    private static IExtensionProvider m_StoreExtensionProvider;

    //switch nums
    //0 = true
    //1 = false

    void Update()//clocks if in-app product was purchased ad adds time on it
    {
        // The expiry check runs before the countdown. A clock whose hour drops below 0 during one
        // frame is switched off on the next frame.
        if (airClockHour < 0)
        {
            airOn = false;
            // airBoost is zeroed before CalcLung so the recalculated lung value loses the bonus.
            airBoost = 0f;
            stats.CalcLung();
            airClockHour = 0f;
            airClockSec = 0f;
            airClockMin = 0f;
            airLabel[0].text = "Buy";
            airLabel[1].text = "Buy";
        }
        // Seconds fall by frame time. Once below 0, a minute is taken and seconds reset to 60.
        // Minutes below 0 wrap to 59 and take an hour. From 1:59:60 this runs about two hours
        // before the hour reaches -1.
        if (airOn) //when item is purchased it adds time and once time runs out it turns off
        {
            if (airClockSec >= 0)
            {
                airClockSec -= Time.deltaTime;
            }
            else if (airClockSec < 0)
            {
                airClockMin -= 1;
                airClockSec = 60;
            }
            if (airClockMin < 0)
            {
                airClockMin = 59;
                airClockHour -= 1;
            }
            // Format "00" rounds the float, so 59.6 seconds shows as 60.
            airLabel[0].text = airClockHour.ToString("00") + ":" + airClockMin.ToString("00") + ":" + airClockSec.ToString("00");
            airLabel[1].text = airClockHour.ToString("00") + ":" + airClockMin.ToString("00") + ":" + airClockSec.ToString("00");
        }

        //In the following if statements, These follow the same methods as the inapp product above
        if (expClockHour < 0)
        {
            expOn = false;
            // 1 is the normal rate that all boost multipliers return to.
            expBoost = 1;
            expClockHour = 0f;
            expClockSec = 0f;
            expClockMin = 0f;
            expLabel.text = "Buy";
        }
        if (expOn)
        {
            if (expClockSec >= 0)
            {
                expClockSec -= Time.deltaTime;
            }
            else if (expClockSec < 0)
            {
                expClockMin -= 1;
                expClockSec = 60;
            }
            if (expClockMin < 0)
            {
                expClockMin = 59;
                expClockHour -= 1;
            }
            expLabel.text = expClockHour.ToString("00") + ":" + expClockMin.ToString("00") + ":" + expClockSec.ToString("00");
        }
        if (coinClockHour < 0)
        {
            coinOn = false;
            coinBoost = 1;
            coinClockHour = 0f;
            coinClockSec = 0f;
            coinClockMin = 0f;
            coinLabel.text = "Buy";
        }
        if (coinOn)
        {
            if (coinClockSec >= 0)
            {
                coinClockSec -= Time.deltaTime;
            }
            else if (coinClockSec < 0)
            {
                coinClockMin -= 1;
                coinClockSec = 60;
            }
            if (coinClockMin < 0)
            {
                coinClockMin = 59;
                coinClockHour -= 1;
            }
            coinLabel.text = coinClockHour.ToString("00") + ":" + coinClockMin.ToString("00") + ":" + coinClockSec.ToString("00");
        }
        if (expCoinClockHour < 0)
        {
            expCoinOn = false;
            // When the combined boost ends, both multipliers reset to 1. That is why the single
            // boosts are not allowed to run alongside it.
            coinBoost = 1;
            expBoost = 1;
            expCoinClockHour = 0f;
            expCoinClockSec = 0f;
            expCoinClockMin = 0f;
            expCoinLabel.text = "Buy";
        }
        if (expCoinOn)
        {
            if (expCoinClockSec >= 0)
            {
                expCoinClockSec -= Time.deltaTime;
            }
            else if (expCoinClockSec < 0)
            {
                expCoinClockMin -= 1;
                expCoinClockSec = 60;
            }
            if (expCoinClockMin < 0)
            {
                expCoinClockMin = 59;
                expCoinClockHour -= 1;
            }
            expCoinLabel.text = expCoinClockHour.ToString("00") + ":" + expCoinClockMin.ToString("00") + ":" + expCoinClockSec.ToString("00");
        }
    }

    void Start()//calling variables and starting in-app products
    {
        //variables are called from gameobject scripts
        sf = GameObject.Find("MidAnchor").GetComponent<ShopFins>();
        sg = GameObject.Find("MidAnchor").GetComponent<ShopGlove>();
        sb = GameObject.Find("MidAnchor").GetComponent<ShopBoot>();
        sm = GameObject.Find("MidAnchor").GetComponent<ShopMasks>();
        gu = GameObject.Find("MidAnchor").GetComponent<ShopGuns>();
        ws = GameObject.Find("MidAnchor").GetComponent<ShopWetSuits>();
        bel = GameObject.Find("MidAnchor").GetComponent<ShopBelt>();
        bun = GameObject.Find("MidAnchor").GetComponent<ShopBungie>();
        boi = GameObject.Find("MidAnchor").GetComponent<ShopBoui>();
        stats = GameObject.Find("UI Root").GetComponent<Stats>();
        buttons = GameObject.Find("MidAnchor").GetComponent<Buttons>();
        // This is copied once at start, so later changes to noAds do not reach Buttons.
        buttons.noAds = noAds;

        allSkills = GameObject.Find("MidAnchor").GetComponent<AllSkills>();

        //boosts start at normal rate
        coinBoost = 1;
        expBoost = 1;
        // The store is only initialized while the static controller is empty. LoadIAP runs either
        // way.
        if (m_StoreController == null)
        {
            InitializePurchasing();
        }

        //load saved boosts and inapp products
        LoadIAP();
    }

    public void InitializePurchasing()
    {
        //if purchasing functionality has been initialized it of course skips if it has
        if (IsInitialized())
        {
            return;
        }

        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        //all products are consumable and can be bought again
        builder.AddProduct(product_3x_exp, ProductType.Consumable);
        builder.AddProduct(product_3x_coin, ProductType.Consumable);
        builder.AddProduct(product_3x_exp_coin, ProductType.Consumable);
        builder.AddProduct(product_respec_stats_skils, ProductType.Consumable);

        builder.AddProduct(buy_250, ProductType.Consumable);
        builder.AddProduct(buy_500, ProductType.Consumable);
        builder.AddProduct(buy_1000, ProductType.Consumable);
        builder.AddProduct(buy_5000, ProductType.Consumable);
        builder.AddProduct(exp_2500, ProductType.Consumable);
        builder.AddProduct(exp_5000, ProductType.Consumable);
        builder.AddProduct(exp_10000, ProductType.Consumable);
        builder.AddProduct(exp_50000, ProductType.Consumable);
        builder.AddProduct(tab_65, ProductType.Consumable);
        builder.AddProduct(tab_100, ProductType.Consumable);
        builder.AddProduct(exp_50000, ProductType.Consumable);

        // Initialization is asynchronous and reports through OnInitialized or OnInitializeFailed.
        // Until it succeeds, BuyProductID only logs.
        UnityPurchasing.Initialize(this, builder);
    }


    /// <summary>
    /// Both must be set. OnInitialized assigns them together.
    /// </summary>
    private bool IsInitialized()
    {
        //is called in intilialize purchasing to make sure it has been intialized before running the command
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    //called on in-game buttons the same way IAP works and for each one is a buy product ID of the in-game product
    public void BuyExp() { BuyProductID(product_3x_exp); }
    public void BuyCoin() { BuyProductID(product_3x_coin); }
    public void BuyBoth24() { BuyProductID(product_3x_exp_coin); }
    public void BuyRespec() { BuyProductID(product_respec_stats_skils); }
    public void Buy250() { BuyProductID(buy_250); }
    public void Buy500() { BuyProductID(buy_500); }
    public void Buy1000() { BuyProductID(buy_1000); }
    public void Buy5000() { BuyProductID(buy_5000); }
    public void Exp2500() { BuyProductID(exp_2500); }
    public void Exp5000() { BuyProductID(exp_5000); }
    public void Exp10000() { BuyProductID(exp_10000); }
    public void Exp50000() { BuyProductID(exp_50000); }
    public void Base65() { BuyProductID(tab_65); }
    public void Base100() { BuyProductID(tab_100); }


    /// <summary>
    /// The purchase result arrives later through ProcessPurchase or OnPurchaseFailed, not here.
    /// </summary>
    void BuyProductID(string productId)
    {
        //if its not initialized do not purchase
        if (IsInitialized())
        {
            // WithID gives null for an ID that was not added to the builder.
            Product product = m_StoreController.products.WithID(productId);

            //if item is in stock and purchasable do so
            if (product != null && product.availableToPurchase)
            {
                //show product puchase in the console
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));

                //buy the product
                m_StoreController.InitiatePurchase(product);
            }

            else
            {
                //didnt buy the product give notification
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }

        else
        {
            //didnt buy the product give notification
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }


    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        //show if its initialized through debug log
        Debug.Log("OnInitialized: PASS");

        //controller is set to the store controller
        m_StoreController = controller;

        //extensions are set to the exension provider
        m_StoreExtensionProvider = extensions;
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        // Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }


    /// <summary>
    /// Returning Complete tells the store the consumable was delivered, so it is not offered again.
    /// Every product gets Complete, including unmatched ones. The exp and coin boosts apply only
    /// while the combined boost is off, and the combined boost only while neither single boost is
    /// on. A blocked purchase falls through to the final else, is logged as unrecognized and is
    /// still completed.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        //if item purchased is 3x exp and exp coin has already been purchased
        //dont purchase another one since they are the same
        if (String.Equals(args.purchasedProduct.definition.id, product_3x_exp, StringComparison.Ordinal) && expCoinOn == false)
        {
                //if boost hasnt run out and item is purchased add 2 hours
                if (expOn)
                {
                    // A purchase while the boost is running adds 2 hours to the clock. The
                    // multiplier is already 3.
                    expClockHour += 2;
                    Debug.Log("3x exp");
                }

                //if item hasnt been purchased before set it to clock of 1 hour and 59 mins 60 secs
                //turn boost on, set boost and save to file
                if (expOn == false)
                {
                    Debug.Log("3x exp");
                    expBoost = 3;
                    // A fresh boost starts at 1:59:60, which is two hours.
                    expClockHour = 1;
                    expClockMin = 59;
                    expClockSec = 60;
                    expOn = true;
                }
                SaveIAP();
        }

        //if item purchased is 3x coin and coin exp has already been purchased
        //dont purchase another one since they are the same
        else if (String.Equals(args.purchasedProduct.definition.id, product_3x_coin, StringComparison.Ordinal) && expCoinOn == false)
        {
            //if boost hasnt run out and coin exp boost hasnt been purchased add 2 hours
            if (coinOn)
            {
                coinClockHour += 2;
                Debug.Log("3x coin");
            }

            //if item hasnt been purchased before set it to clock of 1 hour and 59 mins 60 secs
            //turn boost on, set boost and save to file
            if (coinOn == false)
            {
                Debug.Log("3x coin");
                coinBoost = 3;
                coinClockHour = 1;
                coinClockMin = 59;
                coinClockSec = 60;
                coinOn = true;
            }
            SaveIAP();
        }

        //if neither the exp nor the coin boost is running, add 2 hours when already on
        //otherwise set coin and exp boost and start the clock and turn it on
        //save file for persistance
        else if (String.Equals(args.purchasedProduct.definition.id, product_3x_exp_coin, StringComparison.Ordinal) && expOn == false && coinOn == false)
        {
            //if boost hasnt run out add 2 hours
            if (expCoinOn)
            {
                // A purchase while the combined boost is running adds 2 hours, as with the single
                // boosts.
                expCoinClockHour += 2;
                Debug.Log("3x coin");
            }
            //if item hasnt been purchased before set it to clock of 1 hour 59 mins 60 secs
            //turn boost on, set boost and save to file
            if (expCoinOn == false)
            {
                Debug.Log("3x coin");
                // This sets both shared multipliers, the same fields the single boosts use.
                expBoost = 3;
                coinBoost = 3;
                expCoinClockHour = 1;
                expCoinClockMin = 59;
                expCoinClockSec = 60;
                expCoinOn = true;
            }
            SaveIAP();
        }

        else if (String.Equals(args.purchasedProduct.definition.id, buy_250, StringComparison.Ordinal))
        {
            Debug.Log("$250");
            // Currency and exp amounts go straight to CoinTotal and Stats. SaveIAP is not called
            // for them.
            ct.ChangeTotal(250);
        }

        else if (String.Equals(args.purchasedProduct.definition.id, buy_500, StringComparison.Ordinal))
        {
            Debug.Log("$500");
            ct.ChangeTotal(500);
        }

        else if (String.Equals(args.purchasedProduct.definition.id, buy_1000, StringComparison.Ordinal))
        {
            Debug.Log("$1000");
            ct.ChangeTotal(1000);
        }

        else if (String.Equals(args.purchasedProduct.definition.id, buy_5000, StringComparison.Ordinal))
        {
            Debug.Log("$5000");
            ct.ChangeTotal(5000);
        }

        else if (String.Equals(args.purchasedProduct.definition.id, exp_2500, StringComparison.Ordinal))
        {
            Debug.Log("2,500 exp");
            stats.CalculateExpIAP(2500);
            // The level is recalculated after the exp is added, so it includes the purchase.
            stats.CalculateLevel();
        }

        else if (String.Equals(args.purchasedProduct.definition.id, exp_5000, StringComparison.Ordinal))
        {
            Debug.Log("5,000 exp");
            stats.CalculateExpIAP(5000);
            stats.CalculateLevel();
        }

        else if (String.Equals(args.purchasedProduct.definition.id, exp_10000, StringComparison.Ordinal))
        {
            Debug.Log("10,000 exp");
            stats.CalculateExpIAP(10000);
            stats.CalculateLevel();
        }

        else if (String.Equals(args.purchasedProduct.definition.id, exp_50000, StringComparison.Ordinal))
        {
            Debug.Log("50,000 exp");
            stats.CalculateExpIAP(50000);
            stats.CalculateLevel();
        }

        //if item is an extra air tank bust then save to file
        else if (String.Equals(args.purchasedProduct.definition.id, tab_65, StringComparison.Ordinal))
        {
            Debug.Log("65 base air");
            // An air purchase replaces any current air boost and restarts the clock at two hours
            // instead of adding time. CalcLung runs after airBoost is set.
            airBoost = 65;
            airClockHour = 1;
            airClockMin = 59;
            airClockSec = 60;
            airOn = true;
            stats.CalcLung();
            SaveIAP();
        }

        else if (String.Equals(args.purchasedProduct.definition.id, tab_100, StringComparison.Ordinal))
        {
            Debug.Log("100 base air");
            airBoost = 100;
            airClockHour = 1;
            airClockMin = 59;
            airClockSec = 60;
            airOn = true;
            stats.CalcLung();
            SaveIAP();
        }

        //respec all the stats and skills back to 0 and save to file
        else if (String.Equals(args.purchasedProduct.definition.id, product_respec_stats_skils, StringComparison.Ordinal))
        {
            Debug.Log("re spec");
            // Every shop, the stats and all skills are reset before saving.
            sf.Respec();
            sg.Respec();
            sb.Respec();
            sm.Respec();
            gu.Respec();
            ws.Respec();
            bel.Respec();
            bun.Respec();
            boi.Respec();
            stats.Respec();
            allSkills.Respec();
            SaveIAP();
        }

        //something went wrong send error message
        else
        {
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }
        return PurchaseProcessingResult.Complete;
    }


    /// <summary>
    /// This logs the store-specific ID, not the ID used in code.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        //something went wrong send error message
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}",
            product.definition.storeSpecificId, failureReason));
    }

    /// <summary>
    /// Clocks and multipliers are saved as floats. On flags are saved as ints: 0 = on, 1 = off.
    /// </summary>
    public void SaveIAP()
    {
        PlayerPrefs.SetFloat("airBoost", airBoost);
        PlayerPrefs.SetFloat("airClockHour", airClockHour);
        PlayerPrefs.SetFloat("airClockMin", airClockMin);
        PlayerPrefs.SetFloat("airClockSec", airClockSec);
        if (airOn)
        {
            air = 0;
        }
        if (airOn == false)
        {
            air = 1;
        }
        PlayerPrefs.SetInt("airSay", air);
        PlayerPrefs.SetFloat("expBoost", expBoost);
        PlayerPrefs.SetFloat("expClockHour", expClockHour);
        PlayerPrefs.SetFloat("expClockMin", expClockMin);
        PlayerPrefs.SetFloat("expClockSec", expClockSec);
        if (expOn)
        {
            e = 0;
        }
        if (expOn == false)
        {
            e = 1;
        }
        PlayerPrefs.SetInt("eeee", e);
        PlayerPrefs.SetFloat("coinBoost", coinBoost);
        PlayerPrefs.SetFloat("coinClockHour", coinClockHour);
        PlayerPrefs.SetFloat("coinClockMin", coinClockMin);
        PlayerPrefs.SetFloat("coinClockSec", coinClockSec);
        if (coinOn)
        {
            c = 0;
        }
        if (coinOn == false)
        {
            c = 1;
        }
        PlayerPrefs.SetInt("cccc", c);
        PlayerPrefs.SetFloat("expCoinClockHour", expCoinClockHour);
        PlayerPrefs.SetFloat("expCoinClockMin", expCoinClockMin);
        PlayerPrefs.SetFloat("expCoinClockSec", expCoinClockSec);
        if (expCoinOn)
        {
            ec = 0;
        }
        if (expCoinOn == false)
        {
            ec = 1;
        }
        PlayerPrefs.SetInt("ecec", ec);
        if (noAds)
        {
            yesAds = 1;
        }
        if (noAds == false)
        {
            yesAds = 0;
        }
        PlayerPrefs.SetInt("nama", yesAds);
    }

    /// <summary>
    /// A missing key reads as 0, which this encoding treats as on. With zeroed clocks, Update
    /// expires such a flag within a few frames and resets it. A stored value other than 0 or 1
    /// leaves the flag as it was.
    /// </summary>
    public void LoadIAP()
    {
        airBoost = PlayerPrefs.GetFloat("airBoost");
        airClockHour = PlayerPrefs.GetFloat("airClockHour");
        airClockMin = PlayerPrefs.GetFloat("airClockMin");
        airClockSec = PlayerPrefs.GetFloat("airClockSec");
        air = PlayerPrefs.GetInt("airSay");
        if (air == 0)
        {
            airOn = true;
        }
        if (air == 1)
        {
            airOn = false;
        }
        expBoost = PlayerPrefs.GetFloat("expBoost");
        expClockHour = PlayerPrefs.GetFloat("expClockHour");
        expClockMin = PlayerPrefs.GetFloat("expClockMin");
        expClockSec = PlayerPrefs.GetFloat("expClockSec");
        e = PlayerPrefs.GetInt("eeee");
        if (e == 0)
        {
            expOn = true;
        }
        if (e == 1)
        {
            expOn = false;
        }
        coinBoost = PlayerPrefs.GetFloat("coinBoost");
        coinClockHour = PlayerPrefs.GetFloat("coinClockHour");
        coinClockMin = PlayerPrefs.GetFloat("coinClockMin");
        coinClockSec = PlayerPrefs.GetFloat("coinClockSec");
        c = PlayerPrefs.GetInt("cccc");
        if (c == 0)
        {
            coinOn = true;
        }
        if (c == 1)
        {
            coinOn = false;
        }
        expCoinClockHour = PlayerPrefs.GetFloat("expCoinClockHour");
        expCoinClockMin = PlayerPrefs.GetFloat("expCoinClockMin");
        expCoinClockSec = PlayerPrefs.GetFloat("expCoinClockSec");
        ec = PlayerPrefs.GetInt("ecec");
        if (ec == 0)
        {
            expCoinOn = true;
        }
        if (ec == 1)
        {
            expCoinOn = false;
        }

    }
}
