/*
 * Drives one fish through a coroutine state machine: it wanders between scene waypoints, reacts to
 * the diver, bait and predators, fights on the line after a spear hit, and pays out coins and
 * experience when it is landed. Awake looks up waypoints and shared scene objects by name and
 * rolls a size tier. OnEnable resets the per-life flags, re-rolls the fish and starts the
 * coroutine for the current state. Each state coroutine loops once per frame until state changes,
 * then hands over through NextState. Collision and trigger callbacks write most state changes,
 * while the fight runs on one tension value, stoneTelly, which ClickMove and KickBasedOnSize raise
 * through TakeDamage and UpdateBreakBar drains; the fish breaks free once it passes the stone roll
 * made at the hit.
 */
using Pathfinding;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Reads many fields defined on Fish, such as weight, the speed values, fishName, the likes values
/// and the audio sources. Awake must run before OnEnable, because OnEnable uses equipStats, anims
/// and stats, which Awake assigns.
/// </summary>
public class FishState : Fish
{
    /// <summary>
    /// Each value is paired with a private coroutine named after the value plus State, which
    /// NextState finds by reflection, so renaming one side without the other breaks the hand-over.
    /// </summary>
    public enum State
    {
        Idle,
        Cruise,
        MoveTo,
        Quick,
        Spook,
        Stone,
        Die,
        Captured,
        Destroy
    }

    /// <summary>
    /// Added to the 1.9 second kick interval in KickBasedOnSize. Each kick while the fish is at or
    /// below the diver raises it by 0.1, so kicks come less often as the fight goes on. OnEnable
    /// resets it to 0.
    /// </summary>
    public float increaser = 0;

    /// <summary>
    /// Set by the first spear contact. While set, a second spear contact, predation of a bait fish
    /// and redirects after fish or predator contact are all ignored, until the fish breaks free or
    /// is re-enabled.
    /// </summary>
    private bool hit;
    /// <summary>
    /// Grows a little on every reeling frame in ClickMove and is added to the upward kick. OnEnable
    /// does not reset it, so it keeps growing across later fights of this object.
    /// </summary>
    private float extra = 0;

    public UISprite fishBreak;
    public UISprite fishBreak2;

    public UILabel lineInfo;

    public EquipStats equipStats;

    public SpriteRenderer sprite;
    public Material[] m;
    /// <summary>
    /// Seconds since the catch was confirmed in CapturedState; at 4.2 the fish is deactivated.
    /// </summary>
    float killTimer;
    /// <summary>
    /// Material index rolled in StartUp; CapturedState also passes it to Totals as the caught
    /// fish's color.
    /// </summary>
    public int ran2;
    /// <summary>
    /// Lets the adrenaline trigger in DieState and StoneState fire only once per activation.
    /// </summary>
    public bool adrenaline = false;
    /// <summary>
    /// Scratch vector shared by the escape heading in DieState and the sense-circle heading in
    /// ShowSenseCircle.
    /// </summary>
    Vector3 direction;

    /// <summary>
    /// ClickMove subtracts 0.05 times an equipment damage roll from this before passing the result
    /// to TakeDamage. For example, Damage 1 with a roll of 15 gives 1 − 0.75 = 0.25 of tension per
    /// reeling frame.
    /// </summary>
    public float Damage;
    /// <summary>
    /// Base sense radius, kept in Awake after the stealth stat has been subtracted. Every stealth
    /// method scales from it or restores to it.
    /// </summary>
    public float stealthSkillTemp1;
    /// <summary>
    /// Radius while the plain stealth skill is active without seaweed.
    /// </summary>
    public float stealthSkillTemp2;
    /// <summary>
    /// Radius under the seaweed skill. StealthSkill and StealthSkillAfter use it in place of the
    /// base while seaWeed is set.
    /// </summary>
    public float stealthSkillTemp3;
    /// <summary>
    /// Radius when the plain stealth skill stacks on top of the seaweed radius.
    /// </summary>
    public float stealthSkillTemp4;
    public float stealthSkillTemp5;
    /// <summary>
    /// True between StealthSkill2 and StealthSkillAfter2; it tells the plain stealth methods to
    /// work from the seaweed radius.
    /// </summary>
    public bool seaWeed;
    /// <summary>
    /// Percentage bonus on experience, read from equipment in Awake and applied in StartUp.
    /// </summary>
    public float expIncrease;
    public Air air;
    public float getAir;
    public float specialAmount = 0;

    /// <summary>
    /// Set when a spooked fish gets 71 or more units from the diver and returns to Cruise. OnEnable
    /// and a break-free clear it.
    /// </summary>
    public bool beenSpooked = false;

    /// <summary>
    /// Checked by the despawn and predation paths, so together they lower stats.currentSpawnAmount
    /// at most once per activation. OnEnable clears it.
    /// </summary>
    private bool spawnCountDropped;

    public Buttons but;
    public AllSkills allSkills;
    /// <summary>
    /// Extra upward kick from the improved skill: improvedModTwo times 1000 for fish at or below
    /// improvedMod in weight, otherwise 0.
    /// </summary>
    public float improved;

    /// <summary>
    /// One indicator sprite shared by all fish, found by name in Awake. ShowSenseCircle shows it
    /// and rotates it toward this fish.
    /// </summary>
    public SpriteRenderer circ;
    public GameObject circ1;
    /// <summary>
    /// Total seconds that ShowSenseCircle has run since the last OnEnable. Once it reaches 0.8, the
    /// circle stays hidden for the rest of this activation.
    /// </summary>
    private float flash = 0;
    /// <summary>
    /// Fixed heading error in degrees, rolled once in Awake within plus or minus fishsenseModTwo
    /// and added to the sense-circle rotation. With fishsenseModTwo 15, the indicator can point up
    /// to 15 degrees off.
    /// </summary>
    private float spin;
    /// <summary>
    /// Fatigue bonus taken from equipment when this fish's name is in the equipped fatigue group.
    /// It speeds the growth of extra. It is only ever assigned, so once set it stays set on this
    /// object.
    /// </summary>
    float easy;

    /// <summary>
    /// True while the hooked fish runs between random escapeTarget points in DieState. It ends on a
    /// timer or when the fish nears the surface.
    /// </summary>
    bool escape = false;
    /// <summary>
    /// Widens the sideways spread of escape and rock-bounce targets: 1 for a hurt fish, 2.5 for a
    /// thrashing one, then scaled by 1 plus 0.2 times weight.
    /// </summary>
    float escapeMulti = 0;
    /// <summary>
    /// escapeTimmer counts seconds since the hit. escapeStep is the time of the next retarget and
    /// moves ahead by 1 to 2.7 seconds at each retarget.
    /// </summary>
    float escapeTimmer = 0;
    float escapeStep = 0;

    Vector3 escapeTarget;
    /// <summary>
    /// Rotation and scale at the moment of the spear hit, restored on a break-free so the escape
    /// tilt is not kept.
    /// </summary>
    float tempRotation;
    Vector3 scale;
    /// <summary>
    /// Heading that the escape slerp eases toward.
    /// </summary>
    Quaternion q;
    /// <summary>
    /// Distance per frame used by MoveTowards in DieState. The shot band and the surface checks
    /// reassign it each frame.
    /// </summary>
    float step = 0;

    public Boi boi;
    /// <summary>
    /// Seconds the diver has spent dragging this fish by touch. Dragging stops once this passes
    /// allSkills.fishcarryMod.
    /// </summary>
    public float fishCarryTimmer = 0;

    public TimerOff timerOff;

    /// <summary>
    /// Squared distance to the arm point. Below 50 (about 7.07 units) a surfaced diver lands the
    /// fish; at 100 or less (10 units) the catch is confirmed.
    /// </summary>
    public float distanceSqr;

    public float spookTimer = 0;
    float moveTimer;

    public CoinTotal coinTotal;
    public Totals totals;
    public Comps comps;
    public Stats stats;

    /// <summary>
    /// Makes coins, the catch list, the competition and experience be awarded once per catch.
    /// </summary>
    private bool addedToList;
    public FishState.State state;

    public CircleCollider2D Circle;
    public bool facingLeft;

    public Transform currentTargt;
    public Transform playerPos;
    public Transform arm;

    public AIPath2D aip2d;

    public bool atTarget;
    public float atTargetTimmer = 0;
    /// <summary>
    /// Last roll from 0 to 19 compared with a likes value, so likesKina 5 gives a 5 in 20 chance of
    /// taking the bait.
    /// </summary>
    public int chance;

    /// <summary>
    /// Counts up by seconds while the fish is attracted or fleeing. QuickState gives up above 20
    /// and MoveToState above 25, so the start value set in OnTriggerEnter2D fixes how long the pull
    /// lasts.
    /// </summary>
    public float interested = 0;
    /// <summary>
    /// While true, new attractions are ignored. Being seen by the diver or a spear also sets it.
    /// </summary>
    public bool interestedBool = false;

    public int chooseRandom;
    public int ran;
    /// <summary>
    /// True from the spear hit until a break-free or a new activation; while set, triggers neither
    /// spook nor attract the fish.
    /// </summary>
    public bool fishShot;

    public PlayerController player;
    public Spear spear;
    public ParticleSystem blood;
    ParticleSystem bloodInstance;
    /// <summary>
    /// Set in CapturedState once the landed fish is within 10 units of the arm; from then on the
    /// payout and kill timer run.
    /// </summary>
    private bool caught;

    float fishKickX;
    float fishKickY;

    Animator anims;

    /// <summary>
    /// Roll from 0 to 220 made at the spear hit. It picks Stone or Die and the shot band, and it is
    /// also the tension limit: the fish breaks free once stoneTelly passes it. A high roll
    /// therefore gives both a gentler fight and a stronger line.
    /// </summary>
    public float stone;
    /// <summary>
    /// Line tension. TakeDamage raises it and UpdateBreakBar drains it; the spear hit resets it to
    /// 0.
    /// </summary>
    public float stoneTelly = 0;

    public UISprite fishOn;

    public bool playerSeen = false;

    /// <summary>
    /// Set when the fish reaches a surfaced diver. In CapturedState it tells a real catch apart
    /// from a fish that was re-enabled while its state was still Captured, because OnEnable clears
    /// it.
    /// </summary>
    public bool capp = false;

    public float pointChanger = 0;
    public float randomStart = 0;

    public bool surfaceDweller = false;
    /// <summary>
    /// Index of the current surface waypoint. SelectPoints sets it and SelectPointsCruise steps it.
    /// The other travlingTo fields do the same for their own groups.
    /// </summary>
    int travlingTo = 0;
    public Transform[] surfacePoints;    // The Points this object should travel to.
    /// <summary>
    /// Number of scene objects named pSurface (0) and upward that Awake looks up; the array must
    /// hold at least this many. Each PointsInGame field plays the same role for its group.
    /// </summary>
    public int surfacePointsInGame = 0;

    public bool weedDweller = false;
    int travlingTo2 = 0;
    public Transform[] weedPoints;    // The Points this object should travel to.
    public int weedPointsInGame = 0;

    /// <summary>
    /// dist is the distance to the point being tested in SelectPoints, and dist2 is the distance to
    /// the diver that the states recompute each frame. check is the best distance so far, reset to
    /// 20000 for each group.
    /// </summary>
    public float dist;
    public float dist2;
    public float check;
    public bool sandDweller = false;
    int travlingTo3 = 0;
    public Transform[] sandPoints;    // The Points this object should travel to.
    public int sandPointsInGame = 0;

    public bool sandWeedLineDweller = false;
    int travlingTo5 = 0;
    public Transform[] sandWeedLinePoints;    // The Points this object should travel to.
    public int sandWeedLinePointsInGame = 0;

    public bool wallDweller = false;
    int travlingTo6 = 0;
    public Transform[] wallPoints;    // The Points this object should travel to.
    public int wallPointsInGame = 0;

    public bool midDweller = false;
    int travlingTo4 = 0;
    public Transform[] midPoints;    // The Points this object should travel to.
    public int midPointsInGame = 0;

    public bool semiDeepDweller = false;

    int travlingTo7 = 0;
    public Transform[] sdPoints;    // The Points this object should travel to.
    public int sdPointsInGame = 0;

    public bool deepDweller = false;
    int travlingTo8 = 0;
    public Transform[] dPoints;    // The Points this object should travel to.
    public int dPointsInGame = 0;

    public bool psDweller = false;
    int travlingTo9 = 0;
    public Transform[] psPoints;    // The Points this object should travel to.
    public int psPointsInGame = 0;

    public bool tDweller = false;
    int travlingTo10 = 0;
    public Transform[] tPoints;    // The Points this object should travel to.
    public int tPointsInGame = 0;

    public bool ranDweller = false;
    int travlingTo11 = 0;
    public Transform[] ranPoints;    // The Points this object should travel to.
    public int ranPointsInGame = 0;

    public bool uberDeepDweller = false;
    int travlingTo12 = 0;
    public Transform[] uberDeepPoints;    // The Points this object should travel to.
    public int uberDeepPointsInGame = 0;

    public bool deepRangyDweller = false;
    int travlingTo13 = 0;
    public Transform[] deepRangyPoints;    // The Points this object should travel to.
    public int deepRangyPointsInGame = 0;

    public bool rareDweller = false;
    int travlingTo14 = 0;
    public Transform[] rarePoints;    // The Points this object should travel to.
    public int rarePointsInGame = 0;

    /// <summary>
    /// Widens the range at which a spooked fish flashes the sense circle to 57.99 plus this value.
    /// </summary>
    public float senseBuff;
    /// <summary>
    /// Extends the touch-drag reach in DieState beyond 5 units by half of this value.
    /// </summary>
    public float carryBuff;


    private void Start()
    {
    }
    /// <summary>
    /// Each flagged group fills indices 0 to its PointsInGame minus 1 by finding objects whose
    /// names carry that index. If a name is missing, GameObject.Find returns null and reading
    /// transform throws.
    /// </summary>
    void Awake()
    {
        if (surfaceDweller)
        {
            for (int i = 0; i < surfacePointsInGame; i++)
            {
                surfacePoints[i] = GameObject.Find("pSurface (" + i + ")").transform;
            }
        }
        if (tDweller)
        {
            for (int i = 0; i < tPointsInGame; i++)
            {
                tPoints[i] = GameObject.Find("tPoint (" + i + ")").transform;
            }
        }
        if (weedDweller)
        {
            for (int i = 0; i < weedPointsInGame; i++)
            {
                weedPoints[i] = GameObject.Find("pWeeds (" + i + ")").transform;
            }
        }
        if (sandDweller)
        {
            for (int i = 0; i < sandPointsInGame; i++)
            {
                sandPoints[i] = GameObject.Find("pSand (" + i + ")").transform;
            }
        }
        if (sandWeedLineDweller)
        {
            for (int i = 0; i < sandWeedLinePointsInGame; i++)
            {
                sandWeedLinePoints[i] = GameObject.Find("pSandWeed (" + i + ")").transform;
            }
        }
        if (wallDweller)
        {
            for (int i = 0; i < wallPointsInGame; i++)
            {
                wallPoints[i] = GameObject.Find("pWalls (" + i + ")").transform;
            }
        }
        if (midDweller)
        {
            for (int i = 0; i < midPointsInGame; i++)
            {
                midPoints[i] = GameObject.Find("pMid (" + i + ")").transform;
            }
        }
        if (semiDeepDweller)
        {
            for (int i = 0; i < sdPointsInGame; i++)
            {
                sdPoints[i] = GameObject.Find("sDeep (" + i + ")").transform;
            }
        }
        if (deepDweller)
        {
            for (int i = 0; i < dPointsInGame; i++)
            {
                dPoints[i] = GameObject.Find("pDeep (" + i + ")").transform;
            }
        }
        if (ranDweller)
        {
            for (int i = 0; i < ranPointsInGame; i++)
            {
                ranPoints[i] = GameObject.Find("pRan (" + i + ")").transform;
            }
        }
        if (psDweller)
        {
            for (int i = 0; i < psPointsInGame; i++)
            {
                psPoints[i] = GameObject.Find("psPoint (" + i + ")").transform;
            }
        }
        if (uberDeepDweller)
        {
            for (int i = 0; i < uberDeepPointsInGame; i++)
            {
                uberDeepPoints[i] = GameObject.Find("uberDeep (" + i + ")").transform;
            }
        }
        if (deepRangyDweller)
        {
            for (int i = 0; i < deepRangyPointsInGame; i++)
            {
                deepRangyPoints[i] = GameObject.Find("deepRangy (" + i + ")").transform;
            }
        }
        if (rareDweller)
        {
            for (int i = 0; i < rarePointsInGame; i++)
            {
                rarePoints[i] = GameObject.Find("rarePoint (" + i + ")").transform;
            }
        }
        // Must be assigned before StartUp, which sets a material on it.
        sprite = GetComponentInChildren<SpriteRenderer>();
        // starter chooses the spook sound from fishName, so the name must already be set on this
        // object.
        starter();
        fishStoned = GameObject.Find("FishStoned").GetComponent<AudioSource>();
        fishMove = GameObject.Find("Fish Move").GetComponent<AudioSource>();
        but = GameObject.Find("MidAnchor").GetComponent<Buttons>();
        allSkills = GameObject.Find("MidAnchor").GetComponent<AllSkills>();
        fishShotA = GameObject.Find("FishShot").GetComponent<AudioSource>();
        timerOff = GameObject.Find("Break").GetComponent<TimerOff>();
        lineInfo = GameObject.Find("BreakInfo").GetComponent<UILabel>();
        fishBreak2 = GameObject.Find("Break").GetComponent<UISprite>();
        boi = GameObject.Find("Boie").GetComponent<Boi>();
        fishBreak = GameObject.Find("Break").GetComponent<UISprite>();
        arm = GameObject.Find("FishPoint").transform;
        fishOn = GameObject.Find("FishOn").GetComponent<UISprite>();
        // stats must be in place before the radius is reduced below and before StartUp reads
        // stats.luck.
        stats = GameObject.Find("UI Root").GetComponent<Stats>();
        comps = GameObject.Find("UI Root").GetComponent<Comps>();
        equipStats = GameObject.Find("UI Root").GetComponent<EquipStats>();
        player = GameObject.Find("Player").GetComponent<PlayerController>();
        air = GameObject.Find("Player").GetComponent<Air>();
        playerPos = GameObject.Find("Player").transform;
        totals = GameObject.Find("UI Root").GetComponent<Totals>();
        coinTotal = GameObject.Find("CoinT").GetComponent<CoinTotal>();
        circ = GameObject.Find("circle1").GetComponent<SpriteRenderer>();
        circ1 = GameObject.Find("circle1").gameObject;
        anims = GetComponent<Animator>();
        aip2d = GetComponent<AIPath2D>();
        // The experience bonus is read once here; StartUp reads it again on every activation.
        expIncrease = equipStats.expIncrease;
        spin = Random.Range(-allSkills.fishsenseModTwo, allSkills.fishsenseModTwo);
        // The sense radius is reduced once by the stealth stat, and the result becomes the base
        // for all stealth methods. For example, a radius of 12 with stealthCount 3 becomes 9.
        Circle.radius -= stats.stealthCount;
        stealthSkillTemp1 = Circle.radius;
        senseBuff = equipStats.increaseFishSense;
        carryBuff = equipStats.increaseFishCarry;
        fishShot = false;
        // OnEnable calls StartUp again, so this roll is replaced when the fish is first activated.
        StartUp();
        addedToList = false;

        Debug.Log("start up cunts");

        // Flee targets for SpookState, on the left and right of the diver.
        spookLeft = GameObject.Find("spookTrailL (8)").transform;
        spookRight = GameObject.Find("spookTrailR (20)").transform;
    }
    /// <summary>
    /// Handles solid contacts. The spear branch starts the fight and fixes its outcome for the
    /// whole hit.
    /// </summary>
    void OnCollisionEnter2D(Collision2D other)
    {
        // Hitting rocks re-aims an escaping fish 5 to 8 units upward and up to 5 plus escapeMulti
        // × (1 + weight × 0.2) to either side. With escapeMulti 2.5 and weight 10 that is ±12.5.
        if (other.gameObject.tag == "Rocks")
            escapeTarget = transform.position + new Vector3(Random.Range(-5 - escapeMulti * (1 + weight * 0.2f), 5 + escapeMulti * (1 + weight * 0.2f)), Random.Range(5f, 8f), 0);

        // Bait fish eaten by a predator. spawnCountDropped keeps the spawn count from being
        // decremented more than once per activation.
        if (aBaitFish && other.gameObject.tag == "Pred" && !hit)
        {
            if (!spawnCountDropped)
            {
                stats.currentSpawnAmount--;
                spawnCountDropped = true;
            }
            this.gameObject.SetActive(false);
        }

        // The && binds tighter than ||, so this reads as "not bait fish, not on the line, and
        // touching Fish or Pred". Either contact sends the fish to a new cruise point.
        if (!aBaitFish && !hit && other.gameObject.tag == "Fish" || !aBaitFish && !hit && other.gameObject.tag == "Pred")
        {
            SelectPointsCruise();
            state = FishState.State.Cruise;
        }

        // The first spear contact stops pathing, rolls stone and branches into three outcomes. hit
        // keeps later contacts from rolling again.
        if (other.gameObject.tag == "Spear" && !hit)
        {
            fishShot = true;
            tempRotation = transform.eulerAngles.z;
            scale = transform.localScale;
            Rigidbody2D rb = GetComponent<Rigidbody2D>();
            // The body stops being kinematic so that the fight's forces and velocity changes move
            // it.
            rb.isKinematic = false;

            escape = true;

            // Each fish struck refunds some of the diver's air, as set by equipment.
            getAir = equipStats.regainAirFish;
            air.health = air.health + getAir;

            // With aim 50, aimPercent 10, boiMulti 5 and accuracy 5: stoneChance = 55 × 1.0 + 5 =
            // 60 and hurtChance = 220 − 55 = 165. A roll up to 60 stones the fish, 165 or more
            // hurts it, and anything between makes it thrash.
            stoneChance = stats.aim * (1f + equipStats.aimPercent * 0.01f) * (0.5f + boi.boiMulti * 0.1f) + equipStats.accuracy;
            hurtChance = 220f - stats.aim * (1f + equipStats.aimPercent * 0.01f);
            aip2d.canMove = false;
            spear = other.gameObject.GetComponent<Spear>();
            stone = Random.Range(0f, 220f);
            // Tension starts from zero for each hit.
            stoneTelly = 0;
            player.fishShot = true;

            bloodInstance = Instantiate(blood, transform.position, transform.rotation);
            bloodInstance.transform.parent = transform;

            fishOn.enabled = true;

            anims.SetBool("Spooked", false);
            // Turns off this object's circle collider, so the hooked fish stops reacting to the
            // diver and to bait.
            GetComponent<CircleCollider2D>().enabled = false;

            // The three checks are separate ifs. If stoneChance reaches hurtChance, one roll can
            // match both the hurt and stone checks, and the later Stone assignment decides the
            // state.
            if (stone >= hurtChance)
            {
                anims.SetBool("Hurt", true);
                state = FishState.State.Die;
                fishShotA.Play();
                // A hurt fish escapes within a narrower sideways spread than a thrashing one,
                // which uses 2.5.
                escapeMulti = 1f;
            }
            if (stone <= stoneChance)
            {
                anims.SetBool("Stoned", true);
                state = FishState.State.Stone;
                fishStoned.Play();
            }
            if (stone > stoneChance && stone < hurtChance)
            {
                anims.SetBool("ApeShit", true);
                state = FishState.State.Die;
                fishShotA.Play();
                escapeMulti = 2.5f;
            }
            hit = true;
        }
        // Bumping the diver's torso spooks the fish unless it is already on the line.
        if (other.gameObject.name == "torso" && !fishShot)
        {
            Debug.Log("Player Spotted");
            state = FishState.State.Spook;
            interestedBool = true;
        }

    }

    /// <summary>
    /// Sense-range contacts. The diver and spears spook the fish; predators, bait, kina and the two
    /// layers can pull it into Quick or MoveTo, unless it is on the line.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "torso" && !fishShot)
        {
            interestedBool = true;
            // playerSeen makes SpookState steer to the flee point on the side away from the diver.
            playerSeen = true;
            Debug.Log("Player Spotted");
            spookTimer = 0;
            state = FishState.State.Spook;
            // A squid also leaves the blood effect where it is spotted.
            if (fishName == "Squid")
            {
                bloodInstance = Instantiate(blood, transform.position, transform.rotation);
                bloodInstance.transform.parent = transform;
            }
        }
        if (other.gameObject.tag == "Spear" && !fishShot)
        {
            Debug.Log("Spear Spotted");
            state = FishState.State.Spook;
            interestedBool = true;
            spookTimer = Random.Range(1f, 3f);
        }
        if (!fishShot)
        {
            // Starting interested at 14 makes QuickState return to Cruise after about 6 seconds,
            // when the count passes 20.
            if (aBaitFish && other.gameObject.tag == "Pred")
            {
                state = FishState.State.Quick;
                interested = 14f;
            }

            if (other.gameObject.tag == "Kina")
            {
                // chance runs from 0 to 19, so likesKina is the number of chances in 20. A fish
                // that is already interested skips the attraction.
                chance = Random.Range(0, 20);
                if (chance < likesKina && !interestedBool)
                {
                    currentTargt = other.gameObject.transform;
                    aip2d.target = currentTargt;
                    state = FishState.State.MoveTo;
                    speed = quickSpeed * speedMult;
                    // interested starts at 10 and MoveToState gives up above 25, so the fish
                    // chases kina for about 15 seconds at quick speed.
                    interested = 10f;
                    interestedBool = true;
                }
            }
            if (other.gameObject.layer == 19)
            {
                Debug.Log("spoted the ledge!!!!!!!");
                chance = Random.Range(0, 20);
                // Starting at −25 gives this target about 50 seconds before MoveToState gives up,
                // at cruise speed.
                if (chance < likesLedge && !interestedBool)
                {
                    currentTargt = other.gameObject.transform;
                    aip2d.target = currentTargt;
                    state = FishState.State.MoveTo;
                    speed = cruiseSpeed * speedMult;
                    interested = -25;
                    interestedBool = true;
                }
            }
            if (other.gameObject.layer == 20)
            {
                chance = Random.Range(0, 20);
                // Slow approach; starting at 20 leaves about 5 seconds before the fish gives up.
                if (chance < likesWeed && !interestedBool)
                {
                    currentTargt = other.gameObject.transform;
                    aip2d.target = currentTargt;
                    speed = slowSpeed * speedMult;
                    state = FishState.State.MoveTo;
                    interested = 20f;
                    interestedBool = true;
                }
            }

            // Here the interestedBool check comes before the roll, so no chance is drawn while the
            // fish is already interested.
            if (other.gameObject.tag == "BaitFish" && !interestedBool)
            {
                chance = Random.Range(0, 20);
                if (chance < likesBaitFood)
                {
                    currentTargt = other.gameObject.transform;
                    aip2d.target = currentTargt;
                    speed = quickSpeed * speedMult;
                    state = FishState.State.MoveTo;
                    interested = 20f;
                    interestedBool = true;
                }
            }
        }
    }
    /// <summary>
    /// Every roaming state despawns the fish at 70 or more units from the diver.
    /// spawnCountDropped makes the spawn count drop only once before deactivation.
    /// </summary>
    IEnumerator IdleState()
    {
        Debug.Log("Idle: Enter");
        // Holds position by targeting its own transform at slow speed every frame.
        while (state == FishState.State.Idle)
        {
            // If playerPos is missing, dist2 keeps its last value and the despawn check reuses it.
            if (playerPos)
            {
                dist2 = Vector3.Distance(playerPos.position, transform.position);
            }
            if (dist2 >= 70f)
            {
                if (!spawnCountDropped)
                {
                    stats.currentSpawnAmount--;
                    spawnCountDropped = true;
                }

                // The rest of this frame's loop still runs. The coroutine stops at the yield
                // because the object is inactive, and OnEnable later starts a new one.
                this.gameObject.SetActive(false);
            }
            speed = slowSpeed * speedMult;
            currentTargt = transform;
            aip2d.ChangeSpeed(speed);
            aip2d.ChangeTarget(currentTargt);
            yield return null;
        }
        Debug.Log("Idle: Exit");
        // The loop tests state only after each yield, so the next state's coroutine starts on the
        // frame after the change.
        NextState();
    }
    /// <summary>
    /// Swims toward the current target at cruise speed. Choosing the next waypoint is left to
    /// SelectPointsCruise, which the collision handlers and the Quick and MoveTo exits call.
    /// </summary>
    IEnumerator CruiseState()
    {
        Debug.Log("Cruise: Enter");
        while (state == FishState.State.Cruise)
        {
            if (playerPos)
            {
                dist2 = Vector3.Distance(playerPos.position, transform.position);
            }
            // At distances between 69.99 and 70 neither branch runs in that frame.
            if (dist2 >= 70f)
            {
                if (!spawnCountDropped)
                {
                    stats.currentSpawnAmount--;
                    spawnCountDropped = true;
                }

                circ.enabled = false;
                this.gameObject.SetActive(false);

            }
            else if (dist2 <= 69.99f)
            {
                // With the sensing skill, only the listed species, or any fish weighing 58.8 or
                // more, flash the sense circle.
                if (allSkills.fishSensery == true)
                {
                    if (fishName == "Snapper")
                    {
                        ShowSenseCircle();
                    }
                    else if (fishName == "Boar Fish")
                    {
                        ShowSenseCircle();
                    }
                    else if (fishName == "King Fish")
                    {
                        ShowSenseCircle();
                    }
                    else if (fishName == "Mahi")
                    {
                        ShowSenseCircle();
                    }
                    else if (fishName == "Orange Roughy")
                    {
                        ShowSenseCircle();
                    }
                    else if (fishName == "Hapuka" || weight >= 58.8f)
                    {
                        ShowSenseCircle();
                    }
                }
            }
            // Weight is added unscaled: weight 4 with cruiseSpeed 2 and speedMult 1.5 gives 4 + 3
            // = 7, so heavier fish cruise faster.
            speed = weight + cruiseSpeed * speedMult;
            aip2d.ChangeSpeed(speed);
            // Clearing played lets SpookState play the spook animation and sound again next time.
            if (played == true)
            {
                played = false;
            }
            yield return null;
        }
        Debug.Log("Cruise: Exit");
        NextState();
    }
    /// <summary>
    /// Fast swim used by a bait fish fleeing a predator. interested counts up in seconds, and
    /// Cruise resumes once it passes 20.
    /// </summary>
    IEnumerator QuickState()
    {
        Debug.Log("Quick: Enter");
        while (state == FishState.State.Quick)
        {
            if (playerPos)
            {
                dist2 = Vector3.Distance(playerPos.position, transform.position);
            }
            if (dist2 >= 70f)
            {
                if (!spawnCountDropped)
                {
                    stats.currentSpawnAmount--;
                    spawnCountDropped = true;
                }

                this.gameObject.SetActive(false);
            }
            // As in Cruise, weight is added on top of the scaled quick speed.
            speed = weight + quickSpeed * speedMult;
            aip2d.ChangeSpeed(speed);
            interested += Time.deltaTime;
            if (interested > 20)
            {
                interestedBool = false;
                SelectPointsCruise();
                state = FishState.State.Cruise;
            }
            yield return null;
        }
        Debug.Log("Quick: Exit");
        NextState();
    }
    /// <summary>
    /// Swims to an attraction chosen in OnTriggerEnter2D, at the speed set there.
    /// </summary>
    IEnumerator MoveToState()
    {
        Debug.Log("MoveTo: Enter");
        while (state == FishState.State.MoveTo)
        {
            if (playerPos)
            {
                dist2 = Vector3.Distance(playerPos.position, transform.position);
            }
            if (dist2 >= 70f)
            {
                if (!spawnCountDropped)
                {
                    stats.currentSpawnAmount--;
                    spawnCountDropped = true;
                }

                this.gameObject.SetActive(false);
            }
            // Without interestedBool the fish stays in MoveTo, but neither the speed nor the
            // give-up count updates.
            if (interestedBool)
            {
                aip2d.ChangeSpeed(speed);
                interested += Time.deltaTime;
                // Unity reports a destroyed object as equal to null, so a target that has been
                // removed ends the chase.
                if (currentTargt == null)
                {
                    SelectPointsCruise();
                    state = FishState.State.Cruise;
                }
                if (interested > 25f)
                {
                    interestedBool = false;
                    SelectPointsCruise();
                    state = FishState.State.Cruise;
                }
            }

            yield return null;
        }
        Debug.Log("MoveTo: Exit");
        NextState();
    }
    /// <summary>
    /// Flees from the diver, speeding up each frame, until it is 71 or more units away. Unlike the
    /// roaming states it has no despawn check.
    /// </summary>
    IEnumerator SpookState()
    {
        Debug.Log("Spook: Enter");
        while (state == FishState.State.Spook)
        {
            // Acceleration grows with weight and stops once speed passes spookSpeed.
            SpeedUp();
            aip2d.ChangeSpeed(speed);
            // played limits the spook animation and sound to once per spook. Cruise clears it, and
            // a break-free sets it so the re-spook is silent.
            if (played == false)
            {
                anims.SetBool("Spooked", true);
                spook.Play();
                played = true;
            }
            // The flee target is the trail point on the far side from the diver. When both x
            // positions are equal, the previous target is kept.
            if (playerSeen)
            {
                if (playerPos.transform.position.x > transform.position.x)
                {
                    currentTargt = spookLeft;
                    aip2d.ChangeTarget(currentTargt);
                }
                if (playerPos.transform.position.x < transform.position.x)
                {
                    currentTargt = spookRight;
                    aip2d.ChangeTarget(currentTargt);
                }
            }
            if (playerPos)
            {
                dist2 = Vector3.Distance(playerPos.position, transform.position);
            }
            // Within 57.99 plus senseBuff the sense circle may flash. Between that range and 71
            // the fish simply keeps fleeing.
            if (dist2 <= 57.99f + senseBuff)
            {
                if (allSkills.fishSensery == true)
                {
                    if (fishName == "Snapper")
                    {
                        ShowSenseCircle();
                    }
                    else if (fishName == "Boar Fish")
                    {
                        ShowSenseCircle();
                    }
                    else if (fishName == "King Fish")
                    {
                        ShowSenseCircle();
                    }
                    else if (fishName == "Mahi")
                    {
                        ShowSenseCircle();
                    }
                    else if (fishName == "Orange Roughy")
                    {
                        ShowSenseCircle();
                    }
                    else if (fishName == "Hapuka" || weight >= 58.8f)
                    {
                        ShowSenseCircle();
                    }
                }
            }
            else if (dist2 >= 71)
            {
                // Cruise is entered without choosing a new waypoint, so the last flee point stays
                // the target until SelectPointsCruise is called.
                beenSpooked = true;
                state = FishState.State.Cruise;
            }
            yield return null;
        }
        Debug.Log("Spook: Exit");
        NextState();
    }
    /// <summary>
    /// The fight. Each frame it drains tension, applies reeling and random kicks, moves the fish
    /// along its escape path, and checks for a break-free or a landing.
    /// </summary>
    IEnumerator DieState()
    {
        Debug.Log("Die: Enter");
        while (state == FishState.State.Die)
        {
            if (playerPos)
            {
                dist2 = Vector3.Distance(playerPos.position, transform.position);
            }
            // Reach is 5 plus half of carryBuff. A single touch drags the fish up to 1 unit per
            // frame toward the arm while the diver is under water and the drag time stays within
            // fishcarryMod.
            if (dist2 <= 5 + carryBuff * 0.5f)
            {
                if (Input.touches.Length > 0 && Input.touches.Length < 2)
                {
                    if (fishCarryTimmer <= allSkills.fishcarryMod && !player.surfaced)
                    {
                        transform.position = Vector3.MoveTowards(transform.position, arm.transform.position, 1F);
                        fishCarryTimmer += Time.deltaTime;
                    }
                }
            }

            // The drain runs before this frame's reeling and kicks add tension.
            UpdateBreakBar();
            ClickMove();
            if (allSkills.haveAdrenaline && !adrenaline)
            {
                // Only fish at least adrenalineModTwo in weight trigger the diver's adrenaline,
                // and only once per activation.
                if (weight >= allSkills.adrenalineModTwo)
                {
                    player.adrenaline = true;
                    player.adrenalineTimmer = 0;
                    adrenaline = true;
                }
            }

            // The bands follow the stone roll and stay fixed for the whole fight. A better shot
            // means weaker kicks and a slower escape step: for weight 20 the step is 0.015, 0.03
            // or 0.0525 per frame for superb, good and average shots.
            if (stone > hurtChance)
            {
                // Depth is shown as y × 0.7, with one decimal.
                lineInfo.text = "Superb shot, fish injured: " + stoneTelly.ToString("F0") + "/" + stone.ToString("F0") + " " + (transform.position.y * 0.7f).ToString("F1") + " feet";
                player.anim.SetBool("FishShot", true);
                fishShot = true;
                KickBasedOnSize(-0f, -20);
                step = 0.01f + weight * 0.00025f;
            }
            // The good and average bands split at (175 − aim) × 0.5, which is 62.5 for aim 50.
            if (stone > (175f - stats.aim) * 0.5f && stone < hurtChance)
            {
                lineInfo.text = "Good shot, fish hooked " + stoneTelly.ToString("F0") + "/" + stone.ToString("F0") + " " + (transform.position.y * 0.7f).ToString("F1") + " feet";
                player.anim.SetBool("FishShot", true);
                fishShot = true;
                KickBasedOnSize(0 - 20, -40);
                step = 0.02f + weight * 0.0005f;
            }
            if (stone > stoneChance && stone < (175f - stats.aim) * 0.5f)
            {
                lineInfo.text = "Average shot, fish alert " + stoneTelly.ToString("F0") + "/" + stone.ToString("F0") + " " + (transform.position.y * 0.7f).ToString("F1") + " feet";
                player.anim.SetBool("FishShot", true);
                fishShot = true;
                KickBasedOnSize(0 - 40, -60);
                step = 0.0325f + weight * 0.001f;
            }
            // Tension above the roll breaks the line. The hit is undone, the fish gets back its
            // pre-hit pose, and it goes to Spook with playerSeen set, so it flees from the diver
            // at once.
            if (stoneTelly > stone)
            {
                transform.rotation = Quaternion.Euler(0, 0, tempRotation);
                transform.localScale = scale;
                anims.SetBool("Hurt", false);
                anims.SetBool("ApeShit", false);
                anims.SetBool("Stoned", false);
                lineInfo.text = "Fish lost!!";
                Rigidbody2D rb = GetComponent<Rigidbody2D>();
                rb.velocity = Vector3.zero;  // reset velocity
                rb.angularVelocity = 0.0f;
                if (spear != null)
                {
                    spear.DestroySpear();
                }
                player.fishShot = false;
                player.anim.SetBool("FishShot", false);
                player.busy = false;
                // The blood is unparented and destroyed 15 seconds later, so it stays where the
                // fish broke free.
                Destroy(bloodInstance.gameObject, 15);
                bloodInstance.gameObject.transform.parent = null;
                fishBreak2.enabled = true;
                fishOn.enabled = false;
                timerOff.timer = 0;
                timerOff.onsky = true;
                aip2d.canMove = true;
                GameObject.Find("fishoff").GetComponent<AudioSource>().Play();
                caught = false;
                played = true;
                killTimer = 0;
                spookTimer = 0;
                // interestedBool and playerSeen stay set, so the freed fish ignores bait while it
                // flees.
                interestedBool = true;
                playerSeen = true;
                fishShot = false;
                GetComponent<PolygonCollider2D>().enabled = true;
                GetComponent<CircleCollider2D>().enabled = true;
                addedToList = false;
                capp = false;
                hit = false;
                // spawnCountDropped is cleared because the fish is live again and may still need to
                // decrement the spawn count when it later despawns.
                spawnCountDropped = false;
                beenSpooked = false;
                state = FishState.State.Spook;
            }

            // Measured every frame, because the landing check below depends on it.
            distanceSqr = (arm.transform.position - transform.position).sqrMagnitude;
            if (escape)
            {
                // The fish swims to escapeTarget. Each time escapeTimmer passes escapeStep, a new
                // random target is chosen 1–2.7 s later, mostly sideways and downward (y from -14
                // to 4).
                escapeTimmer += Time.deltaTime;
                transform.position = Vector3.MoveTowards(transform.position, escapeTarget, step);
                {
                    // q is updated after the slerp, so the rotation eases toward the heading from
                    // the previous frame. The heading is offset by 180 degrees.
                    direction.x = escapeTarget.x - transform.position.x;
                    direction.y = escapeTarget.y - transform.position.y;
                    float angle = Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg;
                    transform.rotation = Quaternion.Slerp(transform.rotation, q, Time.deltaTime * 1.5f);
                    q = Quaternion.Euler(new Vector3(0, 0, angle - 180));
                }
                // escapeStep starts at 0, so the first frame of a run picks a target at once.
                if (escapeTimmer >= escapeStep)
                {
                    step = 0;
                    // New targets lie 14 units below to 4 units above the fish. With escapeMulti 1
                    // and weight 10 the sideways range is ±(30 + 3) = ±33.
                    escapeTarget = transform.position + new Vector3(Random.Range(-30 - escapeMulti * (1 + weight * 0.2f), 30 + escapeMulti * (1 + weight * 0.2f)), Random.Range(-14f, 4f), 0);
                    escapeStep += Random.Range(1f, 2.7f);
                }
                else if (escapeTimmer >= 4f + acceleration + weight * 0.5f)
                {
                    escape = false;
                }
            }
            // Near the surface (above y −1) and above the arm, the run stops and the fish is
            // pulled to the arm at 10 units per second.
            if (transform.position.y > arm.transform.position.y)
            {
                if (transform.position.y > -1)
                {
                    escape = false;
                    step = 10 * Time.deltaTime;
                    transform.position = Vector3.MoveTowards(transform.position, arm.transform.position, step);
                }
            }
            // Above y 0 and above the arm, the body's velocity is cleared each frame, so physics
            // does not carry it higher.
            if (transform.position.y > arm.transform.position.y)
            {
                if (transform.position.y > 0f)
                {
                    Rigidbody2D rb = GetComponent<Rigidbody2D>();
                    rb.velocity = Vector3.zero;
                }
            }
            // Below the arm and not running, the fish creeps toward the arm at 0.005 units per
            // second.
            if (transform.position.y < arm.transform.position.y && !escape)
            {
                step = 0.005f * Time.deltaTime;
                transform.position = Vector3.MoveTowards(transform.position, arm.transform.position, step);
            }

            // Landing needs a surfaced diver and the fish within √50, about 7.07 units, of the
            // arm.
            if (player.surfaced == true && distanceSqr < 50)
            {
                capp = true;
                state = FishState.State.Captured;
            }
            yield return null;
        }
        Debug.Log("Die: Exit");
        NextState();
    }
    /// <summary>
    /// A stoned fish does not fight back. It drifts to the arm at 2 units per second and can still
    /// be reeled through ClickMove. The local step here hides the field.
    /// </summary>
    IEnumerator StoneState()
    {
        Debug.Log("Stone: Enter");
        while (state == FishState.State.Stone)
        {
            lineInfo.text = "Perfect shot, stone kill " + (transform.position.y * 0.7f).ToString("F1") + " feet";
            fishShot = true;
            float step = 2F * Time.deltaTime;
            transform.position = Vector3.MoveTowards(transform.position, arm.transform.position, step);
            player.anim.SetBool("FishShot", true);
            currentTargt = arm;
            ClickMove();
            distanceSqr = (arm.transform.position - transform.position).sqrMagnitude;
            if (allSkills.haveAdrenaline && !adrenaline)
            {
                if (weight >= allSkills.adrenalineModTwo)
                {
                    player.adrenaline = true;
                    player.adrenalineTimmer = 0;
                    adrenaline = true;
                }
            }
            // Above the arm and above y −1 the pull rises to 10 units per second, as in DieState.
            if (transform.position.y > arm.transform.position.y)
            {
                if (transform.position.y > -1)
                {
                    escape = false;
                    step = 10 * Time.deltaTime;
                    transform.position = Vector3.MoveTowards(transform.position, arm.transform.position, step);
                }
            }
            if (player.surfaced == true && distanceSqr < 50)
            {
                capp = true;
                state = FishState.State.Captured;
            }
            yield return null;
        }
        Debug.Log("Stone: Exit");
        NextState();
    }
    /// <summary>
    /// Lands the fish, pays out once, plays the kill and deactivates it; or, when capp is clear,
    /// returns a re-enabled fish to Cruise.
    /// </summary>
    IEnumerator CapturedState()
    {
        Debug.Log("Captured: Enter");

        while (state == FishState.State.Captured)
        {
            if (capp)
            {
                lineInfo.text = "Bagged: " + weight.ToString("F2") + "kg " + fishName;
                fishOn.enabled = false;
                anims.SetBool("ApeShit", false);
                anims.SetBool("Stoned", false);
                float step = 10 * Time.deltaTime;
                transform.position = Vector3.MoveTowards(transform.position, arm.transform.position, step);
                distanceSqr = (arm.transform.position - transform.position).sqrMagnitude;
                // Within 10 units of the arm the catch is confirmed and the body is stopped.
                if (distanceSqr <= 100)
                {
                    Rigidbody2D rb = GetComponent<Rigidbody2D>();
                    rb.velocity = Vector3.zero;  // reset velocity
                    rb.angularVelocity = 0.0f;
                    caught = true;
                }
                if (caught)
                {
                    // Turning off the polygon colliders stops the landed fish from colliding with
                    // anything further.
                    foreach (Collider2D col in GetComponentsInChildren<PolygonCollider2D>())
                    {
                        col.enabled = false;
                    }
                    if (spear != null)
                    {
                        spear.DestroySpear();
                    }
                    player.fishShot = false;
                    player.anim.SetBool("FishShot", false);
                    player.anim.SetBool("Kill", true);
                    player.busy = false;
                    bloodInstance.gameObject.transform.parent = null;
                    Destroy(bloodInstance.gameObject, 15);
                    // The payout runs once per catch, even though the kill timer keeps this branch
                    // running for about 4.2 seconds.
                    if (!addedToList)
                    {
                        // ran here is a local roll from 1 to 99 that hides the field. With
                        // getFiftyDollarsPercent 10, about one catch in ten adds a flat 25.
                        int ran = Random.Range(1, 100);
                        if (ran <= equipStats.getFiftyDollarsPercent)
                        {
                            coinTotal.FishTotal(25);
                        }
                        // totalCoin is scaled in place: 40 with increaseFishValue 25 becomes 50.
                        // StartUp recomputes it on the next activation when the roll lands in a
                        // tier.
                        totalCoin = totalCoin * (1f + equipStats.increaseFishValue * 0.01f);
                        totals.tempCoin = totalCoin;
                        coinTotal.FishTotal(totalCoin);
                        totals.tempWeight = weight;
                        totals.tempName = fishName;
                        totals.tempColor = ran2;
                        totals.updateList();
                        comps.Competition(fishName, weight);
                        // Experience is added before the level is recalculated.
                        stats.CalculateExp(exp);
                        stats.CalculateLevel();
                        addedToList = true;
                    }

                    killTimer += Time.deltaTime;
                    // After 4.2 seconds the fish is deactivated and the spawn count lowered
                    // directly, without going through spawnCountDropped.
                    if (killTimer >= 4.2f)
                    {
                        player.anim.SetBool("Kill", false);
                        spear = null;
                        stats.currentSpawnAmount--;
                        this.gameObject.SetActive(false);
                    }
                }
            }
            else if (!capp)
            {
                // Reached when the object is re-enabled while its state is still Captured, since
                // OnEnable clears capp. It restores pathing, makes the body kinematic again and
                // sends the fish to Cruise.
                timerOff.timer = 0;
                timerOff.onsky = true;
                aip2d.enabled = true;
                Rigidbody2D rb = GetComponent<Rigidbody2D>();
                rb.isKinematic = true;
                state = FishState.State.Cruise;
            }
            yield return null;
        }
        Debug.Log("Captured: Exit");
        NextState();
    }
    /// <summary>
    /// Finds the private instance coroutine named after the current state plus State and starts it.
    /// Each state coroutine calls this after its loop ends, so the state loops chain one after
    /// another.
    /// </summary>
    void NextState()
    {
        string methodName = state.ToString() + "State";
        System.Reflection.MethodInfo info = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        StartCoroutine((IEnumerator)info.Invoke(this, null));
    }
    /// <summary>
    /// Resets the per-life flags, re-rolls size, picks the nearest waypoint and restarts the loop
    /// for the stored state. state itself is not reset, so the fish resumes the state it was
    /// deactivated in.
    /// </summary>
    void OnEnable()
    {
        capp = false;
        hit = false;
        adrenaline = false;
        flash = 0;
        spawnCountDropped = false;
        // Re-reading the buffs lets equipment changes take effect on the next activation.
        senseBuff = equipStats.increaseFishSense;
        carryBuff = equipStats.increaseFishCarry;
        fishCarryTimmer = 0;
        beenSpooked = false;
        Debug.Log("active bitchesssssss");
        anims.SetBool("Spooked", false);
        caught = false;
        played = false;
        escapeTimmer = 0;
        escapeStep = 0;
        increaser = 0;
        escape = false;
        killTimer = 0;
        spookTimer = 0;
        interestedBool = false;
        playerSeen = false;
        fishShot = false;
        // Restores the colliders that a spear hit or a catch turned off.
        GetComponent<PolygonCollider2D>().enabled = true;
        GetComponent<CircleCollider2D>().enabled = true;
        addedToList = false;
        StartUp();
        // Undoes the pathing stop made at a spear hit.
        aip2d.canMove = true;
        SelectPoints();
        NextState();

    }
    /// <summary>
    /// Ends the plain stealth effect. The radius goes back to the seaweed radius if seaWeed is set,
    /// otherwise to the base.
    /// </summary>
    public void StealthSkillAfter()
    {
        if (seaWeed)
        {
            Circle.radius = stealthSkillTemp3;
        }
        if (!seaWeed)
        {
            Circle.radius = stealthSkillTemp1;
        }
    }
    /// <summary>
    /// Shrinks the sense radius by mod percent, starting from the seaweed radius or the base. A
    /// base of 10 with mod 20 gives 8; a seaweed radius of 7 with the same mod gives 5.6.
    /// </summary>
    public void StealthSkill(float mod)
    {
        if (seaWeed)
        {
            stealthSkillTemp4 = stealthSkillTemp3 * (1f - mod * 0.01f);
            Circle.radius = stealthSkillTemp4;
        }
        if (!seaWeed)
        {
            stealthSkillTemp2 = stealthSkillTemp1 * (1f - mod * 0.01f);
            Circle.radius = stealthSkillTemp2;
        }
    }
    /// <summary>
    /// Ends the seaweed effect and restores the base radius, even if the plain stealth effect is
    /// still on.
    /// </summary>
    public void StealthSkillAfter2()
    {
        Circle.radius = stealthSkillTemp1;
        seaWeed = false;
    }
    /// <summary>
    /// The seaweed radius becomes the base less mod percent and is stored for the other stealth
    /// methods. A base of 10 with mod 30 gives 7.
    /// </summary>
    public void StealthSkill2(float mod)
    {
        seaWeed = true;
        stealthSkillTemp3 = stealthSkillTemp1 * (1f - mod * 0.01f);
        Circle.radius = stealthSkillTemp3;
    }

    /// <summary>
    /// Flat reduction: the plain and seaweed radii both become base minus mod, and the plain one is
    /// applied.
    /// </summary>
    public void StealthCal(float mod)
    {
        stealthSkillTemp2 = stealthSkillTemp1 - mod;
        stealthSkillTemp3 = stealthSkillTemp1 - mod;
        Circle.radius = stealthSkillTemp2;
    }
    /// <summary>
    /// Scale grows with the square root of weight: weight 4 with sizeMulti 0.5 gives 1.0. The
    /// positive x also undoes any mirror made by Flip2.
    /// </summary>
    public void ChangeFishSize()
    {
        float scale = (Mathf.Sqrt(weight)) * sizeMulti;
        transform.localScale = new Vector3(scale, scale, transform.localScale.z);
    }
    /// <summary>
    /// Mirrors the sprite by negating x scale as well as toggling the facing flag; Flip only
    /// toggles the flag.
    /// </summary>
    public void Flip2()
    {
        facingLeft = !facingLeft;
        Vector3 theScale = transform.localScale;
        theScale.x *= -1;
        transform.localScale = theScale;
    }
    public void Flip()
    {
        facingLeft = !facingLeft;
    }
    /// <summary>
    /// Rolls a size tier, then sets weight, experience, coin value and color for that tier, and
    /// rescales the fish.
    /// </summary>
    public void StartUp()
    {
        // luck raises the top of the roll and pushes more rolls into the higher tiers; with luck
        // 100 rolls reach about 1660.
        size = Random.Range(0, 1560 + stats.luck);
        // The tiers are: up to 840 small, 850 to 1250 average, 1260 to 1470 medium, 1480 to 1550
        // large, 1560 and up massive. A roll in a gap such as 845 matches no tier and keeps the
        // previous weight, experience, coin and color.
        if (size <= 840)
        {
            weight = Random.Range(weightSmallMin, weightSmallMax);
            // Small fish earn a flat 50 experience, scaled by the bonus; a bonus of 20 gives 60.
            exp = 50 * (1f + expIncrease * 0.01f);
            totalCoin = weight * coinPerKg;
            ran2 = (Random.Range(0, 8));
        }
        else if (size >= 850 && size <= 1250)
        {
            weight = Random.Range(weightAverageMin, weightAverageMax);
            exp = 50 + weight * 1.0f * (1f + expIncrease * 0.01f);
            totalCoin = weight * coinPerKg;
            ran2 = Random.Range(0, 10);
        }
        else if (size >= 1260 && size <= 1470)
        {
            weight = Random.Range(weightMedMin, weightMedMax);
            // The bonus scales only the weight part: weight 10 with a bonus of 20 gives 50 + 10 ×
            // 1.5 × 1.2 = 68.
            exp = 50 + weight * 1.5f * (1f + expIncrease * 0.01f);
            totalCoin = weight * coinPerKg;
            ran2 = (Random.Range(3, 12));
        }
        else if (size >= 1480 && size <= 1550)
        {
            weight = Random.Range(weightLargeMin, weightLargeMax);
            exp = 50 + weight * 2.0f * (1f + expIncrease * 0.01f);
            totalCoin = weight * coinPerKg;
            ran2 = (Random.Range(5, 14));
        }
        else if (size >= 1560)
        {
            weight = Random.Range(weightMassiveMin, weightMassiveMax);
            exp = 50 + weight * 2.5f * (1f + expIncrease * 0.01f);
            totalCoin = weight * coinPerKg;
            ran2 = (Random.Range(7, 15));
        }
        // ran2 reaches at most 14, so m needs at least 15 materials.
        sprite.material = m[ran2];
        ChangeFishSize();
    }
    /// <summary>
    /// Adds acceleration × weight × 0.1 per frame while speed lies between 0 and spookSpeed.
    /// Acceleration 2 with weight 5 adds 1 per frame, and the last step can pass spookSpeed.
    /// </summary>
    void SpeedUp()
    {
        if (speed >= 0 && speed <= spookSpeed)
        {
            speed = speed + acceleration * (weight * 0.1f);
        }
    }

    /// <summary>
    /// Reeling. A single touch while the diver is surfaced adds a little tension and pushes the
    /// fish toward the diver. Two or more touches do nothing.
    /// </summary>
    void ClickMove()
    {
        if (Input.touches.Length > 0 && Input.touches.Length < 2 && player.surfaced == true)
        {
            TakeDamage(Damage - Random.Range(equipStats.minDamage, equipStats.maxDamage) * 0.05f);
            player.busy = true;

            // Sideways push of 1 toward the diver; when the x positions are equal, the previous
            // push is kept.
            if (playerPos.position.x < transform.position.x)
            {
                fishKickX = -1;
            }
            if (playerPos.position.x > transform.position.x)
            {
                fishKickX = 1;
            }
            // A fish above the diver is pushed down with a force of 22.
            if (playerPos.position.y < transform.position.y)
            {
                fishKickY = -22;
            }
            if (playerPos.position.y > transform.position.y)
            {
                // When the fish belongs to the equipped fatigue group, easy takes the equipment
                // fatigue value; it is not cleared when a later fish does not match.
                if (equipStats.fatiugeType == 0)
                {
                    if (fishName == "Blue Marlin" || fishName == "Striped Marlin" || fishName == "Sail Fish")
                    {
                        easy = equipStats.fatiuge;
                    }
                }
                if (equipStats.fatiugeType == 1)
                {
                    if (fishName == "YellowFin" || fishName == "Bigeye" || fishName == "Bluefin" || fishName == "Skip")
                    {
                        easy = equipStats.fatiuge;
                    }
                }
                if (equipStats.fatiugeType == 2)
                {
                    if (fishName == "Snapper" || fishName == "King Fish")
                    {
                        easy = equipStats.fatiuge;
                    }
                }
                if (equipStats.fatiugeType == 3)
                {
                    if (fishName == "Mako" || fishName == "Bronze Whaler" || fishName == "Bronze Whaler" || fishName == "Broadbill Swordfish" || fishName == "Sting Ray")
                    {
                        easy = equipStats.fatiuge;
                    }
                }
                if (equipStats.fatiugeType == 4)
                {
                    if (fishName == "Red Moki" || fishName == "Blue Moki" || fishName == "Boar Fish" || fishName == "Porae" || fishName == "Butter Fish" || fishName == "Reef" || fishName == "Wrasse" || fishName == "Parore" || fishName == "Angel Fish" || fishName == "Silver Drummer")
                    {
                        easy = equipStats.fatiuge;
                    }
                }
                if (equipStats.fatiugeType == 5)
                {
                    if (fishName == "Orange Roughy" || fishName == "Golden Snapper" || fishName == "Hapuka" || fishName == "Bluenose" || fishName == "Spotted Grouper" || fishName == "Granddaddy Hapuka" || fishName == "Smooth Oreo Dory" || fishName == "Mirror Dory")
                    {
                        easy = equipStats.fatiuge;
                    }
                }
                // Each reeling frame adds 0.0002 × (1 + easy × 0.025) to extra; easy 40 doubles
                // this to 0.0004.
                extra = extra + 0.0002f * (1 + easy * 0.025f);
                // Light fish also add improvedModTwo to extra each frame and get a large direct
                // boost through improved.
                if (weight <= allSkills.improvedMod)
                {
                    extra = extra + allSkills.improvedModTwo;
                    improved = allSkills.improvedModTwo * 1000f;
                }
                else if (weight > allSkills.improvedMod)
                {
                    improved = 0;
                }
                // With power 50, improved 0 and extra 0.001, the upward force is 1.5 + 1 + 0.001 =
                // 2.501.
                fishKickY = (1.5f + (stats.power * 0.02f + improved)) + extra;
            }
            if (caught)
            {
                // Once caught, velocity is damped by 2.5 percent on each reeling frame.
                GetComponent<Rigidbody2D>().velocity = GetComponent<Rigidbody2D>().velocity * 0.975f;
            }
            GetComponent<Rigidbody2D>().AddForce(new Vector2(fishKickX, fishKickY));
        }
    }
    /// <summary>
    /// Random thrashing, called each frame from DieState with the shot band's kick range; worse
    /// shots pass more negative values, so their kicks drag harder.
    /// </summary>
    void KickBasedOnSize(float kickSizeSmall, float kickSizeLarge)
    {
        float randKick;
        float randMove = Random.Range(1, 5);
        moveTimer = moveTimer + Time.deltaTime;
        randKick = Random.Range(kickSizeSmall, kickSizeLarge);
        // A kick is due once moveTimer passes 1.9 plus increaser seconds.
        if (moveTimer >= 1.9f + increaser)
        {
            // At or below the diver, the kick drags down by randKick minus weight, vibrates if
            // enabled, and makes the next kick come later.
            if (transform.position.y <= GameObject.Find("Player").transform.position.y)
            {
                if (randMove == 1f)
                {
                    fishMove.Play();
                    if (but.vibeOn)
                    {
                        Handheld.Vibrate();
                    }
                    GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, randKick - weight));
                    // Tension from a kick is weight × (0.5 − stretch × 0.1). With weight 8 and
                    // stretch 2 that is 2.4, and TakeDamage then subtracts 0.2, adding 2.2.
                    TakeDamage(weight * (0.5f - equipStats.stretch * 0.1f));
                    // Resetting to between −3 and 0 makes the next kick come 1.9 plus increaser to
                    // 4.9 plus increaser seconds later.
                    moveTimer = Random.Range(-3f, 0f);
                    increaser = increaser + 0.1f;
                }
                else if (randMove == 2f)
                {
                    fishMove.Play();
                    if (but.vibeOn)
                    {
                        Handheld.Vibrate();
                    }
                    GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, randKick - weight));
                    TakeDamage(weight * (0.5f - equipStats.stretch * 0.1f));
                    moveTimer = Random.Range(-3f, 0f);
                    increaser = increaser + 0.1f;
                }
                else if (randMove == 3f)
                {
                    fishMove.Play();
                    if (but.vibeOn)
                    {
                        Handheld.Vibrate();
                    }
                    GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, randKick - weight));
                    TakeDamage(weight * (0.5f - equipStats.stretch * 0.1f));
                    moveTimer = Random.Range(-3f, 0f);
                    increaser = increaser + 0.1f;
                }
                else if (randMove == 4f)
                {
                    fishMove.Play();
                    if (but.vibeOn)
                    {
                        Handheld.Vibrate();
                    }
                    GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, randKick - weight));
                    TakeDamage(weight * (0.5f - equipStats.stretch * 0.1f));
                    moveTimer = Random.Range(-3f, 0f);
                    increaser = increaser + 0.1f;
                }
                else if (randMove == 5f)
                {
                    fishMove.Play();
                    if (but.vibeOn)
                    {
                        Handheld.Vibrate();
                    }
                    GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, randKick - weight));
                    TakeDamage(weight * (0.5f - equipStats.stretch * 0.1f));
                    moveTimer = Random.Range(-3f, 0f);
                    increaser = increaser + 0.1f;
                }
            }
            else if (randMove == 1f)
            {
                fishMove.Play();
                GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, -15f - weight));
                TakeDamage(weight * (0.5f - equipStats.stretch * 0.1f));
                moveTimer = Random.Range(-1f, 0f);
            }
            else if (randMove == 2f)
            {
                fishMove.Play();
                GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, -18f - weight));
                TakeDamage(weight * (0.5f - equipStats.stretch * 0.1f));
                moveTimer = Random.Range(-1f, 0f);
            }
            else if (randMove == 3f)
            {
                fishMove.Play();
                GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, -10f - weight));
                TakeDamage(weight * (0.5f - equipStats.stretch * 0.1f));
                moveTimer = Random.Range(-1f, 0f);
            }
            else if (randMove == 4f)
            {
                fishMove.Play();
                GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, -22f - weight));
                TakeDamage(weight * (0.5f - equipStats.stretch * 0.1f));
                moveTimer = Random.Range(-1f, 0f);
            }
            else if (randMove == 5f)
            {
                fishMove.Play();
                GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, -5f - weight));
                TakeDamage(weight * (0.5f - equipStats.stretch * 0.1f));
                moveTimer = Random.Range(-1f, 0f);
            }
        }
    }
    /// <summary>
    /// Drains tension at aim units per second while it lies between 0 and stone, then tints the
    /// label from black toward red as tension rises. Tension 40 gives a lerp of 0.6 toward black;
    /// 100 or more is fully red.
    /// </summary>
    public void UpdateBreakBar()
    {
        if (stoneTelly <= stone && stoneTelly >= 0)
        {
            stoneTelly = stoneTelly - Time.deltaTime * stats.aim;
        }
        lineInfo.color = Color.Lerp(Color.red, Color.black, 1f - (stoneTelly * 0.01f));
    }
    /// <summary>
    /// Adds tension with an equipment stretch reduction that grows with the amount: up to 2 none,
    /// then 0.1, 0.25, 0.5 and 0.75 times stretch. With dam 5 and stretch 2, 4 is added.
    /// </summary>
    void TakeDamage(float dam)
    {

        if (dam >= 0)
        {
            if (dam <= 2)
            {
                stoneTelly = (stoneTelly + dam);
            }
            else if (dam > 2 && dam <= 3)
            {
                stoneTelly = (stoneTelly + dam - equipStats.stretch * 0.1f);
            }
            else if (dam > 3 && dam <= 4)
            {
                stoneTelly = (stoneTelly + dam - equipStats.stretch * 0.25f);
            }
            else if (dam > 4 && dam <= 6)
            {
                stoneTelly = (stoneTelly + dam - equipStats.stretch * 0.5f);
            }
            else if (dam > 6)
            {
                stoneTelly = (stoneTelly + dam - equipStats.stretch * 0.75f);
            }
        }
        // Zero or negative amounts leave tension unchanged.
        if (dam <= 0)
        {
            stoneTelly = stoneTelly;
        }
    }

    /// <summary>
    /// Maps fishName to its spook AudioSource by scene object name. A name that is not listed
    /// leaves spook as it was.
    /// </summary>
    private void starter()
    {
        if (fishName == "Snapper")
        {
            spook = GameObject.Find("spook Snap").GetComponent<AudioSource>();
        }
        else if (fishName == "Hapuka")
        {
            spook = GameObject.Find("spook Hapuka").GetComponent<AudioSource>();
        }
        else if (fishName == "Silver Drummer")
        {
            spook = GameObject.Find("spook Silver").GetComponent<AudioSource>();
        }
        else if (fishName == "Butter Fish")
        {
            spook = GameObject.Find("spook Butter").GetComponent<AudioSource>();
        }
        else if (fishName == "Golden Snapper")
        {
            spook = GameObject.Find("spook RedSnap").GetComponent<AudioSource>();
        }
        else if (fishName == "King Fish")
        {
            spook = GameObject.Find("spook Kingy").GetComponent<AudioSource>();
        }
        else if (fishName == "John Dori")
        {
            spook = GameObject.Find("spook John").GetComponent<AudioSource>();
        }
        else if (fishName == "Pink Maumau")
        {
            spook = GameObject.Find("spook Pink").GetComponent<AudioSource>();
        }
        else if (fishName == "Parore")
        {
            spook = GameObject.Find("spook Parore").GetComponent<AudioSource>();
        }
        else if (fishName == "Leather Jaket")
        {
            spook = GameObject.Find("spook Leather").GetComponent<AudioSource>();
        }
        else if (fishName == "Mullet")
        {
            spook = GameObject.Find("spook Mullet").GetComponent<AudioSource>();
        }
        else if (fishName == "Boar Fish")
        {
            spook = GameObject.Find("spook Boar").GetComponent<AudioSource>();
        }
        else if (fishName == "Kahawai")
        {
            spook = GameObject.Find("spook Kahawai").GetComponent<AudioSource>();
        }
        else if (fishName == "Red Moki")
        {
            spook = GameObject.Find("spook RedMoki").GetComponent<AudioSource>();
        }
        else if (fishName == "Demosile")
        {
            spook = GameObject.Find("spook Demosile").GetComponent<AudioSource>();
        }
        else if (fishName == "Squid")
        {
            spook = GameObject.Find("spook Squid").GetComponent<AudioSource>();
        }
        else if (fishName == "Piper")
        {
            spook = GameObject.Find("spook Piper").GetComponent<AudioSource>();
        }
        else if (fishName == "Reef")
        {
            spook = GameObject.Find("spook Reef").GetComponent<AudioSource>();
        }
        else if (fishName == "Goat Fish")
        {
            spook = GameObject.Find("spook Goat").GetComponent<AudioSource>();
        }
        else if (fishName == "Tarakihi")
        {
            spook = GameObject.Find("spook Terakihi").GetComponent<AudioSource>();
        }
        else if (fishName == "Porae")
        {
            spook = GameObject.Find("spook Porae").GetComponent<AudioSource>();
        }
        else if (fishName == "Gurnard")
        {
            spook = GameObject.Find("spook Gurnard").GetComponent<AudioSource>();
        }
        else if (fishName == "Angel Fish")
        {
            spook = GameObject.Find("spook Angel").GetComponent<AudioSource>();
        }
        else if (fishName == "Koheru")
        {
            spook = GameObject.Find("spook Koheru").GetComponent<AudioSource>();
        }
        else if (fishName == "Wrasse")
        {
            spook = GameObject.Find("spook Rass").GetComponent<AudioSource>();
        }
        else if (fishName == "Blue Maumau")
        {
            spook = GameObject.Find("spook BlueMauMau").GetComponent<AudioSource>();
        }
        else if (fishName == "Blue Moki")
        {
            spook = GameObject.Find("spook Bluemoki").GetComponent<AudioSource>();
        }
        else if (fishName == "Blue Cod")
        {
            spook = GameObject.Find("spook BlueCod").GetComponent<AudioSource>();
        }
        else if (fishName == "Trevally")
        {
            spook = GameObject.Find("spook Trevally").GetComponent<AudioSource>();
        }
        else if (fishName == "Rock Cod")
        {
            spook = GameObject.Find("spook RockCod").GetComponent<AudioSource>();
        }
        else if (fishName == "Striped Marlin")
        {
            spook = GameObject.Find("spook Stripe").GetComponent<AudioSource>();
        }
        else if (fishName == "Skip")
        {
            spook = GameObject.Find("spook Skip").GetComponent<AudioSource>();
        }
        else if (fishName == "Sail Fish")
        {
            spook = GameObject.Find("spook Sail").GetComponent<AudioSource>();
        }
        else if (fishName == "Mahi")
        {
            spook = GameObject.Find("spook Mahi").GetComponent<AudioSource>();
        }
        else if (fishName == "YellowFin")
        {
            spook = GameObject.Find("spook YellowFin").GetComponent<AudioSource>();
        }
        else if (fishName == "Wahoo")
        {
            spook = GameObject.Find("spook Wahoo").GetComponent<AudioSource>();
        }
        else if (fishName == "Bronze Whaler")
        {
            spook = GameObject.Find("spook Bronze").GetComponent<AudioSource>();
        }
        else if (fishName == "Sun Fish")
        {
            spook = GameObject.Find("spook Sun").GetComponent<AudioSource>();
        }
        else if (fishName == "Barracouta")
        {
            spook = GameObject.Find("spook Barracouta").GetComponent<AudioSource>();
        }
        else if (fishName == "Orange Roughy")
        {
            spook = GameObject.Find("spook Orange").GetComponent<AudioSource>();
        }
        else if (fishName == "Sting Ray")
        {
            spook = GameObject.Find("spook Ray").GetComponent<AudioSource>();
        }
        else if (fishName == "Hoki")
        {
            spook = GameObject.Find("spook Hoki").GetComponent<AudioSource>();
        }
        else if (fishName == "Granddaddy Hapuka")
        {
            spook = GameObject.Find("spook Granddad").GetComponent<AudioSource>();
        }
        else if (fishName == "Cardinal Fish")
        {
            spook = GameObject.Find("spook Cardinal").GetComponent<AudioSource>();
        }
        else if (fishName == "Broadbill Swordfish")
        {
            spook = GameObject.Find("spook Broad").GetComponent<AudioSource>();
        }
        else if (fishName == "Gem Fish")
        {
            spook = GameObject.Find("spook Gem").GetComponent<AudioSource>();
        }
        else if (fishName == "Ling Fish")
        {
            spook = GameObject.Find("spook Ling").GetComponent<AudioSource>();
        }
        else if (fishName == "Bluenose")
        {
            spook = GameObject.Find("spook Bluenose").GetComponent<AudioSource>();
        }
        else if (fishName == "Red Cod")
        {
            spook = GameObject.Find("spook RedCod").GetComponent<AudioSource>();
        }
        else if (fishName == "Trumpeter")
        {
            spook = GameObject.Find("spook Trumpeter").GetComponent<AudioSource>();
        }
        else if (fishName == "Blue Mackerel")
        {
            spook = GameObject.Find("spook Mackerel").GetComponent<AudioSource>();
        }
        else if (fishName == "Blue Marlin")
        {
            spook = GameObject.Find("spook BlueMarlin").GetComponent<AudioSource>();
        }
        else if (fishName == "Bluefin")
        {
            spook = GameObject.Find("spook Bluefin").GetComponent<AudioSource>();
        }
        else if (fishName == "Bigeye")
        {
            spook = GameObject.Find("spook Bigeye").GetComponent<AudioSource>();
        }
        else if (fishName == "Black Goat Fish")
        {
            spook = GameObject.Find("spook BlackSpotted").GetComponent<AudioSource>();
        }
        else if (fishName == "Flounder")
        {
            spook = GameObject.Find("spook Flounder").GetComponent<AudioSource>();
        }
        else if (fishName == "Mirror Dory")
        {
            spook = GameObject.Find("spook MirrorDory").GetComponent<AudioSource>();
        }
        else if (fishName == "Mako")
        {
            spook = GameObject.Find("spook Mako").GetComponent<AudioSource>();
        }
        else if (fishName == "Smooth Oreo Dory")
        {
            spook = GameObject.Find("spook Smooth").GetComponent<AudioSource>();
        }
        else if (fishName == "Sweep")
        {
            spook = GameObject.Find("spook Sweep").GetComponent<AudioSource>();
        }
        else if (fishName == "Spotted Grouper")
        {
            spook = GameObject.Find("spook SpottedGrouper").GetComponent<AudioSource>();
        }
        else if (fishName == "Lemon Fish")
        {
            spook = GameObject.Find("spook Lemonfish").GetComponent<AudioSource>();
        }
        else if (fishName == "Common")
        {
            spook = GameObject.Find("spook Common").GetComponent<AudioSource>();
        }
        else if (fishName == "Orca")
        {
            spook = GameObject.Find("spook Orca").GetComponent<AudioSource>();
        }
        else if (fishName == "Bottlenose")
        {
            spook = GameObject.Find("spook Bottlenose").GetComponent<AudioSource>();
        }
        else if (fishName == "Hector")
        {
            spook = GameObject.Find("spook Hector").GetComponent<AudioSource>();
        }
        else if (fishName == "Seal")
        {
            spook = GameObject.Find("spook Seal").GetComponent<AudioSource>();
        }
        else if (fishName == "Sea Turtle")
        {
            spook = GameObject.Find("spook Turtle").GetComponent<AudioSource>();
        }
        else if (fishName == "Blue Ware")
        {
            spook = GameObject.Find("spook BlueWare").GetComponent<AudioSource>();
        }
    }

    /// <summary>
    /// Sets the target to the nearest waypoint in each flagged group. If several flags are set, the
    /// group checked last decides; if none is set, the target is unchanged.
    /// </summary>
    public void SelectPoints()
    {
        if (surfaceDweller)
        {
            check = 20000;
            // Only indices 4 to count minus 5 are searched, so the first pick leaves out four
            // points at each end; with 20 points that is 4 to 15.
            for (int i = 4; i < surfacePointsInGame - 4; ++i)
            {
                // For a missing point, dist keeps the previous point's distance and is compared
                // again.
                if (surfacePoints[i])
                {
                    dist = Vector3.Distance(surfacePoints[i].position, this.transform.position);
                }
                if (dist < check)
                {
                    check = dist;
                    travlingTo = i;
                    currentTargt = surfacePoints[i];


                }
            }
        }
        if (weedDweller)
        {

            check = 20000;
            for (int i = 4; i < weedPointsInGame - 4; ++i)
            {
                if (weedPoints[i])
                {
                    dist = Vector3.Distance(weedPoints[i].position, this.transform.position);
                }
                if (dist < check)
                {
                    check = dist;
                    travlingTo2 = i;
                    currentTargt = weedPoints[i];
                }
            }
        }
        if (sandDweller)
        {
            check = 20000;
            for (int i = 4; i < sandPointsInGame - 4; ++i)
            {
                if (sandPoints[i])
                {
                    dist = Vector3.Distance(sandPoints[i].position, this.transform.position);
                }
                if (dist < check)
                {
                    check = dist;
                    travlingTo3 = i;
                    currentTargt = sandPoints[i];


                }
            }
        }
        if (ranDweller)
        {
            check = 20000;
            for (int i = 4; i < ranPointsInGame - 4; ++i)
            {
                if (ranPoints[i])
                {
                    dist = Vector3.Distance(ranPoints[i].position, this.transform.position);
                }
                if (dist < check)
                {
                    check = dist;
                    travlingTo11 = i;
                    currentTargt = ranPoints[i];

                }
            }
        }
        if (sandWeedLineDweller)
        {
            check = 20000;
            // The sand-weed line keeps a margin of only 2 at each end.
            for (int i = 2; i < sandWeedLinePointsInGame - 2; ++i)
            {
                if (sandWeedLinePoints[i])
                {
                    dist = Vector3.Distance(sandWeedLinePoints[i].position, this.transform.position);
                }
                if (dist < check)
                {
                    check = dist;
                    travlingTo5 = i;
                    currentTargt = sandWeedLinePoints[i];
                }
            }
        }
        if (wallDweller)
        {
            check = 20000;
            for (int i = 4; i < wallPointsInGame - 4; ++i)
            {
                if (wallPoints[i])
                {
                    dist = Vector3.Distance(wallPoints[i].position, this.transform.position);
                }
                if (dist < check)
                {
                    check = dist;
                    travlingTo6 = i;
                    currentTargt = wallPoints[i];
                }
            }
        }
        if (tDweller)
        {
            check = 20000;
            for (int i = 4; i < tPointsInGame - 4; ++i)
            {
                if (tPoints[i])
                {
                    dist = Vector3.Distance(tPoints[i].position, this.transform.position);
                }
                if (dist < check)
                {
                    check = dist;
                    travlingTo10 = i;
                    currentTargt = tPoints[i];
                }
            }
        }
        if (semiDeepDweller)
        {
            check = 20000;
            for (int i = 4; i < sdPointsInGame - 4; ++i)
            {
                if (sdPoints[i])
                {
                    dist = Vector3.Distance(sdPoints[i].position, this.transform.position);
                }
                if (dist < check)
                {
                    check = dist;
                    travlingTo7 = i;
                    currentTargt = sdPoints[i];
                }
            }
        }
        if (rareDweller)
        {
            check = 20000;
            for (int i = 4; i < rarePointsInGame - 4; ++i)
            {
                if (rarePoints[i])
                {
                    dist = Vector3.Distance(rarePoints[i].position, this.transform.position);
                }
                if (dist < check)
                {
                    check = dist;
                    travlingTo14 = i;
                    currentTargt = rarePoints[i];
                }
            }
        }
        if (deepDweller)
        {
            check = 20000;
            for (int i = 4; i < dPointsInGame - 4; ++i)
            {
                if (dPoints[i])
                {
                    dist = Vector3.Distance(dPoints[i].position, this.transform.position);
                }
                if (dist < check)
                {
                    check = dist;
                    travlingTo8 = i;
                    currentTargt = dPoints[i];
                }
            }
        }
        if (psDweller)
        {
            check = 20000;
            for (int i = 4; i < psPointsInGame - 4; ++i)
            {
                if (psPoints[i])
                {
                    dist = Vector3.Distance(psPoints[i].position, this.transform.position);
                }
                if (dist < check)
                {
                    check = dist;
                    travlingTo9 = i;
                    currentTargt = psPoints[i];
                }
            }
        }
        if (midDweller)
        {
            check = 20000;
            for (int i = 4; i < midPointsInGame - 4; ++i)
            {
                if (midPoints[i])
                {
                    dist = Vector3.Distance(midPoints[i].position, this.transform.position);
                }
                if (dist < check)
                {
                    check = dist;
                    travlingTo4 = i;
                    currentTargt = midPoints[i];
                }
            }
        }
        if (deepRangyDweller)
        {
            check = 20000;
            for (int i = 4; i < deepRangyPointsInGame - 4; ++i)
            {
                if (deepRangyPoints[i])
                {
                    dist = Vector3.Distance(deepRangyPoints[i].position, this.transform.position);
                }
                if (dist < check)
                {
                    check = dist;
                    travlingTo13 = i;
                    currentTargt = deepRangyPoints[i];
                }
            }
        }
        if (uberDeepDweller)
        {
            check = 20000;
            for (int i = 4; i < uberDeepPointsInGame - 4; ++i)
            {
                if (uberDeepPoints[i])
                {
                    dist = Vector3.Distance(uberDeepPoints[i].position, this.transform.position);
                }
                if (dist < check)
                {
                    check = dist;
                    travlingTo12 = i;
                    currentTargt = uberDeepPoints[i];
                }
            }
        }
        // Sent to the pathfinder once, after every group has been searched.
        aip2d.ChangeTarget(currentTargt);
    }
    /// <summary>
    /// Moves the target a few waypoints along the current group, staying clear of the ends, or
    /// picks randomly within a zone for the sand, random and sand-weed groups.
    /// </summary>
    public void SelectPointsCruise()
    {
        if (surfaceDweller)
        {
            // Inside the margin, a coin flip steps back 1 to 3 or forward 1 to 3. Past count minus
            // 4 it steps back 3 to 5, and below 4 forward 3 to 5. With 20 points, index 17 moves
            // to 12, 13 or 14.
            ran = Random.Range(0, 2);
            if (ran == 0 && travlingTo <= surfacePointsInGame - 4 && travlingTo >= 4)
            {
                travlingTo = travlingTo + Random.Range(-3, 0);
                currentTargt = surfacePoints[travlingTo];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (ran == 1 && travlingTo <= surfacePointsInGame - 4 && travlingTo >= 4)
            {
                travlingTo = travlingTo + Random.Range(1, 4);
                currentTargt = surfacePoints[travlingTo];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (travlingTo > surfacePointsInGame - 4)
            {
                travlingTo = travlingTo + Random.Range(-5, -2);
                currentTargt = surfacePoints[travlingTo];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo < 4)
            {
                travlingTo = travlingTo + Random.Range(3, 6);
                currentTargt = surfacePoints[travlingTo];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (travlingTo < 1)
            {
                travlingTo++;
                currentTargt = surfacePoints[travlingTo];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo > surfacePointsInGame - 1)
            {
                travlingTo--;
                currentTargt = surfacePoints[travlingTo];
                aip2d.ChangeTarget(currentTargt);
            }
        }
        if (weedDweller)
        {
            ran = Random.Range(0, 2);
            if (ran == 0 && travlingTo2 <= weedPointsInGame - 4 && travlingTo2 >= 4)
            {
                travlingTo2 = travlingTo2 + Random.Range(-3, 0);
                currentTargt = weedPoints[travlingTo2];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (ran == 1 && travlingTo2 <= weedPointsInGame - 4 && travlingTo2 >= 4)
            {
                travlingTo2 = travlingTo2 + Random.Range(1, 4);
                currentTargt = weedPoints[travlingTo2];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo2 > weedPointsInGame - 4)
            {
                travlingTo2 = travlingTo2 + Random.Range(-5, -2);
                currentTargt = weedPoints[travlingTo2];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo2 < 4)
            {
                travlingTo2 = travlingTo2 + Random.Range(3, 6);
                currentTargt = weedPoints[travlingTo2];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo2 < 1)
            {
                travlingTo2++;
                currentTargt = weedPoints[travlingTo2];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo2 > weedPointsInGame - 1)
            {
                travlingTo2--;
                currentTargt = weedPoints[travlingTo2];
                aip2d.ChangeTarget(currentTargt);
            }
        }
        if (sandDweller)
        {
            // Sand points form three zones of seven (0–6, 7–13, 14–20), and the new point is drawn
            // uniformly from the fish's current zone, so it stays in that zone.
            if (travlingTo3 >= 0 && travlingTo3 <= 6)
            {
                travlingTo3 = Random.Range(0, 7);
                currentTargt = sandPoints[travlingTo3];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo3 >= 7 && travlingTo3 <= 13)
            {
                travlingTo3 = Random.Range(7, 14);
                currentTargt = sandPoints[travlingTo3];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo3 >= 14 && travlingTo3 <= 20)
            {
                travlingTo3 = Random.Range(14, 21);
                currentTargt = sandPoints[travlingTo3];
                aip2d.ChangeTarget(currentTargt);
            }
        }
        if (ranDweller)
        {
            // Random points form zones of 16. The two upper zones draw from 17–31 and 33–47, so
            // indices 16 and 32 are not drawn again.
            if (travlingTo11 >= 0 && travlingTo11 <= 15)
            {
                travlingTo11 = Random.Range(0, 16);
                currentTargt = ranPoints[travlingTo11];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo11 >= 16 && travlingTo11 <= 31)
            {
                travlingTo11 = Random.Range(17, 32);
                currentTargt = ranPoints[travlingTo11];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo11 >= 32 && travlingTo11 <= 47)
            {
                travlingTo11 = Random.Range(33, 48);
                currentTargt = ranPoints[travlingTo11];
                aip2d.ChangeTarget(currentTargt);
            }
        }
        if (sandWeedLineDweller)
        {
            // The sand-weed zones overlap their neighbours: from 0–6 a fish can draw 7, which then
            // sends it to 8–15, so it can drift between zones.
            if (travlingTo5 >= 0 && travlingTo5 <= 6)
            {
                travlingTo5 = Random.Range(0, 8);
                currentTargt = sandWeedLinePoints[travlingTo5];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo5 >= 7 && travlingTo5 <= 13)
            {
                travlingTo5 = Random.Range(8, 16);
                currentTargt = sandWeedLinePoints[travlingTo5];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo5 >= 14 && travlingTo5 <= 23)
            {
                travlingTo5 = Random.Range(16, 24);
                currentTargt = sandWeedLinePoints[travlingTo5];
                aip2d.ChangeTarget(currentTargt);
            }
        }
        if (wallDweller)
        {
            ran = Random.Range(0, 2);
            if (ran == 0 && travlingTo6 <= wallPointsInGame - 4 && travlingTo6 >= 4)
            {
                travlingTo6 = travlingTo6 + Random.Range(-3, 0);
                currentTargt = wallPoints[travlingTo6];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (ran == 1 && travlingTo6 <= wallPointsInGame - 4 && travlingTo6 >= 4)
            {
                travlingTo6 = travlingTo6 + Random.Range(1, 4);
                currentTargt = wallPoints[travlingTo6];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (travlingTo6 > wallPointsInGame - 4)
            {
                travlingTo6 = travlingTo6 + Random.Range(-5, -2);
                currentTargt = wallPoints[travlingTo6];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo6 < 4)
            {
                travlingTo6 = travlingTo6 + Random.Range(3, 6);
                currentTargt = wallPoints[travlingTo6];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo6 < 1)
            {
                travlingTo6++;
                currentTargt = wallPoints[travlingTo6];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo6 > wallPointsInGame - 1)
            {
                travlingTo6--;
                currentTargt = wallPoints[travlingTo6];
                aip2d.ChangeTarget(currentTargt);
            }
        }
        if (semiDeepDweller)
        {
            ran = Random.Range(0, 2);
            if (ran == 0 && travlingTo7 <= sdPointsInGame - 4 && travlingTo7 >= 4)
            {
                travlingTo7 = travlingTo7 + Random.Range(-3, 0);
                currentTargt = sdPoints[travlingTo7];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (ran == 1 && travlingTo7 <= sdPointsInGame - 4 && travlingTo7 >= 4)
            {
                travlingTo7 = travlingTo7 + Random.Range(1, 4);
                currentTargt = sdPoints[travlingTo7];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (travlingTo7 > sdPointsInGame - 4)
            {
                travlingTo7 = travlingTo7 + Random.Range(-5, -2);
                currentTargt = sdPoints[travlingTo7];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo7 < 4)
            {
                travlingTo7 = travlingTo7 + Random.Range(3, 6);
                currentTargt = sdPoints[travlingTo7];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (travlingTo7 < 1)
            {
                travlingTo7++;
                currentTargt = sdPoints[travlingTo7];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo7 > sdPointsInGame - 1)
            {
                travlingTo7--;
                currentTargt = sdPoints[travlingTo7];
                aip2d.ChangeTarget(currentTargt);
            }
        }
        if (deepDweller)
        {
            ran = Random.Range(0, 2);
            if (ran == 0 && travlingTo8 <= dPointsInGame - 4 && travlingTo8 >= 4)
            {
                travlingTo8 = travlingTo8 + Random.Range(-3, 0);
                currentTargt = dPoints[travlingTo8];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (ran == 1 && travlingTo8 <= dPointsInGame - 4 && travlingTo8 >= 4)
            {
                travlingTo8 = travlingTo8 + Random.Range(1, 4);
                currentTargt = dPoints[travlingTo8];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (travlingTo8 > dPointsInGame - 4)
            {
                travlingTo8 = travlingTo8 + Random.Range(-5, -2);
                currentTargt = dPoints[travlingTo8];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo8 < 4)
            {
                travlingTo8 = travlingTo8 + Random.Range(3, 6);
                currentTargt = dPoints[travlingTo8];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (travlingTo8 < 1)
            {
                travlingTo8++;
                currentTargt = dPoints[travlingTo8];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo8 > dPointsInGame - 1)
            {
                travlingTo8--;
                currentTargt = dPoints[travlingTo8];
                aip2d.ChangeTarget(currentTargt);
            }
        }
        if (uberDeepDweller)
        {
            ran = Random.Range(0, 2);
            if (ran == 0 && travlingTo12 <= uberDeepPointsInGame - 4 && travlingTo12 >= 4)
            {
                travlingTo12 = travlingTo12 + Random.Range(-3, 0);
                currentTargt = uberDeepPoints[travlingTo12];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (ran == 1 && travlingTo12 <= uberDeepPointsInGame - 4 && travlingTo12 >= 4)
            {
                travlingTo12 = travlingTo12 + Random.Range(1, 4);
                currentTargt = uberDeepPoints[travlingTo12];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (travlingTo12 > uberDeepPointsInGame - 4)
            {
                travlingTo12 = travlingTo12 + Random.Range(-5, -2);
                currentTargt = uberDeepPoints[travlingTo12];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo12 < 4)
            {
                travlingTo12 = travlingTo12 + Random.Range(3, 6);
                currentTargt = uberDeepPoints[travlingTo12];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (travlingTo12 < 1)
            {
                travlingTo12++;
                currentTargt = uberDeepPoints[travlingTo12];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo8 > uberDeepPointsInGame - 1)
            {
                travlingTo12--;
                currentTargt = uberDeepPoints[travlingTo12];
                aip2d.ChangeTarget(currentTargt);
            }
        }
        if (midDweller)
        {
            ran = Random.Range(0, 2);
            // These groups keep a margin of 8. Inside it they step back 5 to 7 or forward 1 to 7;
            // past count minus 8 they step back 6 to 9, and below 8 forward 6 to 9.
            if (ran == 0 && travlingTo4 <= midPointsInGame - 8 && travlingTo4 >= 8)
            {
                travlingTo4 = travlingTo4 + Random.Range(-7, -4);
                currentTargt = midPoints[travlingTo4];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (ran == 1 && travlingTo4 <= midPointsInGame - 8 && travlingTo4 >= 8)
            {
                travlingTo4 = travlingTo4 + Random.Range(1, 8);
                currentTargt = midPoints[travlingTo4];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (travlingTo4 > midPointsInGame - 8)
            {
                travlingTo4 = travlingTo4 + Random.Range(-9, -5);
                currentTargt = midPoints[travlingTo4];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo4 < 8)
            {
                travlingTo4 = travlingTo4 + Random.Range(6, 10);
                currentTargt = midPoints[travlingTo4];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (travlingTo4 < 1)
            {
                travlingTo4++;
                currentTargt = midPoints[travlingTo4];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo4 > midPointsInGame - 1)
            {
                travlingTo4--;
                currentTargt = midPoints[travlingTo4];
                aip2d.ChangeTarget(currentTargt);
            }
        }
        if (psDweller)
        {
            ran = Random.Range(0, 2);
            if (ran == 0 && travlingTo9 <= psPointsInGame - 8 && travlingTo9 >= 8)
            {
                travlingTo9 = travlingTo9 + Random.Range(-7, -4);
                currentTargt = psPoints[travlingTo9];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (ran == 1 && travlingTo9 <= psPointsInGame - 8 && travlingTo9 >= 8)
            {
                travlingTo9 = travlingTo9 + Random.Range(1, 8);
                currentTargt = psPoints[travlingTo9];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (travlingTo9 > psPointsInGame - 8)
            {
                travlingTo9 = travlingTo9 + Random.Range(-9, -5);
                currentTargt = psPoints[travlingTo9];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo9 < 8)
            {
                travlingTo9 = travlingTo9 + Random.Range(6, 10);
                currentTargt = psPoints[travlingTo9];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo9 < 1)
            {
                travlingTo9++;
                currentTargt = psPoints[travlingTo9];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo9 > psPointsInGame - 1)
            {
                travlingTo9--;
                currentTargt = psPoints[travlingTo9];
                aip2d.ChangeTarget(currentTargt);
            }
        }
        if (tDweller)
        {
            ran = Random.Range(0, 2);
            if (ran == 0 && travlingTo10 <= tPointsInGame - 8 && travlingTo10 >= 8)
            {
                travlingTo10 = travlingTo10 + Random.Range(-7, -4);
                currentTargt = tPoints[travlingTo10];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (ran == 1 && travlingTo10 <= tPointsInGame - 8 && travlingTo10 >= 8)
            {
                travlingTo10 = travlingTo10 + Random.Range(1, 8);
                currentTargt = tPoints[travlingTo10];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo10 > tPointsInGame - 8)
            {
                travlingTo10 = travlingTo10 + Random.Range(-9, -5);
                currentTargt = tPoints[travlingTo10];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo10 < 8)
            {
                travlingTo10 = travlingTo10 + Random.Range(6, 10);
                currentTargt = tPoints[travlingTo10];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo10 < 1)
            {
                travlingTo10++;
                currentTargt = tPoints[travlingTo10];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo10 > tPointsInGame - 1)
            {
                travlingTo10--;
                currentTargt = tPoints[travlingTo10];
                aip2d.ChangeTarget(currentTargt);
            }
        }
        if (deepRangyDweller)
        {
            ran = Random.Range(0, 2);
            if (ran == 0 && travlingTo13 <= deepRangyPointsInGame - 8 && travlingTo13 >= 8)
            {
                travlingTo13 = travlingTo13 + Random.Range(-7, -4);
                currentTargt = deepRangyPoints[travlingTo13];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (ran == 1 && travlingTo13 <= deepRangyPointsInGame - 8 && travlingTo13 >= 8)
            {
                travlingTo13 = travlingTo13 + Random.Range(1, 8);
                currentTargt = deepRangyPoints[travlingTo13];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo13 > deepRangyPointsInGame - 8)
            {
                travlingTo13 = travlingTo13 + Random.Range(-9, -5);
                currentTargt = deepRangyPoints[travlingTo13];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo13 < 8)
            {
                travlingTo13 = travlingTo13 + Random.Range(6, 10);
                currentTargt = deepRangyPoints[travlingTo13];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo13 < 1)
            {
                travlingTo13++;
                currentTargt = deepRangyPoints[travlingTo13];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo13 > deepRangyPointsInGame - 1)
            {
                travlingTo13--;
                currentTargt = deepRangyPoints[travlingTo13];
                aip2d.ChangeTarget(currentTargt);
            }
        }
        if (rareDweller)
        {
            ran = Random.Range(0, 2);
            if (ran == 0 && travlingTo14 <= rarePointsInGame - 8 && travlingTo14 >= 8)
            {
                travlingTo14 = travlingTo14 + Random.Range(-7, -4);
                currentTargt = rarePoints[travlingTo14];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (ran == 1 && travlingTo14 <= rarePointsInGame - 8 && travlingTo14 >= 8)
            {
                travlingTo14 = travlingTo14 + Random.Range(1, 8);
                currentTargt = rarePoints[travlingTo14];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (travlingTo14 > rarePointsInGame - 8)
            {
                travlingTo14 = travlingTo14 + Random.Range(-9, -5);
                currentTargt = rarePoints[travlingTo14];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo14 < 8)
            {
                travlingTo14 = travlingTo14 + Random.Range(6, 10);
                currentTargt = rarePoints[travlingTo14];
                aip2d.ChangeTarget(currentTargt);

            }
            else if (travlingTo14 < 1)
            {
                travlingTo14++;
                currentTargt = rarePoints[travlingTo14];
                aip2d.ChangeTarget(currentTargt);
            }
            else if (travlingTo14 > rarePointsInGame - 1)
            {
                travlingTo14--;
                currentTargt = rarePoints[travlingTo14];
                aip2d.ChangeTarget(currentTargt);
            }
        }
    }
    /// <summary>
    /// Shows the shared indicator pointing from its own position toward this fish, off by spin
    /// degrees, until this fish's flash total reaches 0.8 seconds.
    /// </summary>
    void ShowSenseCircle()
    {
        flash += Time.deltaTime;
        circ.enabled = true;
        {
            direction.x = transform.position.x - circ1.transform.position.x;
            direction.y = transform.position.y - circ1.transform.position.y;
            float angle = Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg;
            // The 90-degree offset plus spin turns the sprite's own axis onto the heading.
            circ1.transform.rotation = Quaternion.Euler(new Vector3(0, 0, angle - (90 + spin)));
        }
        if (flash >= 0.8f)
        {
            // Once the limit is reached, the circle is enabled and then disabled in the same
            // frame, so it stays hidden.
            circ.enabled = false;
        }
    }
}
