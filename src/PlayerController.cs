/*
 * Drives an underwater diver in Unity. Each frame, Update reads depth, mouse clicks, touch count
 * and flags, then picks a State. One coroutine per state loops until that field changes, then
 * calls NextState to start the coroutine named after the new state. Update also tints the vision
 * sprite by depth and heals near the surface. Every 0.05 seconds it runs Gravity, which sets
 * gravity scale by depth band and the depth flags that choose speed caps in moveToTarget.
 * SavePlayer, LoadPlayer and ResetPlayer keep upgradable values in PlayerPrefs. Start must run
 * first: it finds scene objects by name and starts the first state coroutine.
 */
using UnityEngine;
using System.Collections;



public class PlayerController : MonoBehaviour {
    /// <summary>
    /// When true, FireState spawns no spear.
    /// </summary>
    public bool boatIn;
	/// <summary>
	/// While true, Kick and SwimSpeed show the idle animation and Kick skips its slowdown; Gravity
	/// clears it in the passive states.
	/// </summary>
	public bool busy;

	public float speed = 2.5f;
	public float acceleration = 0.1f;
	/// <summary>
	/// Base of every speed cap; percentages scale it, e.g. maxSpeed 4 with swimSpeedIncrease 25
	/// gives 4 * 1.25 = 5.
	/// </summary>
	public float maxSpeed;

	public float swimSpeedIncrease;
	public float surfaceSwimSpeed;
	public float speedBelow20Feet;
	public float speedBelow100Feet;
	/// <summary>
	/// Feeds the sinking gravity below the buoyancy belt; with yFeetMask it grows by 1 at each
	/// yFeet depth step.
	/// </summary>
	public float sinkSpeed;

	/// <summary>
	/// Z angle the body slerps toward while inside the surface band.
	/// </summary>
	public float rotation;

	/// <summary>
	/// World point under the mouse with z forced to the player's z; shared by every moving state.
	/// </summary>
	private Vector3 target;
	public bool surfaced;

	private float lastClickTime;
	/// <summary>
	/// Two clicks closer than this many seconds clear single; a slower click sets it.
	/// </summary>
	public float catchTime = 0.25f;

	public bool single;
	public Animator anim;
	/// <summary>
	/// Depth (negative y) below which Gravity makes the player sink; LoadPlayer turns a stored 0
	/// into -40.
	/// </summary>
	public float boyancyBelt;
	public Air air;

	public bool hasSurfaceSpeed;
	/// <summary>
	/// Seconds a SwimSpeed burst may last before done and single end it.
	/// </summary>
	public float fastLength;
	public float fastLengthTimer;
	/// <summary>
	/// Value that SwimSpeed keeps loading into speedCoolDownTimer; the other moving states count it
	/// down, and done stays true until it passes below zero.
	/// </summary>
	public float speedCoolDown;
	public float speedCoolDownTimer;
	public bool done;


	public bool hiding;
	public GameObject hide;
	public GameObject hide2;
	public GameObject hide3;

	public bool hasBlackOut;


	public GameObject respawnBut;
	public GameObject re;
	public Boi boi;
	public AudioSource death;
	public SpriteRenderer vision;
	public float alphaNum;

	public CircleCollider2D torso;


	public int xf1;
	public int yf1;

	private bool played;
	public ScreenShake screenShake;

	public bool hasAirStack;
	public bool canHeal;
	public bool checkBlackMod;

	public EquipStats e;

	/// <summary>
	/// Set by Reset1/2/3; Update re-enables the torso collider 3 seconds later.
	/// </summary>
	private bool reset;
	private float resetTimer;

	public AimAssist aimAssist;

	/// <summary>
	/// True after the unfreeze setup in Idle, Fire or Die; LedgeGrab clears it, so that setup runs
	/// once on leaving a grab.
	/// </summary>
	private bool doOnce;

	public Transform Rock;
	public bool rockTimer;
	/// <summary>
	/// Seconds since the last Rocks collision; a touch within 1.3 s of one leads to LedgeGrab when
	/// the skill is owned.
	/// </summary>
	public float rockT;
	public bool hasLedgeGrab;
	public GrabMove grab;

	public float animofftime;

	public AllSkills allSkills;
	private bool animBool;

	private bool checkGravity;
	private float gravityTimer;

	public bool adrenaline;
	/// <summary>
	/// Only increased in this class; Adrenaline ends once it reaches allSkills.adrenalineMod.
	/// </summary>
	public float adrenalineTimmer;
	public float tempBelt;


	private Rigidbody2D rig;
	private Vector3 fireDirection;
	private DrawLine drawline;
	public GameObject point;
	public GameObject point2;

	public float reloadTimer;
	public Transform spearSpawn;
	public Rigidbody2D spear;
	public float fireSpeed;

	/// <summary>
	/// Depth step for air bonuses. With xFeet -10 and xFeetMask, reaching y &lt;= -7 adds xAir and
	/// moves xFeetChange to -20, so the next bonus comes at -14.
	/// </summary>
	public float xFeet;
	public bool xFeetMask;
	public float xAir;
	public float xFeetChange;

	public float changeRig;

	public float tempSink;

	/// <summary>
	/// Depth step for sink speed bonuses, handled like xFeet.
	/// </summary>
	public float yFeet;
	public bool yFeetMask;
	public float yFeetChange;

	private bool below20;
	private bool below100;

	public bool once;

	/// <summary>
	/// Stealth modifiers, one per zone tag, passed to StealthZoneOn.
	/// </summary>
	public float reef;
	public float open;
	public float weed;
	public float shell;
	public bool fishShot;

	public Vector3 startPos1;
	public Vector3 startPos2;
	public Vector3 startPos3;

	public bool alive;
	/// <summary>
	/// DieState compares the depth at death with healMod * 1.42.
	/// </summary>
	public float healMod;
	public float storeY;
	public bool reloaded;
	private Vector3 lerpR;

	/// <summary>
	/// Each name must match a private coroutine named name + "State", because NextState finds it by
	/// reflection.
	/// </summary>
	public enum State { Idle, Kick, SwimSpeed, LedgeGrab, Fire, Reload, Die, Kill, Adrenaline };
	public State state;

	void OnTriggerEnter2D(Collider2D other){
		// Each zone tag sets hiding and passes its own modifier and a fixed number to
		// StealthZoneOn; Shell has no overlay object.
		if(other.gameObject.tag == "Weed"){
			hiding = true;
			allSkills.StealthZoneOn(weed,15);
			hide.SetActive(true);
		} 
		if(other.gameObject.tag == "Shell"){
			hiding = true;
			allSkills.StealthZoneOn(shell,6);
		}
		if(other.gameObject.tag == "Reef"){
			hiding = true;
			allSkills.StealthZoneOn(reef,9);
			hide2.SetActive(true);
		}
		if(other.gameObject.tag == "Open"){
			hiding = true;
			allSkills.StealthZoneOn(open,6);
			hide3.SetActive(true);
		}
	}

	void OnTriggerExit2D(Collider2D other){
		// Leaving any zone clears hiding and stealth at once, whatever zones still overlap.
		if(other.gameObject.tag == "Weed"){
			hiding = false;
			allSkills.StealthZoneOff();
			hide.SetActive(false);
		} 
		if(other.gameObject.tag == "Shell"){
			hiding = false;
			allSkills.StealthZoneOff();
		}
		if(other.gameObject.tag == "Reef"){
			hiding = false;
			allSkills.StealthZoneOff();
			hide2.SetActive(false);
		}
		if(other.gameObject.tag == "Open"){
			hiding = false;
			allSkills.StealthZoneOff();
			hide3.SetActive(false);
		}
	}


	void OnCollisionEnter2D(Collision2D other){
		// Restarting rockT here opens the 1.3 s ledge grab window in Update.
		if (other.transform.tag == "Rocks") {
			Rock = other.gameObject.transform;
			rockT = 0f;
			rockTimer = true;
		}
	}

	void Start () {

		rig = GetComponent<Rigidbody2D> ();
		// The hide overlays are looked up before being deactivated below, since GameObject.Find
		// returns active objects only.
		hide = GameObject.Find ("Hide").gameObject;
		hide2 = GameObject.Find ("Hide2").gameObject;
		hide3 = GameObject.Find ("Hide3").gameObject;
		boi = GameObject.Find ("Boie").GetComponent<Boi>();
		vision = GameObject.Find ("vision").GetComponent<SpriteRenderer> ();
		death = GameObject.Find ("death").GetComponent<AudioSource> ();
		torso = GameObject.Find ("torso").GetComponent<CircleCollider2D> ();
		grab = GameObject.Find ("right_bicept").GetComponent<GrabMove> ();
		screenShake = GameObject.Find ("Main Camera").GetComponent<ScreenShake>();
		allSkills = GameObject.Find ("MidAnchor").GetComponent<AllSkills>();

		drawline = GameObject.Find ("Main Camera").GetComponent<DrawLine> ();


		air = GetComponent<Air> ();
		anim = GetComponent<Animator> ();
		aimAssist = GetComponent<AimAssist> ();

		alive = true;
		fishShot = false;


		once = true;
		rockTimer = true;
		reloaded = true;


		// state still holds its default Idle here, so this starts IdleState.
		NextState ();
		busy = false;

		hide.SetActive (false);
		hide2.SetActive (false);
		hide3.SetActive (false);

	}

	void Update () {

		// The buoy gets yMargin 0 at or above y -1.5 and 5000 below it.
		if (transform.position.y >= -1.5f) {
			boi.yMargin = 0f;
		}
		if (transform.position.y < -1.5f) {
			boi.yMargin = 5000f;
		}


		if (reset) {
			resetTimer += Time.deltaTime;
			// Counts from the resetTimer zeroed in Reset1/2/3.
			if (resetTimer >= 3) {
				torso.enabled = true;
				reset = false;
			}
		}




		if (transform.position.y <= 0) {
			if (transform.position.y >= -100) {
				// From y 0 down to -100 the tint alpha runs 0 to 1, e.g. y -40 gives 0.4; deeper,
				// the last alpha stays.
				alphaNum = transform.position.y * -0.01f;
				vision.color = new Color (46f / 255f, 124f / 255f, 200f / 255f, alphaNum);
			}
		}

		if (transform.position.y <= 1.5f) {
			if (transform.position.y >= -1.5f) {
				transform.localRotation = Quaternion.Slerp (transform.rotation, Quaternion.Euler (0, 0, rotation), Time.deltaTime * 2f);

				// Healing here also revives from blackout when DieState set canHeal; once restores
				// the death sound and aim assist once per death.
				if (canHeal || alive) {
					air.Heal ();
					anim.SetBool ("Death", false);

					if (!once) {
						death.Stop ();
						played = false;
						aimAssist.enabled = true;
						once = true;
					}
				}

			}
		} 

		if (transform.position.y >= 1f) {
			
			// Vector3.Lerp clamps t to 1, so this snaps y to 1.
			transform.position = Vector3.Lerp (transform.position, new Vector3(transform.position.x, 1f, transform.position.z), 10000f);
		}

		if (Input.GetMouseButtonDown (0) && reloaded) {
			// A second click within catchTime marks a double click by clearing single.
			if (Time.time - lastClickTime < catchTime) {
				single = false;
			} else {
				single = true;
			}
			lastClickTime = Time.time;
		}

		if (rockTimer) {
			rockT += Time.deltaTime;
		}

		// Surfacing with a fish switches the line anchor to point and plays the surfaced
		// animation.
		if (transform.position.y >= -2f && fishShot) {
			anim.SetBool ("SurfacedWFish", true);
			drawline.ChangeMain (point);
		}

		if (!fishShot) {
			drawline.ChangeMain (point2);
			anim.SetBool ("Kill", false);
			anim.SetBool ("SurfacedWFish", false);
		}

		gravityTimer += Time.deltaTime;

		// Gravity runs at most once per frame and only after more than 0.05 s has built up.
		if (gravityTimer > 0.05f) {
			checkGravity = true;
		}

		if(checkGravity){
			Gravity ();
			gravityTimer = 0f;
			checkGravity = false;
		}

		adrenalineTimmer += Time.deltaTime;
		



		//Player states
		if (Input.touches.Length > 0 && Input.touches.Length < 2 && rockT <= 1.3f && !single && reloaded && hasLedgeGrab && rockTimer) {
			// One touch soon after hitting rock grabs it; after 1.3 s the same touch kicks
			// instead.
			state = PlayerController.State.LedgeGrab;
		} 

		else if (Input.touches.Length > 0 && Input.touches.Length < 2 && rockT > 1.3f && !single && reloaded && hasLedgeGrab && rockTimer) {
			state = PlayerController.State.Kick;
		} 


		// Later assignments override earlier ones, so the order below sets priority: no touch with
		// reloaded gives Idle, and death wins over all.
		if (fishShot) {
			state = PlayerController.State.Idle;
		}

		if (Input.touches.Length > 0 && Input.touches.Length < 2 && fishShot && !adrenaline) {
			state = PlayerController.State.Kick;
		} 

		// A single click then one touch kicks; a SwimSpeed burst ends by setting single, which
		// lands here.
		if (Input.touches.Length > 0 && Input.touches.Length < 2 && single && reloaded) {
			state = PlayerController.State.Kick;
		} 

		if (Input.touches.Length > 0 && Input.touches.Length < 2 && !single && reloaded && !hasSurfaceSpeed && !hasLedgeGrab && !adrenaline) {
			state = PlayerController.State.Kick;
		} 

		else if (Input.touches.Length > 0 && Input.touches.Length < 2 && allSkills.haveAdrenaline && fishShot && adrenaline) {
			state = PlayerController.State.Adrenaline;
		}

		else if (Input.touches.Length > 0 && Input.touches.Length < 2 && !single && reloaded && surfaced && hasSurfaceSpeed && !done) {
			state = PlayerController.State.SwimSpeed;
		} 

		if (Input.touches.Length > 0 && Input.touches.Length < 2 && !single && reloaded && surfaced && hasSurfaceSpeed && done) {
			state = PlayerController.State.Kick;
		} 


		// Holds Reload until ReloadState sets reloaded after its delay.
		if (!reloaded && !fishShot) {
			state = PlayerController.State.Reload;
		}

		// Two touches aim; lifting either finger fires.
		if (Input.touches.Length > 1 && Input.touches.Length < 3 && reloaded && !fishShot) {
			state = PlayerController.State.Idle;

			for (int i = 0; i < Input.touchCount; i++) {
				if (Input.GetTouch(i).phase == TouchPhase.Ended) { 
					state = PlayerController.State.Fire;
				}
			}
		}
		if (Input.touches.Length < 1 && reloaded) {
			state = PlayerController.State.Idle;
		}
		if(!alive){
			
			// once makes checkBlackMod fire once per death; the surface band sets once again.
			if (once) {
				checkBlackMod = true;
				once = false;
			}



			state = PlayerController.State.Die;
		}

	}





	// State machine
	IEnumerator IdleState(){
		Debug.Log("Idle: Enter");

		// Each pass is one frame (yield return 0); when state changes the loop ends and NextState
		// starts the new state's coroutine.
		while (state == State.Idle) {
			fastLengthTimer = 0;
			speedCoolDownTimer -= Time.deltaTime;
			// At exactly 0 both checks pass and done ends true.
			if (speedCoolDownTimer <= 0) {
				done = false;
			}

			if (speedCoolDownTimer >= 0) {
				done = true;
			}

			// Undoes the ledge grab freeze and animator shutdown.
			if (!doOnce) {
				anim.enabled = true;
				rig.constraints = RigidbodyConstraints2D.None;
				allSkills.ledgeGrabOn = false;
				animofftime = 0f;
				grab.busy = true;
				aimAssist.busy = false;
				air.ledgeGrab = false;
				anim.SetBool ("Grab", false);
				rig.freezeRotation = false;
				doOnce = true;
			}
			anim.SetBool ("swim", false);
			anim.SetBool ("Fast", false);
			anim.SetBool ("idle", true);
			// Slows by acceleration each frame while speed sits between 0 and the cap plus 4.5.
			if (speed >= 0 && speed <= maxSpeed * (1 + (swimSpeedIncrease)*0.01f) + 4.5f) {
				speed -= acceleration;
			}
			transform.position = Vector3.MoveTowards(transform.position, target, speed * Time.deltaTime);
			yield return 0; 
		}


		Debug.Log("Idle: Exit");
		NextState();
	}

	IEnumerator LedgeGrabState(){
		Debug.Log("LedgeGrab: Enter");

		while (state == State.LedgeGrab) {

			// Zeroing rockT each frame keeps Update's 1.3 s test true, so the grab lasts while one
			// touch stays.
			rockT = 0f;

			animofftime += Time.deltaTime;
			if (doOnce) {
				anim.SetBool ("Grab", true);
				rig.constraints = RigidbodyConstraints2D.FreezePosition;
				rig.freezeRotation = true;
				aimAssist.busy = true;
				allSkills.ledgeGrabOn = true;
				air.ledgeGrab = true;
				animBool = true;
				doOnce = false;
			}

			// After 0.3 s the animator is disabled and GrabMove takes over the arm.
			if (animofftime >= 0.3f && animBool) {
				grab.busy = false;
				anim.enabled = false;
				animBool = false;
			}
			yield return 0; 
		}


		Debug.Log("LedgeGrab: Exit");
		NextState();
	}

	IEnumerator KickState(){
		Debug.Log("Kick: Enter");

		while (state == State.Kick) {
			fastLengthTimer = 0f;
			speedCoolDownTimer -= Time.deltaTime;
			if (speedCoolDownTimer <= 0f) {
				done = false;
			}

			if (speedCoolDownTimer >= 0f) {
				done = true;
			}

			if (fishShot) {
				anim.SetBool ("FishShot", true);
			}

			if (!fishShot) {
				anim.SetBool ("FishShot", false);
			}

			if (!busy) {


				// Slows only above the cap plus 0.2, so speed from a burst eases back to the
				// normal cap.
				if (speed >= maxSpeed * (1 + (swimSpeedIncrease)*0.01f) + 0.2f) {
					Debug.Log("Working");
					speed -= acceleration;
				}
				anim.SetBool ("Fast", false);
				anim.SetBool ("idle", false);
				anim.SetBool ("swim", true);
			} 


			// Raises speed and sets target before the move below.
			moveToTarget ();




			transform.position = Vector3.MoveTowards(transform.position, target, speed * Time.deltaTime);

			if (busy) {
				anim.SetBool ("swim", false);
				anim.SetBool ("Fast", false);
				anim.SetBool ("idle", true);
			}

			yield return 0;


		}


		Debug.Log("Kick: Exit");
		NextState();
	}

	IEnumerator SwimSpeedState(){
		Debug.Log("SwimSpeed: Enter");
		while (state == State.SwimSpeed) {

			fastLengthTimer += Time.deltaTime;
			// Keeps the cooldown full while bursting, so done stays true afterward until it runs
			// out.
			speedCoolDownTimer = speedCoolDown;

			// Setting single makes Update's single-touch rule pick Kick.
			if (fastLengthTimer >= fastLength) {
				done = true;
				single = true;
			}

			if (fishShot) {
				anim.SetBool ("FishShot", true);
			}

			if (!fishShot) {
				anim.SetBool ("FishShot", false);
			}

			if (!busy) {
				anim.SetBool ("Fast", true);
				anim.SetBool ("idle", false);
				anim.SetBool ("swim", false);
			}




			moveToTargetFast ();

			transform.position = Vector3.MoveTowards(transform.position, target, speed * Time.deltaTime);

			if (busy) {
				anim.SetBool ("swim", false);
				anim.SetBool ("Fast", false);
				anim.SetBool ("idle", true);
			}



			yield return 0; 
		}


		Debug.Log("SwimSpeed: Exit");
		NextState();
	}

	IEnumerator FireState(){
		Debug.Log("Fire: Enter");
		while (state == State.Fire) {

			// Fires one spear; reloaded goes false, which makes Update choose Reload next frame.
			if (!busy && !boatIn && reloaded) {
				if (fishShot) {
					anim.SetBool ("FishShot", true);
				}

				if (!fishShot) {
					anim.SetBool ("FishShot", false);
				}

				if (!doOnce) {
					anim.enabled = true;
					rig.constraints = RigidbodyConstraints2D.None;
					allSkills.ledgeGrabOn = false;
					animofftime = 0f;
					grab.busy = true;
					aimAssist.busy = false;
					air.ledgeGrab = false;
					anim.SetBool ("Grab", false);
					doOnce = true;
				}

				anim.SetTrigger ("Shot");
				screenShake.setShake (0.3f);

				reloadTimer = 0f;

				Rigidbody2D newSpear = Instantiate (spear, spearSpawn.transform.position, spearSpawn.transform.rotation);

				// The spawn point's local right axis in world space.
				fireDirection = spearSpawn.TransformDirection (Vector3.right);


				newSpear.AddForce (fireDirection * fireSpeed);
				reloaded = false;
			}
			yield return 0; 
		}




		Debug.Log("Fire: Exit");
		NextState();
	}

	IEnumerator ReloadState(){
		Debug.Log("Reload: Enter");
		while (state == State.Reload) {

			if (fishShot) {
				anim.SetBool ("FishShot", true);
			}

			if (!fishShot) {
				anim.SetBool ("FishShot", false);
			}

			anim.SetTrigger ("Reload");

			anim.SetBool ("swim", false);
			anim.SetBool ("Fast", false);
			anim.SetBool ("idle", true);

			// Stops the swimmer almost dead while reloading.
			if (speed >= 0 && speed <= maxSpeed * (1 + (swimSpeedIncrease)*0.01f) + 4.5f) {
				speed = 0.01f;
			}

			reloadTimer += Time.deltaTime;

			// Counts from the reloadTimer zeroed when the spear was fired.
			if (reloadTimer >= 2.22f) {
				reloaded = true;

			}



			yield return 0; 
		}


		Debug.Log("Reload: Exit");
		NextState();
	}

	IEnumerator DieState(){
		Debug.Log("Die: Enter");
		while (state == State.Die) {

			// played is cleared in Update's surface healing, so the sound and respawn object come
			// once per death.
			if (!played) {
				death.Play ();
				anim.SetBool ("Death", true);
				played = true;
				re.SetActive (true);
			}

			if(!doOnce){
				air.ledgeGrab = false;
				grab.busy = true;
				aimAssist.busy = true;
				anim.SetBool ("Grab", false);
				doOnce = true;
			}

			if (hasBlackOut) {
				if (checkBlackMod) {
					storeY = transform.position.y;
					// Checked once per death: at or above healMod * 1.42 the player may heal at
					// the surface and the respawn button hides.
					if (storeY >= healMod * 1.42f) {
						canHeal = true;
						respawnBut.SetActive (false);
					} else if (storeY <= healMod * 1.42f) {
						canHeal = false;
					}
					aimAssist.enabled = false;
					aimAssist.busy = false;
					checkBlackMod = false;
				}
			}



			yield return 0; 
		}


		Debug.Log("Die: Exit");
		NextState();
	}

	IEnumerator KillState(){
		Debug.Log("Kill: Enter");
		while (state == State.Kill) {
			// Only waits for another state.
			yield return 0; 
		}


		Debug.Log("Kill: Exit");
		NextState();
	}

	IEnumerator AdrenalineState(){
		Debug.Log("Adrenaline: Enter");
		while (state == State.Adrenaline) {

			if (fishShot) {
				anim.SetBool ("FishShot", true);
			}


			anim.SetBool ("Fast", true);
			anim.SetBool ("idle", false);
			anim.SetBool ("swim", false);
			moveToTargetFast ();

			transform.position = Vector3.MoveTowards(transform.position, target, speed * Time.deltaTime);



			// Ends adrenaline; Update then stops choosing this state.
			if (adrenalineTimmer >= allSkills.adrenalineMod) {
				adrenaline = false;
			}

			yield return 0; 
		}


		Debug.Log("Adrenaline: Exit");
		NextState();
	}



	void NextState(){
		// GetMethod returns null when no private instance method has the name, and Invoke then
		// throws, so each State value needs a matching coroutine.
		string methodName = state.ToString() + "State";
		System.Reflection.MethodInfo info = 
			GetType().GetMethod(methodName,
				System.Reflection.BindingFlags.NonPublic |
				System.Reflection.BindingFlags.Instance);
		StartCoroutine((IEnumerator)info.Invoke(this, null));
	}






	void moveToTarget () {
		// The cap depends on depth flags: maxSpeed 4, swimSpeedIncrease 10 and speedBelow20Feet 20
		// give 4 * 1.3 = 5.2 below 20. Below 100 both flags are set, so two blocks run.
		if (!below20 && !below100) {
			if (speed >= -1 && speed <= maxSpeed * (1 + (swimSpeedIncrease) * 0.01f)) {
				speed += acceleration;
			}
			target = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			target.z = transform.position.z;
		}

		if (below20) {
			if (speed >= -1 && speed <= maxSpeed * (1 + (swimSpeedIncrease + speedBelow20Feet) * 0.01f)) {
				speed += acceleration;
			}
			target = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			target.z = transform.position.z;
		}

		if (below100) {
			if (speed >= -1 && speed <= maxSpeed * (1 + (swimSpeedIncrease + speedBelow100Feet) * 0.01f)) {
				speed += acceleration;
			}
			target = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			target.z = transform.position.z;
		}
	}

	void moveToTargetFast(){
		// Faster cap and 1.5x acceleration: maxSpeed 4, surfaceSwimSpeed 50 gives 4 * 1.5 + 4.2 =
		// 10.2.
		if (speed >= -1 && speed <= maxSpeed * (1 + (swimSpeedIncrease + surfaceSwimSpeed) * 0.01f) + 4.2f) {
			speed += acceleration * 1.5f;
		}
		target = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		target.z = transform.position.z;
	}

	void Gravity(){
		// Above y 1 strong gravity pulls the player back down.
		if (transform.position.y >= 1f) {
			rig.gravityScale = 2f;
			surfaced = true;
		}

		// In passive states, buoyancy depends on the depth band: downward near the surface,
		// weakening upward drift deeper, sinking below the belt.
		if (state == State.Idle || state == State.Fire || state == State.Kill || state == State.Reload || state == State.Die) {

			if (transform.position.y >= 0f) {
				if (transform.position.y <= .99f) {
					busy = false;
					// Each surfacing resets both depth bonus thresholds to their first step.
					xFeetChange = xFeet;
					yFeetChange = yFeet;
					rig.gravityScale = 0.345f;
					surfaced = true;
				}
			}

			if (transform.position.y <= -0.01f) {
				if (transform.position.y >= -1.5f) {
					busy = false;
					rig.gravityScale = -0.25f;
					surfaced = true;
				}

			}

			if (transform.position.y <= -1.51f) {
				if (transform.position.y >= -6f) {
					busy = false;
					rig.gravityScale = -0.1f;
					surfaced = false;
				}

			}
			if (transform.position.y <= -6.01f) {
				if (transform.position.y >= -12f) {
					busy = false;
					rig.gravityScale = -0.05f;
					surfaced = false;
				}

			}



			// Between -12 and the belt only a slight upward drift.
			if (transform.position.y <= -12.01f) {
				if (transform.position.y >= boyancyBelt + tempBelt) {
					surfaced = false;
					busy = false;
					rig.gravityScale = -0.025f;
				}
			}

			if (transform.position.y < boyancyBelt + tempBelt) {
				surfaced = false;
				busy = false;
				// Below the belt the player sinks; sinkSpeed 50 gives 0.05 + 0.05 = 0.1.
				changeRig = 0.05f + sinkSpeed * 0.001f;
				rig.gravityScale = changeRig;
			}


			// Between -28.2 and -28.3 neither test passes, so below20 keeps its last value; the
			// same holds at -143 for below100.
			if (transform.position.y >= -28.2f) {
				below20 = false;
			}

			if (transform.position.y <= -28.3f) {
				below20 = true;
			}

			if (transform.position.y >= -142.9f) {
				below100 = false;
			}

			if (transform.position.y <= -143) {
				below100 = true;
			}



			if (transform.position.y <= xFeetChange * .7f) {
				if (xFeetMask) {
					air.health += xAir;
					xFeetChange += xFeet;
				}
			}

			if (transform.position.y <= yFeetChange * .7f) {
				if (yFeetMask) {
					sinkSpeed += 1f;
					yFeetChange += yFeet;
				}
			}

			// Back near the surface with yFeetMask, sinkSpeed returns to tempSink.
			if (transform.position.y >= yFeet * .7f) {
				if (yFeetMask && surfaced) {
					sinkSpeed = tempSink;
				}
			}


		} 

		if (state == PlayerController.State.Kick || state == PlayerController.State.SwimSpeed || state == PlayerController.State.LedgeGrab || state == PlayerController.State.Adrenaline) {
			// Active states cancel gravity; only air bonuses apply, not sink speed bonuses.
			rig.gravityScale = 0f;

			if (transform.position.y >= -28.2f) {
				below20 = false;
			}

			if (transform.position.y <= -28.3f) {
				below20 = true;
			}

			if (transform.position.y >= -142.9f) {
				below100 = false;
			}

			if (transform.position.y <= -143) {
				below100 = true;
			}

			if (transform.position.y <= xFeetChange * .7f) {
				if (xFeetMask) {
					air.health += xAir;
					xFeetChange += xFeet;
				}
			}
		}

	}

	public void ChangeFireSpeed(float num){
		fireSpeed = num;
	}

	public void Reset1(){
		// Disabling the torso collider for 3 s avoids collisions during the teleport; Lerp with t
		// above 1 moves straight to startPos1.
		torso.enabled = false;
		transform.position = Vector3.Lerp (transform.position, startPos1, 10000);
		resetTimer = 0f;
		reset = true;

	}
	public void Reset2(){
		torso.enabled = false;
		transform.position = Vector3.Lerp (transform.position, startPos2, 10000);
		resetTimer = 0f;
		reset = true;
	}
	public void Reset3(){
		torso.enabled = false;
		transform.position = Vector3.Lerp (transform.position, startPos3, 10000);
		resetTimer = 0f;
		reset = true;
	}

	public void SavePlayer(){
		PlayerPrefs.SetFloat ("boyancyPlayer", boyancyBelt);
		PlayerPrefs.SetFloat ("pFireSpeed", fireSpeed);

		//Mods
		PlayerPrefs.SetFloat ("pReef", reef);
		PlayerPrefs.SetFloat ("pShell", shell);
		PlayerPrefs.SetFloat ("pWeed", weed);
		PlayerPrefs.SetFloat ("pOpen", open);

		PlayerPrefs.SetFloat ("pTempSink", tempSink);
		PlayerPrefs.SetFloat ("pSinkSpeed", sinkSpeed);
		PlayerPrefs.SetFloat ("pSpeedBelow100Feet", speedBelow100Feet);
		PlayerPrefs.SetFloat ("pSpeedBelow20Feet", speedBelow20Feet);
		PlayerPrefs.SetFloat ("pSurfaceSwimSpeed", surfaceSwimSpeed);
		PlayerPrefs.SetFloat ("pSwimSpeedIncrease", swimSpeedIncrease);




		PlayerPrefs.SetFloat ("xxFeet", xFeet);
		PlayerPrefs.SetFloat ("xFeetChange", xFeetChange);
		PlayerPrefs.SetFloat ("xAir", xAir);

		PlayerPrefs.SetFloat ("yyFeet", yFeet);
		PlayerPrefs.SetFloat ("yFeetChange", yFeetChange);

		// Bools are stored as 1 or 0, since PlayerPrefs has no bool.
		if (yFeetMask) {
			yf1 = 1;	
		}
		if (!yFeetMask) {
			yf1 = 0;
		}

		PlayerPrefs.SetInt ("yf1Player", yf1);


		if (xFeetMask) {
			xf1 = 1;
		}
		if (!xFeetMask) {
			xf1 = 0;
		}

		PlayerPrefs.SetInt ("xf1Player", xf1);
	}

	public void LoadPlayer(){
		
		// GetFloat returns 0 for a missing key, so an unsaved player gets the -40 belt.
		boyancyBelt = PlayerPrefs.GetFloat ("boyancyPlayer");

		if (boyancyBelt == 0) {
			boyancyBelt = -40f;
		}

		fireSpeed = PlayerPrefs.GetFloat ("pFireSpeed");
		//Mods
		reef = PlayerPrefs.GetFloat ("pReef");
		shell = PlayerPrefs.GetFloat ("pShell");
		weed = PlayerPrefs.GetFloat ("pWeed");
		open = PlayerPrefs.GetFloat ("pOpen");

		speedBelow100Feet = PlayerPrefs.GetFloat ("pSpeedBelow100Feet");
		speedBelow20Feet = PlayerPrefs.GetFloat ("pSpeedBelow20Feet");
		tempSink = PlayerPrefs.GetFloat ("pTempSink");
		sinkSpeed = PlayerPrefs.GetFloat ("pSinkSpeed");
		// Only this key falls back to the current value when missing.
		surfaceSwimSpeed = PlayerPrefs.GetFloat ("pSurfaceSwimSpeed", surfaceSwimSpeed);
		swimSpeedIncrease = PlayerPrefs.GetFloat ("pSwimSpeedIncrease");


		xFeet = PlayerPrefs.GetFloat ("xxFeet");
		xFeetChange = PlayerPrefs.GetFloat ("xFeetChange");
		xAir = PlayerPrefs.GetFloat ("xAir");

		yFeet = PlayerPrefs.GetFloat ("yyFeet");
		yFeetChange = PlayerPrefs.GetFloat ("yFeetChange");
		xf1 = PlayerPrefs.GetInt ("xf1Player");

		// Values other than 0 or 1 leave the mask as it was.
		if (xf1 == 1) {
			xFeetMask = true;	
		}
		if (xf1 == 0) {
			xFeetMask = false;	
		}
		yf1 = PlayerPrefs.GetInt ("yf1Player");

		if (yf1 == 1) {
			yFeetMask = true;	
		}
		if (yf1 == 0) {
			yFeetMask = false;	
		}
	}




	//Reset
	public void ResetPlayer(){
		// Writes defaults to PlayerPrefs only; fields change on the next LoadPlayer, which turns
		// this 0 belt into -40.
		PlayerPrefs.SetFloat ("boyancyPlayer", 0f);
		PlayerPrefs.SetFloat ("pFireSpeed", 0.4f);

		//Mods
		PlayerPrefs.SetFloat ("pReef", 0f);
		PlayerPrefs.SetFloat ("pShell", 0f);
		PlayerPrefs.SetFloat ("pWeed", 0f);
		PlayerPrefs.SetFloat ("pOpen", 0f);

		PlayerPrefs.SetFloat ("pTempSink", 0f);
		PlayerPrefs.SetFloat ("pSinkSpeed",0f);
		PlayerPrefs.SetFloat ("pSpeedBelow100Feet", 0f);
		PlayerPrefs.SetFloat ("pSpeedBelow20Feet", 0f);
		PlayerPrefs.SetFloat ("pSurfaceSwimSpeed", 0f);
		PlayerPrefs.SetFloat ("pSwimSpeedIncrease", 0f);




		PlayerPrefs.SetFloat ("xxFeet", 0f);
		PlayerPrefs.SetFloat ("xFeetChange", 0f);
		PlayerPrefs.SetFloat ("xAir", 0f);

		PlayerPrefs.SetFloat ("yyFeet", 0f);
		PlayerPrefs.SetFloat ("yFeetChange", 0f);



		PlayerPrefs.SetInt ("yf1Player", 0);
		PlayerPrefs.SetInt ("xf1Player", 0);

	}
}
