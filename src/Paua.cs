using UnityEngine;



public class Paua : MonoBehaviour 
{
	//floats
	public float multipler;
	public float sizeCM;
	/// <summary>
	/// Set in the Inspector. 16 cm gives sqrt 4, so the scale is 4 * sizeMulti.
	/// </summary>
	public float sizeMulti;
	//sprites
	public UISprite action;
	/// <summary>
	/// Closed sprites sit at 0 to 3 and open ones at 4 to 7. pick chooses the pair: closed is pick
	/// - 1, open is pick + 3.
	/// </summary>
	public SpriteRenderer paua;
	//sprite array
	public Sprite[] pauaSprite;
	//ints
	public int pick;
	//bools
	public bool orange;
	//floats
	public float clicked;
	//transform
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
	/// <summary>
	/// Fixed at 30 whatever the size.
	/// </summary>
	public float exp;
	//stats
	public float totalCoin;
	public float coinPerKg;
	public string fishName;
	public AllSkills allSkills;
	public Air air;
	public EquipStats equipStats;
	private bool canPickUp;
	//air refill
	public float airAmount;
	//material
	public Material[] m;
	//int
	private int ran;
	private int ranSize;
	
	//when in trigger change the sprite and open the pick up
	void OnTriggerEnter2D(Collider2D other)
	{
		// The orange == false guard stops a repeated enter from re-running, and clicked < 1 keeps
		// a paua that has been picked up from opening again.
		if (other.gameObject.name == ("Player") && orange == false && clicked < 1
		    && canPickUp == true) 
		{
			//the sprite for pick up
			action.enabled = true;
			
			//depedning on sizse open will change the sprite
			if (pick == 1 && orange == false)
			{
				paua.sprite = pauaSprite[4];
			}else if (pick == 2 && orange == false)
			{
				paua.sprite = pauaSprite[5];
			}else if (pick == 3 && orange == false)
			{
				paua.sprite = pauaSprite[6];
			}else if (pick == 4 && orange == false)
			{
				paua.sprite = pauaSprite[7];
			}
			orange = true;
		}
	}
	
	//closed pick up and re solid out
	void OnTriggerExit2D(Collider2D other)
	{
		// The closed sprite is only restored before the first click. After that the open state is
		// cleared by Click.
		if (other.gameObject.name == ("Player") && orange == true && clicked < 1)
		{
			action.enabled = false;
			
			//closes the pick up and changes the sprit back to the origina
			if (pick == 1 && orange == true)
			{
				paua.sprite = pauaSprite[0];
			}else if (pick == 2 && orange == true)
			{
				paua.sprite = pauaSprite[1];
			}else if (pick == 3 && orange == true)
			{
				paua.sprite = pauaSprite[2];
			}else if (pick == 4 && orange == true)
			{
				paua.sprite = pauaSprite[3];
			}
			orange = false;
		}
	}
	
	
	// Use this for initialization
	void Start () 
	{
		//find a ramdom number between theses tow number which will be the colours 0,1,2,3,4,5
		ran = Random.Range(0, 6);
		
		//finding the sprite of the object attached to this object
		SpriteRenderer sprite = GetComponent<SpriteRenderer>();
		
		//changing the colour of the sprite by the int ran value
		sprite.material = m[ran];
		
		// Start allows pickup, and after that Click copies allSkills.can into it every frame.
		canPickUp = true;
		pickedUp = false;
		
		allSkills = GameObject.Find ("MidAnchor").GetComponent<AllSkills> ();
		
		//diplsay for setting to loot, open and close the button
		action = GameObject.Find ("PickUpPaua").gameObject.GetComponent<UISprite> ();
		playerPos = GameObject.Find ("Player").transform;
		
		//finds the icon for air refill for the player
		air = GameObject.Find ("Player").gameObject.GetComponent<Air> ();
		equipStats = GameObject.Find ("UI Root").GetComponent<EquipStats> ();
		
		//find all the key components of the 
		totals = GameObject.Find ("UI Root").GetComponent<Totals> ();
		stats = GameObject.Find ("UI Root").GetComponent<Stats> ();
		coinTotal = GameObject.Find ("CoinT").GetComponent<CoinTotal> ();
		// Carried paua are parented here at local zero. Click sets localScale again because
		// reparenting keeps the world scale.
		shellPoint = GameObject.Find ("ShellFish").transform;
		
		//find a ramdom number between the two amounts, this is a percentage
		ranSize = Random.Range (0, 995);

		//size counted into is by percentage by the int ranSize
		if (ranSize < 500) {
			// ranSize is 0 to 994. About 50% roll 12.5 to 15.5 cm, 25% roll 15.5 to 16.5, 15% roll
			// 15.5 to 18.5, 8.5% roll 15.5 to 19.5 and 1% roll 15.5 to 20.5.
			sizeCM = Random.Range(12.5f, 15.5f);
		}else if (ranSize >= 500 && ranSize < 750) {
			sizeCM = Random.Range(15.5f, 16.5f);
		}else if (ranSize >= 750 && ranSize < 900) {
			sizeCM = Random.Range(15.5f, 18.5f);
		}else if (ranSize >= 900 && ranSize < 985) {
			sizeCM = Random.Range(15.5f, 19.5f);
		}else if (ranSize >= 985 && ranSize < 995) {
			sizeCM = Random.Range(15.5f, 20.5f);
		} 

		//sets the sprite of pause for the sprite it is
		pick = Random.Range(1, 4);
		
		// Int Random.Range excludes its max, so pick is 1, 2 or 3.
		if (pick == 1)
		{
			paua.sprite = pauaSprite[0];
		}else if (pick == 2)
		{
			paua.sprite = pauaSprite[1];
		}else if (pick == 3)
		{
			paua.sprite = pauaSprite[2];
		}else if (pick == 4)
		{
			paua.sprite = pauaSprite[3];
		}
		
		//the random resizing and the formula
		multipler = Mathf.Sqrt(sizeCM) * sizeMulti;
		
		//what the amount of exp the shellfish will gie
		exp = 30f;
		
		//invock for when the has spawn in, then the value can be added for multiud
		Invoke ("CalcCoin", 2f);
		
		//on start change the size on the y to the ramdom amount sqr rooted
		transform.localScale = new Vector3 (multipler, multipler, transform.localScale.z);
	}

	//update
	void Update()
	{
		Click ();
		
		//if the player has picked it up then it will wait until is has been resurface
		if (pickedUp == true) {
			CheckIfSurfaced();
		}
	}

	//functions
	public void Click()
	{
		// A click adds regainAirShell, calls shellFishRun(1) and picks the paua up. Only one can
		// count, because opening again needs clicked < 1.
		canPickUp = allSkills.can;

		//when the mouse is clicked 
		if (orange == true && Input.GetMouseButtonDown (0) && canPickUp == true) 
		{
			//reset all the boost
			allSkills.shellFishRun(1);
			
			//add a count into the clciked
			clicked = clicked + 1;
			
			//gives the air auto refill amount for this icon
			air.health += equipStats.regainAirShell;
			
			//if clciked is equal to one do the other items in the method underneith
			if (clicked == 1) 
			{
				//based on the senrio and lcorsponding changing of the sprites
				if (pick == 1 && orange == true)
				{
					paua.sprite = pauaSprite[0];
				}else if (pick == 2 && orange == true)
				{
					paua.sprite = pauaSprite[1];
				}else if (pick == 3 && orange == true)
				{
					paua.sprite = pauaSprite[2];
				}else if (pick == 4 && orange == true)
				{
					paua.sprite = pauaSprite[3];
				}
				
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

	//give the total that get multipled
	public void CalcCoin()
	{
		// Runs 2 s after Start, so totalCoin is 0 before then. For example 16 cm, coinPerKg 5 and
		// valueIncrease 0 give 80.
		totalCoin = sizeCM * coinPerKg * (1 + ((allSkills.valueIncrease)*.01f));
	}

	//functiom that distroys the shellfish after it has been gathered, add into the list of all fishe
	public void CheckIfSurfaced()
	{
		//if player is about to pass under water and surface
		//the player is quicle under it will not get to the total
		if (playerPos.position.y > -1)
		{     
			// Above y = -1 counts as surfaced. addedToList stops the per-frame calls from paying
			// out twice.
			Destroy (gameObject, 2);
			if (addedToList == false)
			{
				allSkills.shellCount = 0;
				allSkills.shellFishRun(0);
				totals.tempCoin = totalCoin;
				coinTotal.FishTotal( totalCoin );
				totals.tempWeight = sizeCM;
				totals.tempName = fishName;
				// ran is 0 to 5. It picks the material m[ran], so six materials are needed, and it
				// is sent as the colour.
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
