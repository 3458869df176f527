using UnityEngine;



public class MusselAction : MonoBehaviour 
{
	//floats
	public float multipler;
	/// <summary>
	/// Random 10 to 20 cm in Start. Scale is sqrt(sizeCM) * sizeMulti, so the biggest is at most
	/// sqrt(2), about 1.41 times the smallest.
	/// </summary>
	public float sizeCM;
	public float sizeMulti;
	//sprites
	public UISprite action;
	public SpriteRenderer mussel;
	/// <summary>
	/// Index 0 is the normal sprite and 1 the highlighted one shown while the diver is in range
	/// before pickup.
	/// </summary>
	public Sprite[] musselSprites;
	//bools
	public bool orange;
	//floats
	public float clicked;
	//transforms
	public Transform shellPoint;
	public Transform playerPos;
	//private bool
	private bool pickedUp;
	//scripts
	public CoinTotal coinTotal;
	public Totals totals;
	public Stats stats;
	//private bool
	private bool addedToList;
	public float exp;
	//stats
	public float totalCoin;
	public float coinPerKg;
	public string fishName;
	public AllSkills allSkills;
	public Air air;
	public EquipStats equipStats;
	private bool canPickUp;
	//material
	public Material[] m;
	//int
	private int ran;
	
	
	//when in trigger change the sprite and open the pick up
	void OnTriggerEnter2D(Collider2D other)
	{
		// clicked < 1 keeps a picked mussel from lighting up again. canPickUp holds what Click
		// last read from allSkills.can.
		if (other.gameObject.name == "Player" && clicked < 1
		    && canPickUp == true)
		{
			action.enabled = true;
			mussel.sprite = musselSprites[1];
			orange = true;
		}
	}
	
	//closed pick up and re solid out
	void OnTriggerExit2D(Collider2D other)
	{
		if (other.gameObject.name == "Player" && clicked < 1)
		{
			action.enabled = false;
			mussel.sprite = musselSprites[0];
			orange = false;
		}
	}

	// Use this for initialization
	void Start () 
	{
		ran = 0;
		canPickUp = true;
		pickedUp = false;
		
		//find all the key components of the 
		allSkills = GameObject.Find ("MidAnchor").GetComponent<AllSkills> ();
		action = GameObject.Find ("PickUpMussel").gameObject.GetComponent<UISprite> ();
		totals = GameObject.Find ("UI Root").GetComponent<Totals> ();
		stats = GameObject.Find ("UI Root").GetComponent<Stats> ();
		coinTotal = GameObject.Find ("CoinT").GetComponent<CoinTotal> ();
		
		air = GameObject.Find ("Player").gameObject.GetComponent<Air> ();
		equipStats = GameObject.Find ("UI Root").GetComponent<EquipStats> ();
		
		playerPos = GameObject.Find ("Player").transform;
		// Carried mussels are parented here at local zero. Click sets localScale again because
		// reparenting keeps the world scale.
		shellPoint = GameObject.Find ("ShellFish").transform;
		
		//what size each shelleffish will be
		sizeCM = Random.Range (10f, 20f);
		
		//the random resizing and the formula
		multipler = Mathf.Sqrt(sizeCM) * sizeMulti;
		
		//what the amount of exp the shellfish will gie
		exp = 5f;
		
		//invock for when the has spawn in, then the value can be added for multiud
		Invoke ("CalcCoin", 2f);
		
		//on start change the size on the y to the ramdom amount sqr rooted
		transform.localScale = new Vector3 (multipler, multipler, transform.localScale.z);

	}

	//update
	void Update()
	{
		//function
		Click ();
		
		//if the player has picked it up then it will wait until is has been resurface
		if (pickedUp == true) {
			CheckIfSurfaced();
		}
	}

	//gives it the coin on start
	public void CalcCoin()
	{
		// Runs 2 s after Start, so totalCoin is 0 before then. For example 15 cm, coinPerKg 3 and
		// valueIncrease 20 give 15 * 3 * 1.2 = 54.
		totalCoin = sizeCM * coinPerKg * (1 + ((allSkills.valueIncrease)*.01f));
	}

	//functions
	public void Click()
	{
		canPickUp = allSkills.can;

		//when the mouse is clicked 
		if (orange == true && Input.GetMouseButtonDown (0) && canPickUp == true) 
		{
			//reset all the boost
			allSkills.shellFishRun(1);
			
			//add a count into the clciked
			clicked = clicked + 1;
			// Only one click can count, because reopening needs clicked < 1, so air and
			// shellFishRun(1) happen once.
			air.health += equipStats.regainAirShell;
			//if clciked is equal to one do the other items in the method underneith
			if (clicked == 1) 
			{

				//change the sprite
				mussel.sprite = musselSprites[0];
				
				//pick up is true
				pickedUp = true;
				
				//make this the gameobject track the point that rotationsaround the Home for the player sorta like a backpack
				transform.parent = shellPoint.transform;
				
				//change the location to the object the sticks to the player which onlyy refrence is in this frame
				transform.localPosition = new Vector3 (0, 0, 0);
				
				//change the size of the shell shish to the original sixe
				transform.localScale = new Vector3 (multipler, multipler, transform.localScale.z);
				
				//close the pick up
				orange = false;
			}
		}
	}

	//functiom that distroys the shellfish after it has been gathered, add into the list of all fishe
	public void CheckIfSurfaced()
	{
		//if player is about to pass under water and surface
		//the player is quicle under it will not get to the total
		if (playerPos.position.y > -1)
		{     
			// Above y = -1 counts as surfaced. The delayed Destroy repeats each frame, so
			// addedToList keeps the payout to once.
			Destroy (gameObject, 2);
			if (addedToList == false)
			{
				allSkills.shellCount = 0;
				allSkills.shellFishRun(0);
				totals.tempCoin = totalCoin;
				coinTotal.FishTotal( totalCoin );
				totals.tempWeight = sizeCM;
				totals.tempName = fishName;
				// ran stays 0 here, so every entry gets colour 0.
				totals.tempColor = ran;
				totals.updateList ();
				
				stats.CalculateExp(exp);
				stats.CalculateLevel();
				//close the pick up
				action.enabled = false;
				addedToList = true; 
			}
		}
	}
}
