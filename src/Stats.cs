/*
 * Tracks the player's level, experience and attribute points, applies those attributes to other
 * scene components, keeps a stats panel in step with them, and saves them through PlayerPrefs.
 * Start looks up the scene objects, sets the starting values and pushes them into the player's
 * speed, vision scale and air capacity. Each attribute button spends one point through MinStats
 * and then calls the matching Calc method. CalculateLevel maps total experience to a level and
 * recomputes free points with AddStats. SaveGame, LoadGame and ResetStats share the same
 * PlayerPrefs keys. LoadGame only restores fields, so Spiff must run afterwards to push the loaded
 * values into the other components.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;

[System.Serializable]
public class Stats : UnityEngine.MonoBehaviour
{
	public int douKill = 0;
	/// <summary>
	/// Seconds since the last panel refresh. Update resets it to zero after each refresh.
	/// </summary>
	public float timmer;
	public PurchaserAndroid pa;

	public EquipStats equipStats;
	/// <summary>
	/// Set once the level-up sound has played for the current batch of free points. Update clears
	/// it when free points reach zero.
	/// </summary>
	private bool sPlay = true;
	public bool addStats = false;
	/// <summary>
	/// Value handed to each fish's FishState.StealthCal. CalcStealth derives it from stealth and
	/// level.
	/// </summary>
	public float stealthCount;
	public float aimCount;
	public AllSkills allSkills;
	public Transform vision;
	public Comps comps;
	/// <summary>
	/// Passed with the level to allSkills.AddPoints on every level branch from 3 upward.
	/// </summary>
	public int skillPointsComps;
	public int currentSpawnAmount = 0;
	public float airBase;
	public Air air;
	public float expBase=50f;
	public PlayerController playerController;
	/// <summary>
	/// Plus buttons for the attributes. Index 1 is tied to powerCounter, 3 to stealthCounter and 4
	/// to aimCounter. Indexes 0 and 2 have no cap.
	/// </summary>
	public GameObject[] buttonsOn;
	public GameObject levelUp;
	public GameObject levelUpSkill;
	public AudioSource levelSound;
	/// <summary>
	/// Panel labels. Indexes 0 to 3 show level, experience, next threshold and free points. Indexes
	/// 4 to 8 show lung, luck, power, aim and stealth.
	/// </summary>
	public UILabel[] info;
	public float lungCapacity;
	public int luck;
	public float power;
	public float aim;
	public float stealth;
	/// <summary>
	/// Shadow values of power, aim and stealth that enforce a cap of 70 on each. A button works
	/// only while its counter is at most 69.
	/// </summary>
	public float powerCounter;
	public float aimCounter;
	public float stealthCounter;
	public int level;
	public int maxLevel;
	/// <summary>
	/// Free points granted per level. AddStats multiplies it by level.
	/// </summary>
	public int statsPerLevel;
	/// <summary>
	/// Points earned but not yet spent. MinStats moves one at a time into alocatedStats, so the sum
	/// of the two stays level * statsPerLevel.
	/// </summary>
	public int alocatebleStats;
	public int alocatedStats;
	/// <summary>
	/// Upper experience bound of the current level, set by CalculateLevel. It is shown on the
	/// panel.
	/// </summary>
	public float nextExp;
	public float experience;
	public float exp;
	public float expLevelBase;
	public string charName;

	void Start()
	{
		// pa must be set before CalcLung below, which reads pa.airBoost.
		pa = GameObject.Find ("MidAnchor").GetComponent<PurchaserAndroid> ();
		vision = GameObject.Find("vision").GetComponent<Transform>();
		// Five matches level 1 times statsPerLevel, so AddStats gives 0 free points at level 1.
		// The first five points count as already spent.
		alocatedStats = 5;
		sPlay = true;
		findPlayer ();
		addStats = false;

		 expBase=50f;
		 level = 1;
		 alocatebleStats = 0;
		 experience = 0;
		 statsPerLevel = 5;
		 lungCapacity=10f;
		 luck=5;
		 power=20f;
		 aim=10f;
		 stealth=15f;
		 powerCounter=20f;
		 aimCounter=10f;
		 stealthCounter=15f;
		 nextExp=300f;

		// These calls push the fresh defaults into the Air, PlayerController and vision
		// components. With all-zero equipment and a 0 air boost, CalcLung gives 50 + 0.75 + 10 *
		// 0.45 = 55.25 max air.
		CalcLung ();
		CalcPower ();
		// Set directly rather than through CalcStealth, so it leaves out level (15 * 0.03 = 0.45)
		// and no fish is notified here.
		stealthCount = stealth * 0.03f;
		CalcAim ();
		CalcLuck ();
	}

	void Update()
	{
		// Throttles the panel refresh to roughly every 0.2 seconds of frame time instead of every
		// frame.
		timmer += Time.deltaTime;

		if (timmer >= 0.2f) {
			//vertical update stats
			//Level,exp,Next Level
			info [0].text = level.ToString ();
			info [1].text = experience.ToString ("F0");
			info [2].text = nextExp.ToString ("F0");
			info [3].text = alocatebleStats.ToString ();
			//Lung
			info [4].text = lungCapacity.ToString ("F0");
			//luck,power,aim,stealth
			info [5].text = luck.ToString ();
			info [6].text = power.ToString ("F0");
			info [7].text = aim.ToString ("F0");
			info [8].text = stealth.ToString ("F0");
			//show buttons if you have points to put in stats
			if (alocatebleStats >= 1) {
				//minimum miuns buttons that dont hit the wall
				buttonsOn [0].SetActive (true);
				// A capped button is shown only while one more point keeps its counter at or below
				// 70.
				if (powerCounter <= 69) {
					buttonsOn [1].SetActive (true);
				}
				buttonsOn [2].SetActive (true);
				if (stealthCounter <= 69) {
					buttonsOn [3].SetActive (true);
				}
				if (aimCounter <= 69) {
					buttonsOn [4].SetActive (true);
				}
				levelUp.SetActive (true);

				// Plays the level-up sound once per batch of free points rather than on every
				// refresh.
				if (sPlay) {
					levelSound.Play ();
					sPlay = false;
				}
			}
			// The skill prompt depends only on AllSkills' points, independently of attribute
			// points.
			if (allSkills.skillPoints >= 1) {
				levelUpSkill.SetActive (true);
			}
			//one way up button 69


			if (powerCounter == 70)
				buttonsOn [1].SetActive (false);
			// Runs after the activation block so that a counter at exactly 70 hides its button
			// again. The counters stay whole numbers because they start whole and only ever change
			// by 1.
			if (stealthCounter == 70)
				buttonsOn [3].SetActive (false);
			if (aimCounter == 70)
				buttonsOn [4].SetActive (false);
			//hide buttons for stats when you have no points
			if (alocatebleStats == 0) {
				// With no free points, all five buttons and the level-up prompt are hidden, and
				// the sound guard is rearmed for the next level-up.
				buttonsOn [0].SetActive (false);
				buttonsOn [1].SetActive (false);
				buttonsOn [2].SetActive (false);
				buttonsOn [3].SetActive (false);
				buttonsOn [4].SetActive (false);

				levelUp.SetActive (false);
				sPlay = true;
			}
			if (allSkills.skillPoints == 0) {
				levelUpSkill.SetActive (false);
			}
			timmer = 0;
		}//timmer
	}//update
	//main stats
	public void BLung()//button lung capacity
	{
		// Lung and luck have no cap. Each press costs one free point.
		if (alocatebleStats >= 1) {
						lungCapacity = lungCapacity + 1;
						MinStats ();
						CalcLung ();
				}
	}
	public void BLuck()//button luck
	{
		if (alocatebleStats >= 1) {
						luck = luck + 1;
						MinStats ();
						CalcLuck ();
				}
	}
	public void BPower()//button power
	{
		// Power is capped through powerCounter. Starting from 20, at most 50 presses land before
		// the counter reaches 70 and further presses are ignored.
		if (alocatebleStats >= 1 && powerCounter <= 69) {
						power = power + 1;
						powerCounter = powerCounter + 1;
						MinStats ();//takes points for leveling
						CalcPower ();
				}
	}
	
	public void BAim()//button aim
	{
		// Same cap as power, but aim starts at 10, so up to 60 presses fit.
		if (alocatebleStats >= 1 && aimCounter <= 69) {
						aim = aim + 1;
						aimCounter = aimCounter + 1;
						MinStats ();
						CalcAim ();
				}
	}
	public void BStealth()//button stealth
	{
		// Same cap, starting at 15. CalcStealth then notifies every fish of the new value.
		if (alocatebleStats >= 1 && stealthCounter <= 69) {
						stealth = stealth + 1;
						stealthCounter = stealthCounter + 1;
						MinStats ();//takes points for leveling
						CalcStealth ();//rises when leveled
				}
	}
	//leveling---------------------------------
	public void AddStats()
	{
		// Recomputes free points from the total earned so far minus the points spent. At level 3
		// with two presses since the start, alocatedStats is 7, so 3 * 5 - 7 = 8.
		alocatebleStats =  level * statsPerLevel  - alocatedStats;
	}//alocatebleStats

	/// <summary>
	/// Callers check for a free point first. This method itself does not stop alocatebleStats from
	/// going below zero.
	/// </summary>
	public void MinStats()
	{
		alocatebleStats = alocatebleStats - 1;
		alocatedStats += 1;
	}//

	public void CalcStealth()
	{
		// Includes level, so at stealth 15 and level 1 the result is 16 * 0.03 = 0.48.
		stealthCount = (stealth + level) * 0.03f;
		// Objects tagged Fish that lack a FishState are skipped, so only fish present in the scene
		// at call time are updated.
		GameObject[] fishGO=GameObject.FindGameObjectsWithTag("Fish");//finds all the fish
		foreach(GameObject fish in fishGO)//scrolls all fish
		{
			FishState fishState=fish.transform.GetComponent<FishState>();//gets the state of each fish 
			if(fishState == null){continue;}
			fishState.StealthCal(stealthCount);//sends to fishstate to recalibrate
		}//foreach
	}//CalcStealth
	public void CalcLuck()
	{
	}//CalcLuck
	public void CalcAim()
	{
		// The effective aim is aim + level / 2. At aim 10 and level 1 that is 10.5, giving a scale
		// of x = 5.6 + 0.6825 = 6.2825 and y = 3.7 + 0.525 = 4.225, with z fixed at 1.
		vision.transform.localScale=new Vector3(5.6f+(aim+(level*.5f))*0.065f,3.7f+(aim+(level*.5f))*0.050f,1);
	}//CalcAim
	public void CalcPower()
	{
		// Looks up the player on every call rather than using the cached reference. At power 20
		// the max speed is 2.5, and at the cap of 70 it is 3.75.
		playerController = GameObject.Find ("Player").GetComponent <PlayerController> ();
		playerController.maxSpeed = 2f + power*.025f;
	}//CalcPower
	public void CalcLung()
	{
		air = GameObject.Find ("Player").GetComponent <Air> ();
		equipStats = GameObject.Find ("UI Root").GetComponent <EquipStats> ();

		// Sums the flat sources: purchase boost, base 50, equipment flat air, 0.75 per level, and
		// 0.45 per point of equipment lung plus own lung. For example, 50 + 2 * 0.75 + (0 + 12) *
		// 0.45 = 56.9.
		float extraAir = pa.airBoost + 50f + equipStats.airFlatNumber + (level * 0.75f) + ((equipStats.lung + lungCapacity) * 0.45f);
		// The equipment percentage then scales the total, so airPercent 20 turns 56.9 into 68.28.
		// StoreMaxHealth is called after maxHealth is set.
		air.maxHealth = extraAir * (1f+equipStats.airPercent*0.01f);
		air.StoreMaxHealth();
	}



	//update level-------------------update level
	public void CalculateLevel()
	{
		// Experience is checked against ascending ranges, and the first match sets level and
		// nextExp to that range's upper bound. For example, 1500 lands in 1200.1–1800, giving
		// level 4 and nextExp 1800. Below 300 no branch matches and nothing changes. Every
		// matching call recomputes free points and reports the level to the leaderboard, even if
		// the level has not changed.
		if(experience >= 300f && experience <= 700f)
		{
			level = 2;
			AddStats ();
			nextExp=700;
			// The report callbacks ignore success, so a failed report is silently dropped.
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//300
		else if(experience >= 700.1f && experience <= 1200f)
		{
			level = 3;
			// Level 2 is the only branch that adds no skill points. Every branch from here on
			// calls AddPoints before AddStats.
			allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=1200;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  500
		else if(experience >= 1200.1f && experience <= 1800f)  //1200
		{
			level = 4;
      allSkills.AddPoints(level,skillPointsComps);
	    AddStats ();
			nextExp=1800;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  600
		else if(experience >= 1800.1f && experience <= 2500f)   //1800
		{
			level = 5;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=2500;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  700
		else if(experience >=2500.1f &&  experience <= 3300f)  //2500
		{
			level = 6;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=3300;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  800
		else if(experience >=3300.1f && experience <= 4200f)  //3300
		{
			level = 7;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=4200;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  900
		else if(experience >=4200.1f && experience <=5200f)   //4200
		{
			level = 8;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=5200;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  1000
		else if(experience >=5200.1f && experience <= 6300f)//5200
		{
			level = 9;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=6300;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  1100
		else if(experience >=6300.1f && experience <= 7500f)//6300
		{
			level = 10;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=7500;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
			// Levels 10 through 14 each report this achievement at 100 percent, so it is re-sent
			// on every recalculation within that span.
			Social.ReportProgress ("ACHIEVEMENT_LEVEL_10_ID", 100.0f, (bool success) =>  {});
		}//  1200
		else if(experience >=7500.1f && experience <=8800f)  //7500
		{
			level = 11;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=8800;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
			Social.ReportProgress ("ACHIEVEMENT_LEVEL_10_ID", 100.0f, (bool success) =>  {});
		}//  1300
		else if(experience >=8800.1f && experience <=10200f)//8800
		{
			level = 12;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=10200;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
			Social.ReportProgress ("ACHIEVEMENT_LEVEL_10_ID", 100.0f, (bool success) =>  {});
		}//  1400
		else if(experience >=10200.1f && experience <= 11700f)//10200
		{
			level = 13;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=11700;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
			Social.ReportProgress ("ACHIEVEMENT_LEVEL_10_ID", 100.0f, (bool success) =>  {});
		}//  1500
		else if(experience >=11700.1f && experience <=13300f) //11700
		{
			level = 14;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=13300;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
			Social.ReportProgress ("ACHIEVEMENT_LEVEL_10_ID", 100.0f, (bool success) =>  {});
		}//  1600
		else if(experience >=13300.1f && experience <=15000f) //13300
		{
			level = 15;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=15000;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  1700
		else if(experience >=15000.1f && experience <=16800f)//15000
		{
			level = 16;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=16800;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  1800
		else if(experience >=16800.1f && experience <= 18700f) //16800
		{
			level = 17;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=18700;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  1900
		else if(experience >=18700.1f && experience <=20700f) //18700
		{
			level = 18;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=20700;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  2000
		else if(experience >=20700.1f && experience <=22800f) //20700
		{
			level = 19;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=22800;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  2100
		else if(experience >=22800.1f && experience <=25000f)//22800
		{
			level = 20;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=25000;
			// Reported here and in several branches after it at full progress.
			Social.ReportProgress ("ACHIEVEMENT_LEVEL_20_ID", 100.0f, (bool success) =>  {});
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  2200
		else if(experience >=25000.1f && experience <= 27300f)//25000
		{
			level = 21;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=27300;
			Social.ReportProgress ("ACHIEVEMENT_LEVEL_20_ID", 100.0f, (bool success) =>  {});
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  2300
		else if(experience >=27300.1f && experience <= 29700f)//27300
		{
			level = 22;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=29700;
			Social.ReportProgress ("ACHIEVEMENT_LEVEL_20_ID", 100.0f, (bool success) =>  {});
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  2400
		else if(experience >=29700.1f && experience <=32200f) //29700
		{
			level = 23;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=32200;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  2500
		else if(experience >=32200.1f && experience <=34800f) //32200
		{
			level = 24;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=34800;
			Social.ReportProgress ("ACHIEVEMENT_LEVEL_20_ID", 100.0f, (bool success) =>  {});
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  2600
		else if(experience >=34800.1f && experience <=37500f) //34800
		{
			level = 25;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=37500;
			Social.ReportProgress ("ACHIEVEMENT_LEVEL_20_ID", 100.0f, (bool success) =>  {});
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  2700
		else if(experience >=37500.1f && experience <= 40300f)//37500
		{
			level = 26;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=40300;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  2800
		else if(experience >=40300.1f && experience <=43200f) //40300
		{
			level = 27;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=43200;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  2900
		else if(experience >=43200.1f && experience <=46200f)//43200
		{
			level = 28;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=46200;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  3000
		else if(experience >=46200.1f && experience <= 49300f)  //46200
		{
			level = 29;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=49300;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//  3100
		else if(experience >=49300.1f && experience <=52500f) //49300
		{
			level = 30;
			allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=52500;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}// 3200
		else if(experience >=52500.1f && experience <=55800f) //52500
		{
			level = 31;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=55800;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//3300
		else if(experience >=55800.1f && experience <=59200f)//55800
		{
			level = 32;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=59200;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//3400
		else if(experience >=59200.1f && experience <=62700f) //59200
		{
			level = 33;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=62700;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//3500
		else if(experience >=62700.1f && experience <=66300f)//62700
		{
			level = 34;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=66300;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//3600
		else if(experience >=66300.1f && experience <= 70000f)//66300
		{
			level = 35;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=70000;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
			// Only the level 35 branch reports this achievement.
			Social.ReportProgress ("ACHIEVEMENT_LEVEL_35_ID", 100.0f, (bool success) =>  {});
		}//3700
		else if(experience >=70000.1f && experience <=73800f) //70000
		{
			level = 36;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=73800;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//3800
		else if(experience >=73800.1f && experience <=77700f) //73800
		{
			level = 37;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=77700;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//3900
		else if(experience >=77700.1f && experience <=81700f)//77700
		{
			level = 38;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=81700;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//4000
		else if(experience >=81700.1f && experience <= 85800f)//81700
		{
			level = 39;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=85800;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//4100
		else if(experience >=85800.1f && experience <=90000f) //85800
		{
			level = 40;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=90000;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//4100
		else if(experience >=90000.1f && experience <=94400f)//90000
		{
			level = 41;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=94400;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//4200
		else if(experience >=94400.1f && experience <=99100f) //94400
		{
			level = 42;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=99100;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//4300
		else if(experience >=99100.1f && experience <=104200f)//99100
		{
			level = 43;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=104200;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//4400
		else if(experience >=104200.1f && experience <=109800f) //104200
		{
			level = 44;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=109800;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//4500
		else if(experience >=109800.1f && experience <=116000f)//109800
		{
			level = 45;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=116000;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//4600
		else if(experience >=116000.1f && experience <=122900f) //116000
		{
			level = 46;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=122900;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//4700
		else if(experience >=122900.1f && experience <=130600f)//122900
		{
			level = 47;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=130600;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//4800
		else if(experience >=130600.1f && experience <=139200f) //130600
		{
			level = 48;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=139200;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//4900
		else if(experience >=139200.1f && experience <=148800f) //139200
		{
			level = 49;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=148800;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//5000
		else if(experience >=148800.1f && experience <=159500f) //148800
		{
			level = 50;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=159500;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//5100
		else if(experience >=159500.1f && experience <=171800f)//159500
		{
			level = 51;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=171800;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//5200
		else if(experience >=171800.1f && experience <=186700f) //171800
		{
			level = 52;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=186700;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//5300
		else if(experience >=186700.1f && experience <=205700f) //186700
		{
			level = 53;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=205700;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//5400
		else if(experience >=205700.1f && experience <=230800f)//205700
		{
			level = 54;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=230800;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//5500
		else if(experience >=230800.1f && experience <=264500f)//230800
		{
			level = 55;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=264500;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//5600
		else if(experience >=264500.1f && experience <=309800f)//264500
		{
			level = 56;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=309800;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//5700
		else if(experience >=309800.1f && experience <=371700f) //309800
		{
			level = 57;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=371700;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//5800
		else if(experience >=371700.1f && experience <=457700f) //371700
		{
			level = 58;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=457700;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//5900
		else if(experience >=457700.1f && experience <=579200f)//457700
		{
			level = 59;
      allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=579200;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}//6000
		else if(experience >=579200.1f && experience <=753700f)//579200
		{
			level = 60;
			allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=753700;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}
		else if(experience >=753700.1f && experience <=1013200f)
		{
			level = 61;
			allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=1013200;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}
		else if(experience >=1013200.1f && experience <=1408200f)
		{
			level = 62;
			allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=1408200f;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}
		else if(experience >=1408200.1f && experience <=2013200f)
		{
			level = 63;
			allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=2013200f;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}
		else if(experience >=2013200.1f && experience <=2943200f)
		{
			level = 64;
			allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=2943200f;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}
		else if(experience >=2943200f)
		{
			// The level 64 branch catches exactly 2943200, so this branch runs only above it. It
			// pins experience to 2943200 and sets nextExp to 0.
			level = 65;
			allSkills.AddPoints(level,skillPointsComps);
			AddStats ();
			nextExp=0f;
			experience=2943200f;
			Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
		}
	}//calculate exp

	public float CalculateExp(float exp)
	{
		// The purchase multiplier scales the gain, so exp 40 with expBoost 2 adds 80. It does not
		// recalculate the level; callers must call CalculateLevel afterwards.
		experience += exp * pa.expBoost;
		
		return experience;
	}//calculate exp
	public float CalculateExpIAP(float exp)
	{
		// Adds the amount unscaled by expBoost. It likewise leaves the level to CalculateLevel.
		experience += exp;
		
		return experience;
	}//calculate exp

	public void findPlayer()
	{
		// Caches references used elsewhere. CalcLung and CalcPower look up their own targets again
		// anyway.
		allSkills = GameObject.Find ("MidAnchor").GetComponent <AllSkills>();
		air = GameObject.Find ("Player").GetComponent <Air> ();
		playerController = GameObject.Find ("Player").GetComponent <PlayerController> ();
		equipStats = GameObject.Find ("UI Root").GetComponent <EquipStats> ();
	}

	public void SaveGame()
	{
		// Thirteen keys are saved. The field alocatebleStats is stored under "alocatableStats",
		// which LoadGame reads back.
		PlayerPrefs.SetInt("level",level);
		PlayerPrefs.SetFloat("exp",experience);
		PlayerPrefs.SetFloat("expNext",nextExp);
		PlayerPrefs.SetFloat("lungCapacity",lungCapacity);
		PlayerPrefs.SetInt("luck",luck);
		PlayerPrefs.SetFloat("power",power);
		PlayerPrefs.SetFloat("stealth",stealth);
		PlayerPrefs.SetFloat("aim",aim);
		PlayerPrefs.SetFloat("powerC",powerCounter);
		PlayerPrefs.SetFloat("stealthC",stealthCounter);
		PlayerPrefs.SetFloat("aimC",aimCounter);
		PlayerPrefs.SetInt("alocatedStats",alocatedStats);
		PlayerPrefs.SetInt("alocatableStats",alocatebleStats);
	}//save stats

	public void ResetStats()
	{
		//level reset
		PlayerPrefs.SetInt("level",1);
		// Writes the same starting values that Start assigns, but only to PlayerPrefs. The
		// in-memory fields keep their values until LoadGame runs.
		PlayerPrefs.SetFloat("exp",0f);
		PlayerPrefs.SetFloat("expNext",300f);
		//default stats
		PlayerPrefs.SetFloat("lungCapacity",10f);
		PlayerPrefs.SetInt("luck",5);
		PlayerPrefs.SetFloat("power",20f);
		PlayerPrefs.SetFloat("stealth",15f);
		PlayerPrefs.SetFloat("aim",10f);
		//counters
		PlayerPrefs.SetFloat("powerC",20f);
		PlayerPrefs.SetFloat("stealthC",15f);
		PlayerPrefs.SetFloat("aimC",10f);
		//reset alocatedStats
		PlayerPrefs.SetInt("alocatedStats",5);
		PlayerPrefs.SetInt("alocatableStats",0);

	}
	public void LoadGame()
	{
		
		// Unity returns 0 for a missing key, so loading with nothing saved yields level 0 and all
		// attributes 0. Loaded values reach the player and fish only after Spiff.
		level = PlayerPrefs.GetInt("level");
		experience = PlayerPrefs.GetFloat("exp");
		nextExp = PlayerPrefs.GetFloat("expNext");
		alocatedStats=PlayerPrefs.GetInt("alocatedStats");
		alocatebleStats=PlayerPrefs.GetInt("alocatableStats");
		powerCounter=PlayerPrefs.GetFloat("powerC");
		stealthCounter=PlayerPrefs.GetFloat("stealthC");
		aimCounter=PlayerPrefs.GetFloat("aimC");
		lungCapacity=PlayerPrefs.GetFloat ("lungCapacity");
		luck=PlayerPrefs.GetInt ("luck");
		power=PlayerPrefs.GetFloat("power");
		stealth=PlayerPrefs.GetFloat ("stealth");
		aim=PlayerPrefs.GetFloat ("aim");
		// The loaded level is reported to the leaderboard on every load.
		Social.ReportScore (level, "LEADERBOARD_LEVEL_ID", (bool success) =>  {});
	}//load stats

	public void Spiff()
	{
		// Reapplies every derived value from the current fields. CalcLung reads pa, so pa must
		// already be set.
		CalcAim ();
		CalcLuck ();
		CalcLung ();
		CalcPower ();
		CalcStealth ();
	}
	
	/// <summary>
	/// Returns attributes and counters to their starting values but keeps level and experience.
	/// With alocatedStats back at 5, AddStats refunds everything: at level 10 that is 10 * 5 - 5 =
	/// 45 free points. The result is then saved.
	/// </summary>
	public void Respec(){
				lungCapacity = 10f;
				luck = 5;
				power = 20f;
				aim = 10f;
				stealth = 15f;

				powerCounter = 20f;
				aimCounter = 10f;
				stealthCounter = 15f;

				alocatedStats = 5;

				Spiff ();
				AddStats ();
				SaveGame ();
	}

}
