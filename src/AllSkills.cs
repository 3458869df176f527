/*
 * Runs a twelve-skill upgrade tree. Each button method spends one skill point, lights the next
 * level sprite, grows that skill's modifiers and rewrites its tooltip; for several skills it also
 * pushes the new values into PlayerController, Air, Boi or local flags. AddPoints derives the
 * available and total points from player level plus bonus points, and MinSkills moves one point
 * from available to allocated on every purchase. Levels persist through SaveSkills;
 * LoadUpdateSkills rebuilds state by calling each button once per saved level, so modifiers must
 * start from the baselines set in ResetSkills. Update drives the stealth skill, switching a bonus
 * on every FishState once the mouse has stayed idle long enough.
 */
using UnityEngine;

public class AllSkills : MonoBehaviour {

	public PlayerController playerController;

	//sounds 
	public AudioSource pointOn;

	public EquipStats eq;
	public Comps comps;

	//UI text
	public int skillPoints;
	/// <summary>
	/// Points already spent. AddPoints subtracts it from the level-derived total, and MinSkills
	/// raises it by one per purchase.
	/// </summary>
	public int alocatedPoints;
	/// <summary>
	/// Level-derived total including bonus points; the spent label shows it minus skillPoints.
	/// </summary>
	public int totalPoints;
	public UILabel spent;
	public UILabel points;

	//Skill 1 Lvl 1
	public Air airs;
	//Skill 2 Lvl 2
	public float time;
	public Stats stats;
	public float tempStealth;
	public float tempStealthZone;
	public UISprite stealthy;
	/// <summary>
	/// True once StealthOff has cleared fish stealth. StealthOn applies the bonus only while this
	/// is true and then clears it, so each idle period applies the bonus once. It starts false, so
	/// no bonus lands until StealthOff has run at least once.
	/// </summary>
	public bool stealthOffDone;
	/// <summary>
	/// Same once-per-toggle guard as stealthOffDone, for the StealthZoneOn and StealthZoneOff pair.
	/// </summary>
	public bool stealthZoneOffDone;
	public Boi boi;

	//Skill 9
	public bool haveAdrenaline;

	//Skill 7
	public bool fishSensery;


	//Skill 1 Lvl 1 
	public UISprite[] air;
	/// <summary>
	/// Number of purchased levels, and also the index of the next sprite in air to enable.
	/// </summary>
	public int airStackLevel;
	public float airMod;
	public float airModTwo;
	private string airDesc;
	public UILabel a; 
	

	//Skill 2 Lvl 2 
	public UISprite[] stealth;
	public int stealthLevel;
	public float stealthMod;
	/// <summary>
	/// Idle seconds needed before stealth applies; StealthOn compares the shared time counter
	/// against it.
	/// </summary>
	public int stealthModTwo;
	private string stealthDesc;
	public UILabel b;


	//Skill 3 Lvl 3 
	public UISprite[] surface;
	public int surfaceSpeedLevel;
	public float surfaceMod;
	public float surfaceModTwo;
	public string surfaceDesc;
	public UILabel c;


	//skill 4 Lvl 4
	public UISprite[] ledge;
	public int ledgeGrabLevel;
	public bool ledgeGrabOn;
	public float ledgeMod;
	public string ledgeDesc;
	public float changeAir;
	public UILabel d;


	//Skill 5 Lvl 5 
	public UISprite[] shell;
	public int shellFishLevel;
	public int shellMod;
	public int shellMod2;
	public float valueIncrease;
	public string shellDesc;
	public UILabel e;
	/// <summary>
	/// Shellfish currently held, changed by shellFishRun.
	/// </summary>
	public int shellCount;
	/// <summary>
	/// Whether another shellfish may be picked up; set by ShellFishButton and shellFishRun.
	/// </summary>
	public bool can;


	//Skill 6 Lvl 6
	public UISprite[] blackout;
	public int blackoutLevel;
	public float blackoutMod;
	private string blackoutDesc;
	public UILabel f;

 
	//Skill 7 Lvl 7 
	public UISprite[] fishsense;
	public int fishsenseLevel;
	public float fishsenseMod; 
	public float fishsenseModTwo;
	private string fishsenseDesc;
	public UILabel fs;
	public SpriteRenderer cir;
	/// <summary>
	/// Indexed by the fishsense level before its increment, so the first purchase shows circles[0].
	/// </summary>
	public Sprite[] circles;

	//Skill 8 Lvl 8 
	public UISprite[] fishcarry;
	public int fishcarryLevel;
	public float fishcarryMod;
	private string fishcarryDesc;
	public UILabel fc;

	//Skill 9 Lvl 9
	public UISprite[] adrenaline;
	public int adrenalineLevel;
	public float adrenalineMod;
	public float adrenalineModTwo;
	private string adrenalineDesc;
	public UILabel ad;

	//Skill 10 Lvl 10
	public UISprite[] improved;
	public int improvedLevel;
	public float improvedMod;
	public float improvedModTwo;
	private string improvedDesc;
	public UILabel ic;

	//Skill 11 Lvl 12 
	public UISprite[] dwb;
	public int dwbLevel;
	public float dwbMod;
	private string dwbDesc;
	public UILabel dw;  

	//Skill 12 Lvl 15
	public UISprite[] killer;
	public int killerLevel;
	public float killerMod;
	private string killerDesc;
	public UILabel k;



	/// <summary>
	/// Looks up components by object name. It then calls ShellFishButton, which grants a level only
	/// if skillPoints is already at least one, and clears alocatedPoints so that grant is not
	/// counted as spent.
	/// </summary>
	void Start(){
	
		//referencing instead of in inspector
		playerController = GameObject.Find("Player").GetComponent<PlayerController>();
		airs = GameObject.Find ("Player").GetComponent <Air> ();
		stats = GameObject.Find ("UI Root").GetComponent <Stats> ();
		eq = GameObject.Find ("UI Root").GetComponent<EquipStats> ();

	//initialise some skills
		ShellFishButton();
		alocatedPoints = 0;
	}

	/// <summary>
	/// While stealth is owned, holding the left button (unless ledge grab is on) or releasing it
	/// restarts the idle timer and lifts stealth. StealthOn then runs every frame to add time and
	/// reapply stealth once the wait is met.
	/// </summary>
	void Update(){
		//stealth off
		if(stealthLevel >= 1){
		if(Input.GetMouseButton(0)&& !ledgeGrabOn){
			time = 0;
			stealthy.enabled = false;
			StealthOff();
		}
		if(Input.GetMouseButtonUp(0)){
			time = 0;
			stealthy.enabled = false;
			StealthOff();
		}
		StealthOn();
			}
	
	}

	//skill 1
	public void AirStackButton(){
		// Every skill button follows this pattern: it needs a free point and a level of at most
		// five, enables the sprite at the current level and then increments, so level N lights
		// sprites 0 through N-1. The two labels at the end update even when nothing was bought.
		if(skillPoints >= 1){
			if(airStackLevel <= 5){

				airs.airStackOn = true;
				air[airStackLevel].enabled = true;
				airStackLevel += 1;
				MinSkills();
				
				//for increasing effect
				airMod += 1.3f;
				// From the reset baseline of 1.7 and 2.65, the first purchase gives 3.0 air after
				// 3.0 seconds and the second gives 4.3 after 3.35, shown rounded as 4 and 3.
				airModTwo += 0.35f;
				
				//changes tooltip
				airDesc = "Gain " + airMod.ToString("F0") + " additional air after waiting for " + airModTwo.ToString("F0") + " seconds on the surface, stacks 3x";
				a.text = airDesc;
				
				//For compatability 
				airs.extraAir = airMod;
				// Air receives the accumulated totals rather than the increments, so its values
				// are overwritten each time.
				airs.seconds = airModTwo;
				
				

			}
		
	}	
		spent.text = "Total skill points used: " + (totalPoints - skillPoints).ToString ();
		points.text = "Available skill points: " + skillPoints.ToString ();
}

	//skill 2
	public void StealthButton(){
		if(skillPoints >= 1){
			if(stealthLevel <= 5){
				
				stealth[stealthLevel].enabled = true;
				stealthLevel += 1;
				MinSkills();
				
				//for increasing effect
				stealthMod += 8 - stealthLevel;
				// stealthLevel has already been incremented, so the bonus shrinks each level. From
				// 0 and 10, level one gives 7% after 9 seconds, level two 13% after 8, and level
				// three 18% after 7.
				stealthModTwo += -1; 
				
		
				
				//changes tooltip
				stealthDesc = "Don't move for " + stealthModTwo.ToString() + " seconds to gain " + stealthMod.ToString("F0") + "% Stealth";
				b.text = stealthDesc;
				

				
				
				
			}
			
		}	
		spent.text = "Total skill points used: " + (totalPoints - skillPoints).ToString ();
		points.text = "Available skill points: " + skillPoints.ToString ();
}

	//skill 3
	public void SurfaceSpeedButton(){
		if(skillPoints >= 1){
			if(surfaceSpeedLevel <= 5){
				
				surface[surfaceSpeedLevel].enabled = true;
				surfaceSpeedLevel += 1;
				MinSkills();
				
				//for increasing effect
				surfaceMod += 0.5f;
				// From the reset 1.5 and 15, the first purchase gives a 2.0 second boost with a 13
				// second cooldown. Each later level adds half a second and removes two seconds of
				// cooldown.
				surfaceModTwo -= 2;
				playerController.fastLength = surfaceMod;
				playerController.speedCoolDown = surfaceModTwo;

				//changes tooltip
				surfaceDesc = "Double tap to increase speed for " + surfaceMod.ToString("F1") + " seconds - " + surfaceModTwo.ToString("F0") + " second cooldown";
				c.text = surfaceDesc;
				
				playerController.hasSurfaceSpeed = true;
				
				
			}
			
		}	
		spent.text = "Total skill points used: " + (totalPoints - skillPoints).ToString ();
		points.text = "Available skill points: " + skillPoints.ToString ();
}

	//skill 4
	public void LedgeGrabButton(){
		if(skillPoints >= 1){
			if(ledgeGrabLevel <= 5){

				playerController.hasLedgeGrab = true;
				ledge[ledgeGrabLevel].enabled = true;
				ledgeGrabLevel += 1;
				MinSkills();
				
				//for increasing effect
				ledgeMod += 2.77f;
				// From the reset value of 1, one purchase gives 3.77, shown as 4 seconds.
				airs.ledgeAmount = ledgeMod;
				// Air lost per interval is one plus the equipment bonus; ledgeCalc recomputes the
				// same value without buying a level.
				changeAir = 1 + eq.ledgeAir;
				
				//changes tooltip
				ledgeDesc = "Double tap when touching rocks to hold & relax - loose " + changeAir.ToString("F1") + " air every " + ledgeMod.ToString("F0") + " seconds";
                d.text = ledgeDesc;
				
				
				
				
			}
			
		}	
		spent.text = "Total skill points used: " + (totalPoints - skillPoints).ToString ();
		points.text = "Available skill points: " + skillPoints.ToString ();
    }

	//skill 5
	public void ShellFishButton(){
		if(skillPoints >= 1){
						if(shellFishLevel <= 5){
							
							can = true;
							shell[shellFishLevel].enabled = true;
							shellFishLevel += 1;
							MinSkills();
							
							//for increasing effect
							shellMod += 2;
							// shellMod grows by two per level and shellMod2 is one above it, so
							// level one gives 2 and 3 with 50% extra value. The tooltip adds
							// eq.pickUpMoreShell to shellMod2.
							shellMod2 = shellMod + 1;
							valueIncrease += 50;
							
							//changes tooltip, need this as is upgradable
							shellDesc = "Tap once to pick up a maximum of " + (shellMod2 + eq.pickUpMoreShell).ToString("F0") + " shellfish with " + 
								valueIncrease.ToString("F0") + "% more value";
							e.text = shellDesc;
							
							
							
						}

		}	
		spent.text = "Total skill points used: " + (totalPoints - skillPoints).ToString ();
		points.text = "Available skill points: " + skillPoints.ToString ();
}

	//skill 6
	public void Blackout(){
		if(skillPoints >= 1){
						if(blackoutLevel <= 5){

							playerController.hasBlackOut = true;
							blackout[blackoutLevel].enabled = true;
							blackoutLevel += 1;
							MinSkills();
							
							//for increasing effect
							blackoutMod = blackoutMod -7;
							// blackoutMod falls by seven per level from the reset value of -2, so
							// level one gives -9. The tooltip converts the modifier plus equipment
							// bonus to feet with the same 0.7 factor Depth uses: -9 with no bonus
							// shows -6.
							playerController.healMod = blackoutMod + eq.blackOutIncrease;
							
							//changes tooltip
							blackoutDesc = "When you are " + ((blackoutMod + eq.blackOutIncrease)*0.7f).ToString("F0") +
								" feet from surface you can regain consciousness";
							f.text = blackoutDesc;
							
							
							
							
						}
			
		}	
		spent.text = "Total skill points used: " + (totalPoints - skillPoints).ToString ();
		points.text = "Available skill points: " + skillPoints.ToString ();
	}

	//skill 7
	public void FishSense(){
		if(skillPoints >= 1){
						if(fishsenseLevel <= 5){
							
							// Chooses the sprite by the level before the increment below.
							cir.sprite = circles[fishsenseLevel];
							fishsense[fishsenseLevel].enabled = true;
							fishsenseLevel += 1;
							MinSkills();
							
							//for increasing effect
							fishsenseMod -= 60;
							// From the reset value of 420, one purchase gives a 360 degree arc,
							// and each further level narrows it by 60.
							fishsenseModTwo -= 20;
							
							//changes tooltip
							fishsenseDesc = "Gain the ability to detect fish from a distance, " + fishsenseMod.ToString ("F0") + "* arc";
							fs.text = fishsenseDesc;
							
							fishSensery = true;
							
							
						}
			
		}	
		spent.text = "Total skill points used: " + (totalPoints - skillPoints).ToString ();
		points.text = "Available skill points: " + skillPoints.ToString ();
}

	//skill 8
	public void FishCarry(){
		if(skillPoints >= 1){
						if(fishcarryLevel <= 5){

							fishcarry[fishcarryLevel].enabled = true;
							fishcarryLevel += 1;
							MinSkills();
							
							//for increasing effect
							fishcarryMod += 3;
							
							
							//changes tooltip
							fishcarryDesc = "Tap when close to fish shot to carry for a period of " + fishcarryMod.ToString("F0") + " seconds";
							// From the reset value of 2, the first purchase reads 5 seconds, then
							// 8, 11 and so on.
							fc.text = fishcarryDesc;
							
							
							
						}
	 	
		}	
		spent.text = "Total skill points used: " + (totalPoints - skillPoints).ToString ();
		points.text = "Available skill points: " + skillPoints.ToString ();
}

	//skill 9
	public void Adrenaline(){
		if(skillPoints >= 1){
						if(adrenalineLevel <= 5){

							haveAdrenaline = true;
							adrenaline[adrenalineLevel].enabled = true;
							adrenalineLevel += 1;
							MinSkills();
							
							//for increasing effect
							adrenalineMod += 2;
							// From 2 and 20, the first purchase gives 4 seconds after fish over
							// 35kg. Each level adds 2 seconds and raises the weight by 15kg.
							adrenalineModTwo += 15f;
							
							//changes tooltip
							adrenalineDesc = "Gain swim speed for " + adrenalineMod.ToString("F0") + " seconds after shooting a fish over " + adrenalineModTwo.ToString("F0") + "kg";
							ad.text = adrenalineDesc;
							
							
							
							
							
						}

		}	
		spent.text = "Total skill points used: " + (totalPoints - skillPoints).ToString ();
		points.text = "Available skill points: " + skillPoints.ToString ();
	}


	//skill 10
	public void ImprovedControl(){
		if(skillPoints >= 1){
						if(improvedLevel <= 5){

							improved[improvedLevel].enabled = true;
							improvedLevel += 1;
							MinSkills();
							
							//for increasing effect 
							improvedMod += 35f;
							// From 0, the first purchase covers fish under 35kg. improvedModTwo
							// grows by 0.0002 per level and is not shown in the tooltip.
							improvedModTwo += 0.0002f;
							
							//changes tooltip
							improvedDesc = "Fish under " + improvedMod.ToString("F0") + "kg become easier to play and land";
							ic.text = improvedDesc;
							
							
							
							
						}
			
		}	
		spent.text = "Total skill points used: " + (totalPoints - skillPoints).ToString ();
		points.text = "Available skill points: " + skillPoints.ToString ();
	}

	//skill 11
	public void DWB(){
		if(skillPoints >= 1){
						if(dwbLevel <= 5){
							
							
							dwb[dwbLevel].enabled = true;
							dwbLevel += 1;
							MinSkills();
							
							//for increasing effect
							dwbMod = dwbMod -7.14f;
							airs.hasDWB = true;
							// Air receives the accumulated negative depth offset. From 0, the
							// first level gives -7.14, which the tooltip shows as the offset plus
							// playerController.boyancyBelt, times 0.7, in feet.
							airs.DWBadd = dwbMod;
							
							//changes tooltip
							dwbDesc = "When Air is below 25% drop belt, start gliding up at " + ((dwbMod + playerController.boyancyBelt)*0.7f).ToString("F0") + " feet";
							dw.text = dwbDesc;
							
							
							
							
							
							
							
						}
			
		}	
		spent.text = "Total skill points used: " + (totalPoints - skillPoints).ToString ();
		points.text = "Available skill points: " + skillPoints.ToString ();
}

	//skill 12
	public void Killer(){
		if(skillPoints >= 1){
						if(killerLevel <= 5){
							
							
							killer[killerLevel].enabled = true;
							killerLevel += 1;
							MinSkills();
							
							//for increasing effect
							killerMod += 0.3f;
							
							//changes tooltip, need this as is upgradable
							killerDesc = "Gain " + killerMod.ToString ("F1") + "% more chance to stone kill per fish on buoy";
							k.text = killerDesc;
							
							//for boi script stuff
							boi.hasKiller = true;
							// Boi receives the total per-fish chance: 0.3 after one level, 0.6
							// after two.
							boi.boiMulti = killerMod;
							
							
							
							
							
						}

		}	
		spent.text = "Total skill points used: " + (totalPoints - skillPoints).ToString ();
		points.text = "Available skill points: " + skillPoints.ToString ();
}

	/// <summary>
	/// Every button calls this only after its own checks have passed.
	/// </summary>
	public void MinSkills(){
		skillPoints = skillPoints - 1;
		alocatedPoints = alocatedPoints + 1;
	}

	public void AddPoints(int level, int skillsFromComp){
		// Gives one point per two levels after the first, using integer division, plus bonus
		// points. For example, level 7 with 1 bonus point and 2 allocated gives 3 + 1 - 2 = 2
		// available and 4 in total; level 6 also yields 2 points from levels.
		skillPoints = ((level -1 ) / 2) + skillsFromComp - alocatedPoints;
		totalPoints = ((level -1 ) / 2) + skillsFromComp;

		//update display
		points.text = "Available skill points: " + skillPoints.ToString();


	}

	public void shellFishRun(int add){
		// Pass a negative count when shellfish are released. Below the limit pickups are allowed,
		// above it they stop, and at exactly the limit can keeps its previous value.
		shellCount += add; //can be -ve to bring back down
		if(shellCount < shellMod + eq.pickUpMoreShell){can = true;}//can again change to allow
		if(shellCount > shellMod + eq.pickUpMoreShell){can = false;}//stop if greater

	}

	//skill 2
	public void StealthOn(){
		// Adds frame time to the shared idle timer. Once the timer reaches stealthModTwo and
		// stealth was last switched off, it applies stealthMod to every object tagged Fish that
		// has a FishState, then clears stealthOffDone so the bonus is applied only once.
		tempStealth = stats.stealth; 
		time += Time.deltaTime;
		if(time >= stealthModTwo){
			if(stealthOffDone){
				stealthy.enabled = true;

				GameObject[] fish = GameObject.FindGameObjectsWithTag("Fish");
				foreach (GameObject g in fish){
					FishState fishState = g.transform.GetComponent<FishState>();
					// A tagged object without FishState is skipped.
					if(fishState == null){continue;}
					fishState.StealthSkill(stealthMod);
					
					
				}
				
				stealthOffDone = false;
				
			}
			return;
		} 
	}
	
	public void StealthOff(){
		// Acts only if stealth is not already off, so the repeated calls Update makes while the
		// button is held reach the fish once; tagged objects without FishState are skipped.
		if(!stealthOffDone){
			stealthy.enabled = false;


			GameObject[] fish = GameObject.FindGameObjectsWithTag("Fish");
			foreach (GameObject g in fish){
				FishState fishState = g.transform.GetComponent<FishState>();
				if(fishState == null){continue;}
				fishState.StealthSkillAfter();
				
				
			}
			stealthOffDone = true;
			
		}
		return;
		 
	}

	public void StealthZoneOn(float num, float type){
		// Applies type scaled by num percent to each fish, once, until StealthZoneOff resets the
		// flag; for example, type 2 and num 50 give 3. It also advances the same time counter that
		// StealthOn compares, without checking it.
		tempStealthZone = stats.stealth; 
		time += Time.deltaTime;
		if(stealthZoneOffDone){
				GameObject[] fish = GameObject.FindGameObjectsWithTag("Fish");
				foreach (GameObject g in fish){
					FishState fishState = g.transform.GetComponent<FishState>();
					if(fishState == null){continue;}
				    fishState.StealthSkill2(type *(1 + (num *.01f)));
					
					
				}
				stealthZoneOffDone = false;
			return;
		}
	}
	
	public void StealthZoneOff(){
		// Mirrors StealthOff for the zone effect; once it has run, StealthZoneOn can apply again.
		if(!stealthZoneOffDone){

			GameObject[] fish = GameObject.FindGameObjectsWithTag("Fish");
			foreach (GameObject g in fish){
				FishState fishState = g.transform.GetComponent<FishState>();
				if(fishState == null){continue;}
				fishState.StealthSkillAfter2();
				
				
			}
			stealthZoneOffDone = true;
			
		}
		return;
	
	}

	//skill 4
	public void ledgeCalc(){
		// Refreshes the ledge tooltip for the current equipment bonus without changing ledgeMod or
		// the level.
		changeAir = 1 + eq.ledgeAir;
		ledgeDesc = "Double tap when touching rocks to hold & relax - loose " + changeAir.ToString("F1") + " air every " + ledgeMod.ToString("F0") + " seconds";
		d.text = ledgeDesc;
	}

	//skill 5
	public void shellCalc(){
		// Refreshes only the pickup maximum; this text omits the value percentage that
		// ShellFishButton shows.
		shellDesc = "Tap once to pick up a maximum of " + (shellMod2 + eq.pickUpMoreShell).ToString("F0") + " shellfish";
		e.text = shellDesc;
	}

	//skill 10
	public void ImprovedCalc(){
		// Adds eq.improvedControl to the threshold shown in the text, which ImprovedControl's own
		// tooltip does not.
		improvedDesc = "Fish under " + (improvedMod + eq.improvedControl).ToString("F0") + "kg become easier to play and land";
		ic.text = improvedDesc;

		
	}

	//skill 6 
	public void BlackOutCalc(float extra){
	// Takes the bonus from the caller instead of reading eq, and uses the same feet conversion as
	// Blackout.
	blackoutDesc = "When you are " + ((blackoutMod+extra)*0.7f).ToString("F0") +
		" feet from surface you can regain consciousness";
	f.text = blackoutDesc;
	}

	//skill11 
	public void DWBCalc(float extra){
		// Uses the same conversion as DWB, with a caller-supplied offset in place of boyancyBelt.
		dwbDesc = "When Air is below 25% drop belt, start gliding up at " + ((dwbMod + extra)*0.7f).ToString("F0") + " feet";
		dw.text = dwbDesc;
	}

	public void SaveSkills(){
		// Stores spent points and every level under these exact keys. ResetSkills and
		// LoadUpdateSkills use the same spellings, and a key that is never written loads as zero.
		PlayerPrefs.SetInt("alocatedPoints", alocatedPoints);
		PlayerPrefs.SetInt("airStackLevel", airStackLevel);
		PlayerPrefs.SetInt("steakthLevel", stealthLevel);
		PlayerPrefs.SetInt("blackOutLevel", blackoutLevel);
		PlayerPrefs.SetInt("ledgeGrabLevl", ledgeGrabLevel);
		PlayerPrefs.SetInt("surfaceSpeedLevel", surfaceSpeedLevel);
		PlayerPrefs.SetInt("shellFishGrabLevel", shellFishLevel);
		PlayerPrefs.SetInt("fishsenseLevel", fishsenseLevel);
		PlayerPrefs.SetInt("fishcarryLevel", fishcarryLevel);
		PlayerPrefs.SetInt("adrenalineLevel", adrenalineLevel);
		PlayerPrefs.SetInt("improvedLevel", improvedLevel);
		PlayerPrefs.SetInt("dwbLevel", dwbLevel);
		PlayerPrefs.SetInt("killerLevel", killerLevel);

	}
	public void ResetSkills(){
		//each skill is done to it's whole level so that i can have a load skills thats hopefully cohesive

		//Save to Player Preferences

		PlayerPrefs.SetInt("alocatedPoints", 0);
		// Clears saved levels first, then in-memory levels, then sets each modifier to a baseline
		// one step below its first tier. Because the button methods add before using a value, the
		// first purchase lands on the tier-one values.
		PlayerPrefs.SetInt("airStackLevel", 0);
		PlayerPrefs.SetInt("steakthLevel", 0);
		PlayerPrefs.SetInt("blackOutLevel", 0);
		PlayerPrefs.SetInt("ledgeGrabLevl", 0);
		PlayerPrefs.SetInt("surfaceSpeedLevel", 0);
		PlayerPrefs.SetInt("shellFishGrabLevel", 0);
		PlayerPrefs.SetInt("fishsenseLevel", 0);
		PlayerPrefs.SetInt("fishcarryLevel", 0);
		PlayerPrefs.SetInt("adrenalineLevel", 0);
		PlayerPrefs.SetInt("improvedLevel", 0);
		PlayerPrefs.SetInt("dwbLevel", 0);
		PlayerPrefs.SetInt("killerLevel", 0);
		
		
		//Move Levels back to 0
		airStackLevel = 0;
		stealthLevel =  0;
		blackoutLevel = 0;
		ledgeGrabLevel =  0;
		surfaceSpeedLevel = 0;
		shellFishLevel = 0;
		fishsenseLevel =  0;
		fishcarryLevel = 0;
		adrenalineLevel = 0;
		improvedLevel = 0;
		dwbLevel = 0;
		killerLevel = 0;

		//Reset Modifiers
		
		//skill 1
		airMod = 1.7f;
		airModTwo = 2.65f;
		airDesc = "Gain 2 additional air after waiting for 3 seconds on the surface, stacks 3x";
		a.text = airDesc;

		// Hides every level sprite so the tree shows no purchases.
		foreach(UISprite uiSprite in air) {uiSprite.enabled = false;}
		
		//skill 2
	 
		stealthMod = 0;
		stealthModTwo = 10; 
		stealthDesc = "Don't move for 9 seconds to gain 7% Stealth";
		b.text = stealthDesc;
		
		foreach(UISprite uiSprite in stealth) {uiSprite.enabled = false;}
		
		//skill 3
		
		surfaceMod = 1.5f;
		surfaceModTwo = 15;
		surfaceDesc = "Double tap to increase speed for  2 seconds - 13 second cooldown";
		c.text = surfaceDesc;
		foreach(UISprite uiSprite in surface) {uiSprite.enabled = false;}
		
		//skill 4
		ledgeGrabOn = false;
		ledgeMod = 1f;
		ledgeDesc = "Double tap when touching rocks to hold & relax - loose 1 air every 4 seconds";
		changeAir = 1f;
		d.text = ledgeDesc; 
		
		foreach(UISprite uiSprite in ledge) {uiSprite.enabled = false;}
	 
		
		//skill 5
		shellMod = 0;
		shellMod2 = 0;
		valueIncrease = 0f; 
		shellDesc = "Tap once to pick up a maximum of 3 shellfish with 50% more value";
		shellCount = 0;
		// No pickups are allowed until ShellFishButton grants the free level below.
		can = false;
		e.text = shellDesc;
		foreach(UISprite uiSprite in shell) {uiSprite.enabled = false;}
		
		//skill 6
		
		blackoutMod = -2f; 
		blackoutDesc = "When you are -11 feet from surface you can regain consciousness";
		f.text = blackoutDesc;
		
		foreach(UISprite uiSprite in blackout) {uiSprite.enabled = false;}
		
		
		//skill 7
		fishsenseMod = 420;
		fishsenseModTwo = 120;
		fishsenseDesc = "Gain the ability to detect fish from a distance, 360* arc";
		fs.text = fishsenseDesc;

		
		foreach(UISprite uiSprite in fishsense) {uiSprite.enabled = false;}
		
		//skill 8
		
		fishcarryMod = 2;
		fishcarryDesc = "Tap when close to fish shot to carry for a period of 3 seconds";
		fc.text = fishcarryDesc;
		
		foreach(UISprite uiSprite in fishcarry) {uiSprite.enabled = false;}
		
		//skill 9 
		
		adrenalineMod = 2f;
		adrenalineModTwo = 20f;
		adrenalineDesc = "Gain swim speed for 4 seconds after shooting a fish over 35kg";
		ad.text = adrenalineDesc;
		
		foreach(UISprite uiSprite in adrenaline) {uiSprite.enabled = false;}
	
		//skill 10
		
		improvedMod = 0;
		improvedModTwo = 0;
		improvedDesc = "Fish under 35kg become easier to play and land";
		ic.text = improvedDesc;
		
		foreach(UISprite uiSprite in improved) {uiSprite.enabled = false;}
		
		//skill 11

		dwbMod = 0f;
		dwbDesc = "When Air is below 25% drop belt, start gliding up at -? feet";
		dw.text = dwbDesc;
		
		foreach(UISprite uiSprite in dwb) {uiSprite.enabled = false;}
		
		//skill 12
		
		killerMod = 0f;
		killerDesc = "Gain 0.3% more chance to stone kill per fish on buoy";
		k.text = killerDesc;
		
		foreach(UISprite uiSprite in killer) {uiSprite.enabled = false;}
		
		
		//reset text and skill points
		spent.text = "Total skill points used: " + (totalPoints - skillPoints).ToString ();
		// These labels use skillPoints and totalPoints as they stand before the free shellfish
		// grant below.
		points.text = "Available skill points: " + skillPoints.ToString ();

		
		//Need at least one skill to progress
		
		skillPoints = 1; //one less so i can then do my skill one point script
		// With exactly one point available, ShellFishButton buys level one and uses that point up.
		// Clearing alocatedPoints afterwards makes the level free, so AddPoints later returns the
		// full total.
		ShellFishButton();
		alocatedPoints = 0;
		
		//Save to PlayerPrefs
		
		PlayerPrefs.SetInt("shellFishGrabLevel", shellFishLevel);

	}
	public void LoadUpdateSkills(){

		// Points must be restored first, since each replayed button needs one. Every call below
		// adds onto the current modifiers, so they must still hold the ResetSkills baselines or
		// levels would stack twice.
		AddPoints(stats.level, stats.skillPointsComps);

		for (int s = 0; s < PlayerPrefs.GetInt("airStackLevel"); s ++) {AirStackButton();}
		for (int s = 0; s < PlayerPrefs.GetInt("steakthLevel"); s ++) {StealthButton();}
		for (int s = 0; s < PlayerPrefs.GetInt("blackOutLevel"); s ++) {Blackout();}
		for (int s = 0; s < PlayerPrefs.GetInt("ledgeGrabLevl"); s ++) {LedgeGrabButton();}
		for (int s = 0; s < PlayerPrefs.GetInt("surfaceSpeedLevel"); s ++) {SurfaceSpeedButton();}
		// Starts at 1 because ResetSkills already grants shellfish level one, so a saved level of
		// 1 replays nothing here.
		for (int s = 1; s < PlayerPrefs.GetInt("shellFishGrabLevel"); s ++) {ShellFishButton();} //one less as i reset skill 5 with a skill point in reset
		for (int s = 0; s < PlayerPrefs.GetInt("fishsenseLevel"); s ++) {FishSense();}
		for (int s = 0; s < PlayerPrefs.GetInt("fishcarryLevel"); s ++) {FishCarry();}
		for (int s = 0; s < PlayerPrefs.GetInt("adrenalineLevel"); s ++) {Adrenaline();}
		for (int s = 0; s < PlayerPrefs.GetInt("improvedLevel"); s ++) {ImprovedControl();}
		for (int s = 0; s < PlayerPrefs.GetInt("dwbLevel"); s ++) {DWB();}
		for (int s = 0; s < PlayerPrefs.GetInt("killerLevel"); s ++) {Killer();}



	}

	public void Respec(){
		// ResetSkills saves zero levels and SaveSkills writes them again. The reload therefore
		// replays nothing beyond the free shellfish level, and AddPoints returns every point as
		// available.
		totalPoints = 0;
		ResetSkills();
		SaveSkills ();
		LoadUpdateSkills();
		stats.levelSound.Play();

	}
}
