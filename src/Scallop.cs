/*
 * Spawns a scallop with a random material and a size that is drawn with weights, then scales its
 * sprite by the square root of that size. When the player enters its trigger, a prompt appears and
 * the scallop is highlighted. A click while highlighted attaches it to the ShellFish point. After
 * that, Update checks each frame for the surface, where the catch's coin, size, name and color go
 * to Totals and its experience goes to Stats once, and then the object is destroyed.
 */
using UnityEngine;

public class Scallop : MonoBehaviour
{
    public float multipler;
    public float sizeCM;
    public float sizeMulti;
    public UISprite action;
    public SpriteRenderer scallop;
    public Sprite[] scallopSprites;
    public float timmer;
    public bool orange;
    public float clicked;
    public Transform shellPoint;
    public Transform playerPos;
    bool pickedUp;
    public CoinTotal coinTotal;
    public Totals totals;
    public Stats stats;
    bool addedToList;
    public float exp;

    public float totalCoin;
    public float coinPerKg;

    public string fishName;
    public AllSkills allSkills;

    public Air air;

    public EquipStats equipStats;
    
    /// <summary>
    /// The clicked &lt; 1 check stops a scallop that has already been picked up from showing the
    /// prompt again.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "Player" && clicked < 1 && canPickUp)
        {
            action.enabled = true;
            orange = true;
        }

        
    }

    void OnTriggerExit2D(Collider2D other)
    {   
        if (other.gameObject.name == "Player" && clicked < 1)
        {
            action.enabled = false;
            orange = false;
        }
    }

    /// <summary>
    /// This is refreshed from allSkills.can every frame in Click, so the first enter check uses the
    /// true value set in Start.
    /// </summary>
    bool canPickUp;

    int ran;



    public Material[] m;
    void Start()
    {
        // The int overload of Random.Range leaves out the max, so ran is 0 to 10 and m needs at
        // least 11 materials. ran is also reported as tempColor.
        ran = Random.Range(0, 11);
        SpriteRenderer sr = this.GetComponent<SpriteRenderer>();
        sr.material = m[ran];
        canPickUp = true;

        pickedUp = false;
        allSkills = GameObject.Find("MidAnchor").GetComponent<AllSkills>();
        action = GameObject.Find("PickUpScallop").gameObject.GetComponent<UISprite>();
        totals = GameObject.Find("UI Root").GetComponent<Totals>();
        stats = GameObject.Find("UI Root").GetComponent<Stats>();
        coinTotal = GameObject.Find("CoinT").GetComponent<CoinTotal>();
        air = GameObject.Find("Player").gameObject.GetComponent<Air>();
        equipStats = GameObject.Find("UI Root").GetComponent<EquipStats>();

        playerPos = GameObject.Find("Player").transform;
        shellPoint = GameObject.Find("ShellFish").transform;

        // ranSize is 0 to 994, and every value lands in one band. 0–499 (about 50%) gives 10–13.5
        // cm, 500–749 gives 13.5–14.5 cm, and the rarer bands up to 984 reach 15.5 and 16.5.
        // 985–994 (about 1%) allows up to 17.5 cm.
        ranSize = Random.Range(0, 995);
        if (ranSize < 500)
        {
            sizeCM = Random.Range(10, 13.5f);
        }
        else if (ranSize >= 500 && ranSize < 750)
        {
            sizeCM = Random.Range(13.5f, 14.5f);
        }
        else if (ranSize >= 750 && ranSize < 900)
        {
            sizeCM = Random.Range(13.5f, 15.5f ); 
        }
        else if (ranSize >= 900 && ranSize < 985)
        {
            sizeCM = Random.Range(13.5f, 16.5f);
        }
        else if (ranSize >= 985 && ranSize < 995)
        {
            sizeCM = Random.Range(13.5f, 17.5f);
        }
        // A random start phase keeps nearby scallops from animating in step.
        timmer = Random.Range(-2f, 1.5f);
        // For example, sizeCM 16 with sizeMulti 0.1 gives a scale of 0.4.
        multipler = Mathf.Sqrt(sizeCM) * sizeMulti;
        exp = 10;
        // totalCoin stays 0 until this delayed call runs two seconds after Start.
        Invoke("CalcCoin", 2);
        this.transform.localScale = new Vector3(multipler, multipler, this.transform.localScale.z);
    }

    
    void Update()
    {
        Click();
        if (pickedUp)
        {
            CheckIfSurfaced();   
        }

        timmer += Time.deltaTime;

        // Below 5 seconds the open sprite shows (index 1, or 3 when highlighted), and above 5 the
        // other one shows (index 0, or 2). Above 10 the cycle restarts at a random phase.
        if (timmer > 5 && !orange)
        {
            scallop.sprite = scallopSprites[0];
        }

        if (timmer < 5 && !orange)
        {
            scallop.sprite = scallopSprites[1];
        }

        if (timmer > 10 && !orange)
        {
            timmer = Random.Range(-2f, 1.5f);
        }

        if (timmer > 5 && orange)
        {
            scallop.sprite = scallopSprites[2];
        }

        if (timmer < 5 && orange)
        {
            scallop.sprite = scallopSprites[3];
        }

        if (timmer > 10 && orange)
        {
            timmer = Random.Range(-2f, 1.5f);
        }

    }

    public void Click()
    {
        canPickUp = allSkills.can;
        if (orange && Input.GetMouseButtonDown(0) && canPickUp)
        {
            allSkills.shellFishRun(1);
            clicked++;
            air.health += equipStats.regainAirShell;
           
            if (clicked == 1)
            {
                pickedUp = true;
                // Scale is set again after parenting so the local scale stays multipler under
                // ShellFish.
                this.transform.parent = shellPoint;
                this.transform.localPosition = new Vector3(0, 0, 0);
                this.transform.localScale = new Vector3(multipler, multipler, this.transform.localScale.z);
                // After orange is cleared, the trigger handlers stop setting it because clicked is
                // no longer below 1. So a later click does not pass the check.
                orange = false;
            }
        }
    }

    int ranSize;


    public void CalcCoin()
    {
        // Example: sizeCM 14, coinPerKg 2 and valueIncrease 10 give 14 × 2 × 1.1 = 30.8.
        totalCoin = (sizeCM * coinPerKg)*(1 + (allSkills.valueIncrease * 0.01f));
    }


    public void CheckIfSurfaced()
    {   
        // A y above -1 counts as surfaced. Destroy is scheduled again each frame until the object
        // is gone, so addedToList keeps the reporting to one time.
        if (playerPos.position.y > -1)
        {
            Destroy(this.gameObject, 2);
            if (addedToList == false)
            {
                allSkills.shellCount = 0;
                allSkills.shellFishRun(0);
                // The temp fields have to be filled before updateList reads them.
                totals.tempCoin = totalCoin;
                coinTotal.FishTotal(totalCoin);
                totals.tempWeight = sizeCM;
                totals.tempName = fishName;
                totals.tempColor = ran;
                totals.updateList();

                stats.CalculateExp(exp);
                stats.CalculateLevel();

                action.enabled = false;
                addedToList = true;
            }
            
        }

    }
}
