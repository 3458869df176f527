using UnityEngine;

//this scripts controlls the crayfish and the pick up
public class CrayFish : MonoBehaviour 
{
	//floats
	public float multipler;
	public float sizeCM;
	public float sizeMulti;
	//sprite
	public UISprite action;
	//animator
	public Animator anim;
	//transform
	public  Transform CrayHidePoint;
	//int
	public int pick;
	//bool
	public bool orange;
	//floats
	public float clicked;
	//transform
	public  Transform shellPoint;
	public  Transform playerPos;
	//private bool
	private bool pickedUp;
	//scripts
	public CoinTotal coinTotal;
	public Totals totals;
	public Stats stats;
	//private bool
	private bool addedToList;
	/// <summary>
	/// Set to 5 * sizeCM in Start, so 40 cm gives 200.
	/// </summary>
	public float exp;
	//stats
	public float totalCoin;
	public float coinPerKg;
	public string fishName;
	public bool spooked;
	//script
	public AllSkills allSkills;
	public CircleCollider2D cc;
	//material
	public Material[] m;
	//int
	private int ran;
	private int ranSize;
	
	//when player detected then make spooked
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.name == "Player")
		{
			action.enabled = true;
			spooked = true;
			orange = true;
			anim.SetBool("Swim", true);
			// The collider radius grows to 5 on first contact and is never set back here.
			cc.radius = 5f;
		}
	}
	
	//player exit
	void OnTriggerExit2D(Collider2D other)
	{
		// This only runs before the first click. After pickup the button is hidden in
		// CheckIfSurfaced.
		if(other.gameObject.name == "Player" && orange == true && clicked < 1)
		{
			action.enabled = false;
			orange = false;
		}
	}
	
	/// <summary>
	/// Int Random.Range excludes 6, so ran is 0 to 5 and m needs six materials. ran is also sent to
	/// Totals as the colour.
	/// </summary>
	void Start () 
	{
		//find a ramdom number between theses tow number which will be the colours 0,1,2,3,4,
		ran = Random.Range(0, 6);
		
		//finding the sprite of the object attached to this object
		SpriteRenderer sprite = GetComponent<SpriteRenderer>();
		
		//changing the colour of the sprite by the int ran value
		sprite.material = m[ran];
		
		pickedUp = false;
		
		allSkills = GameObject.Find ("MidAnchor").GetComponent<AllSkills> ();
		
		//diplsay for setting to loot, open and close the button
		action = GameObject.Find ("PickUpCray").gameObject.GetComponent<UISprite> ();
		
		//find the animator
		anim = GetComponent<Animator>();
		
		playerPos = GameObject.Find ("Player").transform;
		
		//find all the key components of the 
		totals = GameObject.Find ("UI Root").GetComponent<Totals> ();
		stats = GameObject.Find ("UI Root").GetComponent<Stats> ();
		coinTotal = GameObject.Find ("CoinT").GetComponent<CoinTotal> ();
		// Carried crayfish are parented here at local zero. Click sets localScale again because
		// reparenting keeps the world scale.
		shellPoint = GameObject.Find ("ShellFish").transform;
		
		//find a ramdom number between the two amounts, this is a percentage
		ranSize = Random.Range (0, 995);
		
		//size counted into is by percentage by the int ranSize
		if (ranSize < 500) {
			// ranSize is 0 to 994. 500 of 995 (about 50%) roll 28 to 38.5 cm, 250 (25%) roll 34 to
			// 42.5, 150 (15%) roll 34 to 52.5, 85 (8.5%) roll 34 to 62.5 and 10 (1%) roll 34 to
			// 78.5.
			sizeCM = Random.Range(28f, 38.5f);
		}else if (ranSize >= 500 && ranSize < 750) {
			sizeCM = Random.Range(34f, 42.5f);
		}else if (ranSize >= 750 && ranSize < 900) {
			sizeCM = Random.Range(34f, 52.5f);
		}else if (ranSize >= 900 && ranSize < 985) {
			sizeCM = Random.Range(34f, 62.5f);
		}else if (ranSize >= 985 && ranSize < 995) {
			sizeCM = Random.Range(34f, 78.5f);
		} 
		
		//the random resizing and the formula
		multipler = Mathf.Sqrt(sizeCM) * sizeMulti;
		
		//what the amount of exp the shellfish will gie
		exp = 5f * sizeCM;
		
		//invock for when the has spawn in, then the value can be added for multiud
		Invoke ("CalcCoin", 2f);
		
		//on start change the size on the y to the ramdom amount sqr rooted
		transform.localScale = new Vector3 (multipler, multipler, transform.localScale.z);
	}

	/// <summary>
	/// Moves 5 units a second. MoveTowards lands exactly on CrayHidePoint, so the equality check
	/// below ends the swim on the arrival frame.
	/// </summary>
	void Update()
	{
		//if spooked then swim away to the hide point
		if(spooked == true)
		{
			//speed for l
			float step = 5 * Time.deltaTime;
			
			//move to the trasnform clicked, annimation is in that area to speed pass through, it is transform target
			transform.position = Vector3.MoveTowards(transform.position, CrayHidePoint.position, step);
		}
		
		//if the location of this transform is in that of the other transform
		if(transform.position == CrayHidePoint.position)
		{
			//stop the annimation of swim
			anim.SetBool("Swim", false);
			spooked = false;
		}
		// Click runs before CheckIfSurfaced, so a pickup is checked in the same frame.
		Click ();
		
		//if the player has picked it up then it will wait until is has been resurface
		if (pickedUp == true) {
			CheckIfSurfaced();
		}
	}

	//functions
	public void Click()
	{
		//when the mouse is clicked 
		if (orange == true && Input.GetMouseButtonDown (0)) 
		{
			//add a count into the clciked
			clicked = clicked + 1;
			
			//if clciked is equal to one do the other items in the method underneith
			if (clicked == 1) 
			{
				//annimation swim
				spooked = false;
				// spooked is cleared first so Update no longer pulls it toward CrayHidePoint once
				// it is parented.
				anim.SetBool("Swim", true);
				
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
		// Runs 2 s after Start, so totalCoin is 0 before then. For example 40 cm, coinPerKg 2 and
		// valueIncrease 10 give 40 * 2 * 1.1 = 88.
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
				totals.tempCoin = totalCoin;
				coinTotal.FishTotal( totalCoin );
				totals.tempWeight = sizeCM;
				totals.tempName = fishName;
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
