using UnityEngine;

public class Kina : MonoBehaviour 
{
	//array
	public Sprite[] kina;
	//sprite renderer
	public SpriteRenderer kinaRend;
	//floats
	public int clicked;
	//boos
	public bool orange;
	//sprite
	public UISprite action;
	//gameobject
	public GameObject kinaPart;
	//script
	public KinaSpawner kinaSpawner;
	//vector3
	public Vector3 add;
	//gui
	public GUITexture kinaIcon;
	//audios
	public AudioSource[] kinaSounds;
	//bools
	public bool broken;
	//circlecollider
	public CircleCollider2D cd;
	public CircleCollider2D spawnStealthArea;
	public CircleCollider2D player;
	//floats
	public float timmer;
	/// <summary>
	/// Counts spawns from 0. random is 1 to 3 because the max is excluded, and spawning goes on
	/// while step &lt;= random, so there are 2 to 4 spawns before broken is cleared.
	/// </summary>
	public float step;
	/// <summary>
	/// Set at click 8. From then on the collider radius pulses.
	/// </summary>
	public bool on;
	//ints
	public int random;
	public bool up;
	public int count;
	
	//when near the kina change sprite and open the button and be able to be clicked
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.name == "Player" && orange == false)
		{
			orange = true;
			action.enabled = true;
			kinaRend.sprite = kina[1];
		}
	}
	
	//getting way so nolonger can be clicked
	void OnTriggerExit2D(Collider2D other)
	{
		if (other.gameObject.name == "Player")
		{
			action.enabled = false;
		}
		
		//if the kina has only clicked once then change sprite back to the orgianl
		if (other.gameObject.name == "Player" && orange == true && clicked < 4)
		{
			// Below four clicks leaving restores the intact sprite. Below eight, leaving lets the
			// kina be opened again.
			kinaRend.sprite = kina[0];
		}
		
		//if the kisa is still intact but player moved away then can click open again
		if (other.gameObject.name == "Player" && orange == true && clicked < 8)
		{
			orange = false;
		}
	}

	//void start
	void Start () 
	{
		//set the tag
		tag = "Kina";
		
		//find the action button for kina
		action = GameObject.Find ("PickUpKina").gameObject.GetComponent<UISprite> ();
		
		//set the closed
		orange = false;
		
		//set kina not broken
		broken = false;
		
		//find the player collider
		player = GameObject.Find ("Player").GetComponent<CircleCollider2D>();
		
		//get the audio sources
		kinaSounds[0] = GameObject.Find("Kina1").GetComponent<AudioSource>();
		kinaSounds[1] = GameObject.Find("Kina2").GetComponent<AudioSource>();
		kinaSounds[2] = GameObject.Find("Kina3").GetComponent<AudioSource>();
		
		//get the sphere
		cd = GetComponent<CircleCollider2D> ();
		
		//then find a ramdom number with in ranges
		random = Random.Range (1, 4);
	}
	
	//void update for after befoing it has been broken
	void Update()
	{
		//call upon the clciking method
		Click ();
		
		// Needs both broken and the stealth area touching the player. timmer resets after each
		// spawn, so there is one spawn per 1.2 s of contact.
		if (broken == true && spawnStealthArea.IsTouching(player))
		{
			//timmer increases the time
			timmer += Time.deltaTime;
			
			//if timmer reond the contact distance 1.2 seconds then can spawn kina crustaceans
			if (timmer >= 1.2f && step <= random) 
			{
				//for spawning the crustations
				kinaSpawner.Spawner();
				kinaSpawner.Amount ();
				
				//sets step on by one
				step++;
				
				//resets time
				timmer = 0;
			}
			else if (step > random) 
			{
				//if the step is greater than ransom then
				//it will return kina as fix and not be able to spawm anymore, a limiter
				broken = false;
			}
		}
		
		//if kina is active then...
		if (on == true) 
		{
			//if up is closed
			if (up == true)
			{
				//radius of sphere is able to increse
				cd.radius += 0.5f;
				
				//if it is less than the max the the method stops, up set true
				if (cd.radius >= 35) {
					// While on, the radius moves 0.5 a frame between 6 and 35. From the 50 set at
					// click 4 it first shrinks if up is false.
					up = false;
				} 
			}
			
			//if up is opened
			if(up == false)
			{
				//radius is able to decrese
				cd.radius -= 0.5f;
				
				//if the radius is lower than min then opposite to above
				if(cd.radius <= 6)
				{
					up = true;
				}
			}
		}
	}
	
	//the method for clciking
	public void Click()
	{
		//if kina is orange and the player clicks this left mouse button
		if (orange == true && Input.GetMouseButtonDown (0)) {
			//adds a one ont he floast
			clicked = clicked + 1;
			
			//then test if it is the correct slik coutn
			if (clicked == 1) {
				//play the sound
				kinaRend.sprite = kina [0];
				// Each click plays a sound, and clicks 4 and 8 also swap the sprite and spawn
				// kinaPart. The clone replaces kinaPart, so click 8 copies the click-4 clone.
				kinaSounds [0].Play ();
			} else if (clicked == 2) {
				//play the sound
				kinaSounds [0].Play ();
			} else if (clicked == 3) {
				//play the sound
				kinaSounds [1].Play ();
			} else if (clicked == 4) {
				//cheange tag
				gameObject.tag = ("Kina");
				
				//sprite change
				kinaRend.sprite = kina [2];
				//audio
				kinaSounds [2].Play ();
				
				//instantiate that of the instant
				kinaPart = Instantiate (kinaPart, transform.position, transform.rotation);
				
				//radius changed
				cd.radius = 50f;
				
			} else if (clicked == 5) {
				//play the sound
				kinaSounds [0].Play ();
			} else if (clicked == 6) {
				//play the sound
				kinaSounds [1].Play ();
			} else if (clicked == 7) {
				//play the sound
				kinaSounds [0].Play ();
			} else if (clicked == 8) {
				//instantiate that of the instant, but with the vector overrid for better appearnce
				kinaPart = Instantiate (kinaPart, transform.position + add, transform.rotation);
				
				//change sprite
				kinaRend.sprite = kina [3];
				//audio
				kinaSounds [2].Play ();
				
				//broken is true
				broken = true;
				
				//add the circle is true
				on = true;
				
				//change to bounceable layer
				gameObject.layer = 18;
			}
		}
	}
}
