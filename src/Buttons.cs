/*
 * Drives a menu layer from Unity UI button callbacks, which switch panels on and off, and runs
 * per-frame housekeeping for autosave, the loading overlay and background music. Start restores
 * the music and vibration choices from PlayerPrefs and finds shared components by GameObject name,
 * so those scene objects must exist before any button or Update path uses them. Update counts down
 * a 30-second timer that calls every subsystem's save method, hides the loading overlay 0.8
 * seconds after a respawn, and rotates through three songs. Respawn1 to Respawn3 check a coin
 * balance, reset the player, camera and buoy, then reload scene "2".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Buttons : MonoBehaviour {

	/// <summary>
	/// Three purchase pages. Iap1, Iap2 and Iap3 each show one page and hide the other two.
	/// </summary>
	public GameObject[] iap123;
	public bool up;
	int musi, vibi;
	public GameObject re, options;
	public bool vibeOn, musicOn;
	/// <summary>
	/// Objects cycled by LoadUp. Each call shows exactly one of them, chosen by the "load"
	/// preference.
	/// </summary>
	public GameObject[] ls;
	public int ch;
	public bool loader;
	public float anotherDelay;
	public GameObject load;
	public bool noAds;
	/// <summary>
	/// Music step counter that only takes the values 0, 1 and 2. Update uses it to pick which clip
	/// in song plays next.
	/// </summary>
	int i;
	public BoxCollider boxC;
	bool adsUp;
	float adTimer;
	public string gameName;
	public string charName;
	public UILabel name2, desc;
	public Stats stats;
	public Depth depth;
	public float sizer;
	public bool reset;
	public Color[] c;
	public GameObject playB, quitB, bagB, respawnB, charB, loadB, respawnMen, howToPlay, htp1, htp2, htp3, iap;
	/// <summary>
	/// Next how-to-play page for HTP. Start sets it to 1, so the first HTP call shows htp2 rather
	/// than htp1.
	/// </summary>
	int htp;
	public Shop shop;
	public CoinTotal coinTotal;
	public AllSkills allSkills;
	public ShopFins sf;
	public ShopGlove sg;
	public ShopBoot sb;
	public ShopMasks sm;
	public ShopGuns sgu;
	public ShopWetSuits sws;
	public ShopBelt sbel;
	public ShopBoui sboi;
	public ShopBungie sbun;
	public EquipStats eq;
	public Air air;
	public PurchaserAndroid pa;
	/// <summary>
	/// Bag tab pages indexed from 0. BagN shows element N-1 and touches indices 0 through 18, so
	/// the array needs at least 19 entries.
	/// </summary>
	public GameObject[] bag123;
	public GameObject snapper, kingFish, boarFish, hapuka, cray, terakihi, johnDori, kahawai, blueMau, pinkMaumau, redSnapper, parore, redMoki,
	 trevally, silverDrum, koheru, paua, scallop, mussel, piper, butter, porae, gurnard, mullet, blueCod, 
	leatherJack, squid, angel, rass, demosile, rockCod, blueMoki, goat, reef, mahi, yellowFin, strip, wahoo, skip,
	sail, bronz, sun, granddaddy, hoki, barracouta, stingRay, orangeRoughy, broadbill, cardinalFish, lingFish, gemFish,
	redCod, trumpeter, mackerel, bluenose, blueMarlin, bluefinTuna, bigeye, blackGoat, flounder, mirrorDory, mako,
	smoothDory, sweep, lemonfish, spottedGrouper, common, hector, orca, turtle, bottle, seal, blueWare, amber;
	public bool bSnapper, bKingFish, bBoarFish, bHapuka, bCray, bTerakihi, bJohnDori, bKahawai, bBlueMau, bPinkMaumau, bRedSnapper, bParore, bRedMoki,
	 bTrevally, bSilverDrum, bKoheru, bPaua, bScallop, bMussel, bPiper, bButter, bPorae, bGurnard, bMullet, bBlueCod, 
	bLeatherJack, bSquid, bAngel, bRass, bDemosile, bRockCod, bBlueMoki, bGoat, bReef, bStrip, bSkip, 
	bWahoo, bMahi, bSail, bYellow, bBronz, bSun, bGranddaddy, bHoki, bBarracouta, bStingRay, bOrangeRoughy, bBroadbill, bCardinalFish, bLingFish, bGemFish,
	 bRedCod, bTrumpeter, bMackerel, bBluenose, bBlueMarlin, bBluefinTuna, bBigeye, bBlackGoat, bFlounder, bMirrorDory, bMako,
	 bSmoothDory, bSweep, bLemonfish, bSpottedGrouper, bOrca, bCommon, bBottle, bSeal, bHector, bTurtle, bBlueWare, bAmber;
	public UILabel weight, nameF, count, coin;
	public GameObject fish;
	public UILabel rank;
	public float[] wc;
	public string[] text;
	public Totals totals;
	public int order;
	public GameObject mainB, bagSelectB, character, skills, comps, comps2, saveLoad, skill1, skill2;
	/// <summary>
	/// Starts false, so the first MoreSkills call shows skill2. After that, each call flips to the
	/// other page.
	/// </summary>
	bool skillPage1;
	public GameObject misc1, misc2, levelUp;
	public AudioClip[] song;
	public AudioSource playing;
	public PlayerController playerCon;
	public Comps comp;
	public AudioSource click;
	public bool compOn;
	public CameraFollow cf;
	public bool start;
	/// <summary>
	/// Seconds since the current clip was started. It is reset to 0 on every Play, which keeps a
	/// new clip from starting until at least one second has passed.
	/// </summary>
	public float songPlaying;
	public Boi boi;
	/// <summary>
	/// Countdown in seconds to the next autosave. It starts at 0, so the first save runs on the
	/// first frame that start is false. Each save then re-arms it to 30.
	/// </summary>
	float autoSave;

	// Use this for initialization
	void Start () {
		
		
		//options
		Screen.SetResolution(1920,1080,true);
		// A missing "musi" key reads as 0, so music defaults to on. Only 0 and 1 are acted on, and
		// any other stored value leaves musicOn at its previous value.
		if(PlayerPrefs.GetInt("musi") == 0){
			musicOn = true;
			
			
		}else if(PlayerPrefs.GetInt("musi") == 1){
			musicOn = false;
			playing.Stop();
			
		}
		// Same encoding as "musi": 0 or a missing key turns vibration on, and 1 turns it off.
		if(PlayerPrefs.GetInt("vibi") == 0){
		     vibeOn = true;
		}else if(PlayerPrefs.GetInt("vibi") == 1){
			 vibeOn = false;
		}
		// Found by scene object name. Renaming "playsongs", "Boie", "Click", "Player", "UI Root",
		// "CoinT", "MidAnchor" or "Main Camera" in the scene would leave these references null,
		// and later calls through them would throw.
		playing = GameObject.Find("playsongs").GetComponent<AudioSource>();
		boi = GameObject.Find("Boie").GetComponent<Boi>();
		
		i = 0;
		htp = 1;
		// While start is true, Update never autosaves. Nothing in this class clears it, so saving
		// depends on other code setting start to false.
		start = true;
		click = GameObject.Find("Click").GetComponent<AudioSource>();
		playerCon = GameObject.Find("Player").GetComponent<PlayerController>();
		air = GameObject.Find("Player").GetComponent<Air>();
		comp = GameObject.Find("UI Root").GetComponent<Comps>();
		coinTotal = GameObject.Find("CoinT").GetComponent<CoinTotal>();
		allSkills = GameObject.Find("MidAnchor").GetComponent<AllSkills>();
		cf = GameObject.Find("Main Camera").GetComponent<CameraFollow>();
		pa = GameObject.Find("MidAnchor").GetComponent<PurchaserAndroid>();
		eq = GameObject.Find("UI Root").GetComponent<EquipStats>();
		
	}
	
	// Update is called once per frame
	void Update () {

		autoSave -= Time.deltaTime;

		// Saves every subsystem in one frame, then waits 30 seconds. Each component writes its own
		// data, so adding a new saved component means adding its call here.
		if(!start && autoSave < 0){
			stats.SaveGame();
			coinTotal.SaveCoin();
			allSkills.SaveSkills();
			sf.SaveFins();
			sg.SaveGlove();
			sb.SaveBoot();
			sm.SaveMask();
			sgu.SaveGuns();
			sws.SaveWet();
			sbel.SaveBelt();
			sbun.SaveBungie();
			sboi.SaveBuoy();
			eq.SaveEquip();
			playerCon.SavePlayer();
			air.SaveAir();
			pa.SaveIAP();
			autoSave = 30;
		}

		// Set by the respawn buttons together with anotherDelay = 0. The overlay stays up for 0.8
		// seconds of accumulated frame time and then hides itself once.
		if(loader == true){
			anotherDelay += Time.deltaTime;
				if(anotherDelay >= 0.8f){ 
					load.SetActive(false);
					loader = false;
				}
			
		}
		
		// Called every frame before the music logic. Its behaviour is defined elsewhere in this
		// partial class.
		Esc();

		if(musicOn == true){
			songPlaying += Time.deltaTime;
			// The three checks form a cycle. Step 0 plays song[1], step 1 plays song[2], and step
			// 2 plays song[0] and wraps back to 0. Because songPlaying grows while a clip plays,
			// the next clip starts on the first frame after the current one stops. Resetting
			// songPlaying to 0 stops the later checks in the same frame from firing as well.
			if(playing.isPlaying == false && i == 0 && songPlaying >= 1){
				playing.clip = song[1];
				playing.Play();
				songPlaying = 0;
				i = i + 1;
			}
			if(playing.isPlaying == false && i == 1 && songPlaying >= 1){
				playing.clip = song[2];
				playing.Play();
				songPlaying = 0;
				i = i + 1;
			}
			if(playing.isPlaying == false && i == 2 && songPlaying >= 1){
				playing.clip = song[0];
				playing.Play();
				songPlaying = 0;
				i = 0;
			}
			
		
		}
		
	}

	//On click functions
	public void Play(){
		// Hides the main button group so play can continue. It clears up, which other code may
		// read to tell whether a menu is open.
		click.Play();
		mainB.SetActive(false);
		up = false;
	}
	public void LinkFB(){
		Application.OpenURL("https://www.facebook.com/examplegamepage/");
	}
	public void LinkInsta(){
		Application.OpenURL("https://www.instagram.com/example_game_page/?hl=en");
	}
	public void LinkPelretia(){
		Application.OpenURL("http://studio.example/support/");
	}
	public void HowToPlay(){
		click.Play();
		mainB.SetActive(false);
		howToPlay.SetActive(true);
		Debug.Log("HowToPlay");
	}

	/// <summary>
	/// Shows one of three pages per call, cycling htp2, htp3, htp1, htp2 and so on. The last branch
	/// sets htp to -1 so the shared increment below wraps it to 0. Because the checks are separate
	/// ifs, this ordering keeps a single call from running more than one branch.
	/// </summary>
	public void HTP(){
		if(htp == 0){
			htp2.SetActive(false);
			htp1.SetActive(true);
			htp3.SetActive(false);
		}
		if(htp == 1){
			htp1.SetActive(false);
			htp2.SetActive(true);
			htp3.SetActive(false);
		}
		if(htp == 2){
			htp1.SetActive(false);
			htp2.SetActive(false);
			htp3.SetActive(true);
			htp = -1;
		}
		htp = htp + 1;
	}

	/// <summary>
	/// Copies charName into the name2 label each time the panel opens, so a changed name shows on
	/// the next visit.
	/// </summary>
	public void Char(){
		click.Play();
		mainB.SetActive(false);
		character.SetActive(true);
		levelUp.SetActive(false);
		name2.text = charName;
		Debug.Log("Char");
	}

	public void Skill(){
		click.Play();
		mainB.SetActive(false);
		skills.SetActive(true);
		levelUp.SetActive(false);
		Debug.Log("Skill");
	}

	/// <summary>
	/// Reopens the bag on the tab recorded in totals.tab, from 1 to 19. For any other value the
	/// selector is shown and no tab page changes state.
	/// </summary>
	public void Bag(){
		click.Play();
		mainB.SetActive(false);
		bagSelectB.SetActive(true);
		if(totals.tab == 1){Bag1();}
		else if(totals.tab == 2){Bag2();}
		else if(totals.tab == 3){Bag3();}
		else if(totals.tab == 4){Bag4();}
		else if(totals.tab == 5){Bag5();}
		else if(totals.tab == 6){Bag6();}
		else if(totals.tab == 7){Bag7();}
		else if(totals.tab == 8){Bag8();}
		else if(totals.tab == 9){Bag9();}
		else if(totals.tab == 10){Bag10();}
		else if(totals.tab == 11){Bag11();}
		else if(totals.tab == 12){Bag12();}
		else if(totals.tab == 13){Bag13();}
		else if(totals.tab == 14){Bag14();}
		else if(totals.tab == 15){Bag15();}
		else if(totals.tab == 16){Bag16();}
		else if(totals.tab == 17){Bag17();}
		else if(totals.tab == 18){Bag18();}
		else if(totals.tab == 19){Bag19();}
		Debug.Log("Bag");
	}

	/// <summary>
	/// compOn decides which of the two comps panels appears. The other panel is always hidden, so
	/// the two are never visible together.
	/// </summary>
	public void Comp(){
		if(compOn == false){
			mainB.SetActive(false);
			comps.SetActive(true);
			comps2.SetActive(false);
			click.Play();
		}
		if(compOn == true){
			mainB.SetActive(false);
			comps2.SetActive(true);
			comps.SetActive(false);
			click.Play();
		}
	}

	/// <summary>
	/// Returns to the main buttons and hides both comps panels. Both branches reach the same
	/// visible result.
	/// </summary>
	public void BackComp(){
		if(compOn == false){
			mainB.SetActive(true);
			comps.SetActive(false);
			comps2.SetActive(false);
			click.Play();
		}
		if(compOn == true){
			mainB.SetActive(true);
			comps2.SetActive(false);
			comps.SetActive(false);
			click.Play();
		}
	}

	/// <summary>
	/// Advances a persistent rotation. Example: a stored value of 3 shows ls[3] and stores 4, and a
	/// stored 8 shows ls[8] and stores 0, so calls cycle through indices 0 to 8. The stored index
	/// must be below ls.Length, or ls[ch] throws.
	/// </summary>
	public void LoadUp(){
		ch = PlayerPrefs.GetInt("load");
		foreach (GameObject go in ls){
			go.SetActive(false);
			
		}
		ls[ch].SetActive(true);
		if(ch<8){
			PlayerPrefs.SetInt("load", ch+1);
		}
		else if(ch == 8){
			PlayerPrefs.SetInt("load", 0);
		}
	}

	/// <summary>
	/// Leaves a single fish detail view and returns to the bag selector. It hides the shared fish
	/// panel and each per-species object listed here.
	/// </summary>
	public void BackBag(){
		click.Play();
		mainB.SetActive(false);
		bagSelectB.SetActive(true);
		fish.SetActive(false);
		snapper.SetActive(false);
		kingFish.SetActive(false);
		boarFish.SetActive(false);
		hapuka.SetActive(false);
		cray.SetActive(false);
		terakihi.SetActive(false);
		johnDori.SetActive(false);
		kahawai.SetActive(false);
		blueMau.SetActive(false);
		pinkMaumau.SetActive(false);
		redSnapper.SetActive(false);
		parore.SetActive(false);
		redMoki.SetActive(false);
		trevally.SetActive(false);
		silverDrum.SetActive(false);
		koheru.SetActive(false);
		paua.SetActive(false);
		scallop.SetActive(false);
		mussel.SetActive(false);
		piper.SetActive(false);
		butter.SetActive(false);
		porae.SetActive(false);
		gurnard.SetActive(false);
		mullet.SetActive(false);
		blueCod.SetActive(false);
		leatherJack.SetActive(false);
		squid.SetActive(false);
		angel.SetActive(false);
		rass.SetActive(false);
		demosile.SetActive(false);
		rockCod.SetActive(false);
		blueMoki.SetActive(false);
		goat.SetActive(false);
		reef.SetActive(false);
		mahi.SetActive(false);
		yellowFin.SetActive(false);
		strip.SetActive(false);
		wahoo.SetActive(false);
		skip.SetActive(false);
		sail.SetActive(false);
		bronz.SetActive(false);
		sun.SetActive(false);
		granddaddy.SetActive(false);
		hoki.SetActive(false);
		barracouta.SetActive(false);
		stingRay.SetActive(false);
		orangeRoughy.SetActive(false);
		

	}
	
	public void BackHTP(){
		click.Play();
		mainB.SetActive(true);
		howToPlay.SetActive(false);
	}
	
	public void BackChar(){
		click.Play();
		mainB.SetActive(true);
		character.SetActive(false);
	}

	/// <summary>
	/// Opens the respawn choice menu and hides re and the main buttons. The actual respawn happens
	/// in Respawn1 to Respawn3.
	/// </summary>
	public void Respawn(){
		click.Play();
		mainB.SetActive(false);
		respawnMen.SetActive(true);
		re.SetActive(false);
	}

	/// <summary>
	/// The cheapest respawn: it only requires a balance of at least 0 and deducts nothing. The
	/// sequence matches Respawn2 and Respawn3 except for the Reset1 calls and the missing charge.
	/// </summary>
	public void Respawn1(){
		if(coinTotal.coinTot >= 0){
			reset = true;
			click.Play();
			// Picks the next entry in ls before the overlay is shown. Setting anotherDelay to 0
			// here makes Update hide the overlay 0.8 seconds later.
			LoadUp();
			respawnMen.SetActive(false);
			load.SetActive(true);
			loader = true;
			anotherDelay = 0;
		
			Debug.Log("Respawn");
			// Puts the camera follow into its reset mode with speed 8 and a restarted timer before
			// the scene reloads.
			cf.speed = 8;
			cf.resetT = 0;
			cf.reset = true;
			boi.Reset1();
			playerCon.Reset1();
			// Revives the player with health 1 and clears the FishShot animator flag. Otherwise
			// the fish-shot animation state could carry into the reloaded scene.
			playerCon.alive = true;
			playerCon.air.health = 1;
			playerCon.fishShot = false;
			playerCon.anim.SetBool ("FishShot",false);
			SceneManager.LoadScene("2");
		}
	}

	/// <summary>
	/// Needs at least 50 coins and charges exactly 50 through ChangeTotal(-50). With a balance of
	/// 49 nothing happens, including the click sound.
	/// </summary>
	public void Respawn2(){
		if(coinTotal.coinTot >= 50){
			reset = true;
			click.Play();
			LoadUp();
			respawnMen.SetActive(false);
			load.SetActive(true);
			loader = true;
			anotherDelay = 0;
		
			Debug.Log("Respawn");
			cf.speed = 8;
			cf.resetT = 0;
			cf.reset = true;
			boi.Reset2();
			playerCon.Reset2();
			// The charge happens after Reset2 on the player and buoy, but before the scene load.
			coinTotal.ChangeTotal(-50);
			playerCon.alive = true;
			playerCon.air.health = 1;
			playerCon.fishShot = false;
			playerCon.anim.SetBool ("FishShot",false);
			SceneManager.LoadScene("2");
		}
	}

	/// <summary>
	/// Needs at least 100 coins and charges exactly 100. For example, a balance of 130 leaves 30
	/// after this call.
	/// </summary>
	public void Respawn3(){
		if(coinTotal.coinTot >= 100){
			reset = true;
			click.Play();
			LoadUp();
			respawnMen.SetActive(false);
			load.SetActive(true);
			loader = true;
			anotherDelay = 0;
		
			Debug.Log("Respawn");
			cf.speed = 8;
			cf.resetT = 0;
			cf.reset = true;
			boi.Reset3();
			playerCon.Reset3();
			coinTotal.ChangeTotal(-100);
			playerCon.alive = true;
			playerCon.air.health = 1;
			playerCon.fishShot = false;
			playerCon.anim.SetBool ("FishShot",false);
			SceneManager.LoadScene("2");
		}
		
	}


	/// <summary>
	/// Each music toggle applies the change at once and stores it under "musi" (0 on, 1 off), so
	/// Start restores it next session.
	/// </summary>
	public void MusicOn(){
		musicOn = true;
		playing.Play();
		PlayerPrefs.SetInt("musi",0);
	}
	public void MusicOff(){
		musicOn = false;
		playing.Stop();
		PlayerPrefs.SetInt("musi",1);
	}
	/// <summary>
	/// Vibration only updates the flag and the "vibi" key (0 on, 1 off). Other components are
	/// expected to read vibeOn.
	/// </summary>
	public void VibeOn(){
		vibeOn = true;
		PlayerPrefs.SetInt("vibi",0);
	}
	public void VibeOff(){
		vibeOn = false;
		PlayerPrefs.SetInt("vibi",1);
	}

	/// <summary>
	/// The else-if covers every case left by the first test, so each call shows exactly one skill
	/// page and flips skillPage1.
	/// </summary>
	public void MoreSkills(){
		if(skillPage1 == true){
			skill1.SetActive(true);
			skill2.SetActive(false);
			skillPage1 = false;}
		else if(skillPage1 == false){
			skill1.SetActive(false);
			skill2.SetActive(true);
			skillPage1 = true;
		}
	}

	public void Misc1(){
		misc1.SetActive(true);
		misc2.SetActive(false);

	}

	public void Misc2(){
		misc1.SetActive(false);
		misc2.SetActive(true);
	}

	/// <summary>
	/// Iap1 to Iap3 each keep exactly one of the three entries in iap123 active, so the array needs
	/// at least three elements.
	/// </summary>
	public void Iap1(){
		iap123[0].SetActive(true);
		iap123[1].SetActive(false);
		iap123[2].SetActive(false);

	}

	public void Iap2(){
		iap123[0].SetActive(false);
		iap123[1].SetActive(true);
		iap123[2].SetActive(false);

	}

	public void Iap3(){
		iap123[0].SetActive(false);
		iap123[1].SetActive(false);
		iap123[2].SetActive(true);
	}

	/// <summary>
	/// Opening options hides the main buttons, and CloseOptions restores them. The two calls are
	/// meant to be used as a pair.
	/// </summary>
	public void OpenOptions(){
		options.SetActive(true);
		mainB.SetActive(false);
	}
	public void CloseOptions(){
		options.SetActive(false);
		mainB.SetActive(true);
	}

	/// <summary>
	/// Swaps between the character and skills panels without showing the main buttons, leaving
	/// levelUp as it is.
	/// </summary>
	public void SwitchSkills(){
		character.SetActive(false);
		skills.SetActive(true);
	}
	public void SwitchStats(){
		character.SetActive(true);
		skills.SetActive(false);
	}

	/// <summary>
	/// Each BagN follows the same pattern. It activates bag123[N-1], deactivates the other 18 pages
	/// and plays the click sound, so exactly one page is visible afterwards.
	/// </summary>
	public void Bag1(){
		bag123[0].SetActive(true);
		bag123[1].SetActive(false);
		bag123[2].SetActive(false);
		bag123[3].SetActive(false);
		bag123[4].SetActive(false);
		bag123[5].SetActive(false);
		bag123[6].SetActive(false);
		bag123[7].SetActive(false);
		bag123[8].SetActive(false);
		bag123[9].SetActive(false);
		bag123[10].SetActive(false);
		bag123[11].SetActive(false);
		bag123[12].SetActive(false);
		bag123[13].SetActive(false);
		bag123[14].SetActive(false);
		bag123[15].SetActive(false);
		bag123[16].SetActive(false);
		bag123[17].SetActive(false);
		bag123[18].SetActive(false);
		click.Play();
	}
	/// <summary>
	/// Shows page index 1, the second tab. Bag is called with totals.tab 2 to reach it.
	/// </summary>
	public void Bag2(){
		bag123[0].SetActive(false);
		bag123[1].SetActive(true);
		bag123[2].SetActive(false);
		bag123[3].SetActive(false);
		bag123[4].SetActive(false);
		bag123[5].SetActive(false);
		bag123[6].SetActive(false);
		bag123[7].SetActive(false);
		bag123[8].SetActive(false);
		bag123[9].SetActive(false);
		bag123[10].SetActive(false);
		bag123[11].SetActive(false);
		bag123[12].SetActive(false);
		bag123[13].SetActive(false);
		bag123[14].SetActive(false);
		bag123[15].SetActive(false);
		bag123[16].SetActive(false);
		bag123[17].SetActive(false);
		bag123[18].SetActive(false);
		click.Play();
	}
	public void Bag3(){
		bag123[0].SetActive(false);
		bag123[1].SetActive(false);
		bag123[2].SetActive(true);
		bag123[3].SetActive(false);
		bag123[4].SetActive(false);
		bag123[5].SetActive(false);
		bag123[6].SetActive(false);
		bag123[7].SetActive(false);
		bag123[8].SetActive(false);
		bag123[9].SetActive(false);
		bag123[10].SetActive(false);
		bag123[11].SetActive(false);
		bag123[12].SetActive(false);
		bag123[13].SetActive(false);
		bag123[14].SetActive(false);
		bag123[15].SetActive(false);
		bag123[16].SetActive(false);
		bag123[17].SetActive(false);
		bag123[18].SetActive(false);
		click.Play();
	}
	/// <summary>
	/// Shows page index 3 for tab 4. Every other page up to index 18 is turned off, whatever state
	/// it was in.
	/// </summary>
	public void Bag4(){
		bag123[0].SetActive(false);
		bag123[1].SetActive(false);
		bag123[2].SetActive(false);
		bag123[3].SetActive(true);
		bag123[4].SetActive(false);
		bag123[5].SetActive(false);
		bag123[6].SetActive(false);
		bag123[7].SetActive(false);
		bag123[8].SetActive(false);
		bag123[9].SetActive(false);
		bag123[10].SetActive(false);
		bag123[11].SetActive(false);
		bag123[12].SetActive(false);
		bag123[13].SetActive(false);
		bag123[14].SetActive(false);
		bag123[15].SetActive(false);
		bag123[16].SetActive(false);
		bag123[17].SetActive(false);
		bag123[18].SetActive(false);
		click.Play();
	}
	public void Bag5(){
		bag123[0].SetActive(false);
		bag123[1].SetActive(false);
		bag123[2].SetActive(false);
		bag123[3].SetActive(false);
		bag123[4].SetActive(true);
		bag123[5].SetActive(false);
		bag123[6].SetActive(false);
		bag123[7].SetActive(false);
		bag123[8].SetActive(false);
		bag123[9].SetActive(false);
		bag123[10].SetActive(false);
		bag123[11].SetActive(false);
		bag123[12].SetActive(false);
		bag123[13].SetActive(false);
		bag123[14].SetActive(false);
		bag123[15].SetActive(false);
		bag123[16].SetActive(false);
		bag123[17].SetActive(false);
		bag123[18].SetActive(false);
		click.Play();
	}
	public void Bag6(){
		bag123[0].SetActive(false);
		bag123[1].SetActive(false);
		bag123[2].SetActive(false);
		bag123[3].SetActive(false);
		bag123[4].SetActive(false);
		bag123[5].SetActive(true);
		bag123[6].SetActive(false);
		bag123[7].SetActive(false);
		bag123[8].SetActive(false);
		bag123[9].SetActive(false);
		bag123[10].SetActive(false);
		bag123[11].SetActive(false);
		bag123[12].SetActive(false);
		bag123[13].SetActive(false);
		bag123[14].SetActive(false);
		bag123[15].SetActive(false);
		bag123[16].SetActive(false);
		bag123[17].SetActive(false);
		bag123[18].SetActive(false);
		click.Play();
	}
	/// <summary>
	/// Shows page index 6, the seventh tab. Like each BagN, it plays the click sound last, after
	/// the pages are set.
	/// </summary>
	public void Bag7(){
		bag123[0].SetActive(false);
		bag123[1].SetActive(false);
		bag123[2].SetActive(false);
		bag123[3].SetActive(false);
		bag123[4].SetActive(false);
		bag123[5].SetActive(false);
		bag123[6].SetActive(true);
		bag123[7].SetActive(false);
		bag123[8].SetActive(false);
		bag123[9].SetActive(false);
		bag123[10].SetActive(false);
		bag123[11].SetActive(false);
		bag123[12].SetActive(false);
		bag123[13].SetActive(false);
		bag123[14].SetActive(false);
		bag123[15].SetActive(false);
		bag123[16].SetActive(false);
		bag123[17].SetActive(false);
		bag123[18].SetActive(false);
		click.Play();
	}
	public void Bag8(){
		bag123[0].SetActive(false);
		bag123[1].SetActive(false);
		bag123[2].SetActive(false);
		bag123[3].SetActive(false);
		bag123[4].SetActive(false);
		bag123[5].SetActive(false);
		bag123[6].SetActive(false);
		bag123[7].SetActive(true);
		bag123[8].SetActive(false);
		bag123[9].SetActive(false);
		bag123[10].SetActive(false);
		bag123[11].SetActive(false);
		bag123[12].SetActive(false);
		bag123[13].SetActive(false);
		bag123[14].SetActive(false);
		bag123[15].SetActive(false);
		bag123[16].SetActive(false);
		bag123[17].SetActive(false);
		bag123[18].SetActive(false);
		click.Play();
	}
	public void Bag9(){
		bag123[0].SetActive(false);
		bag123[1].SetActive(false);
		bag123[2].SetActive(false);
		bag123[3].SetActive(false);
		bag123[4].SetActive(false);
		bag123[5].SetActive(false);
		bag123[6].SetActive(false);
		bag123[7].SetActive(false);
		bag123[8].SetActive(true);
		bag123[9].SetActive(false);
		bag123[10].SetActive(false);
		bag123[11].SetActive(false);
		bag123[12].SetActive(false);
		bag123[13].SetActive(false);
		bag123[14].SetActive(false);
		bag123[15].SetActive(false);
		bag123[16].SetActive(false);
		bag123[17].SetActive(false);
		bag123[18].SetActive(false);
		click.Play();
	}
	/// <summary>
	/// Shows page index 9 for tab 10. As in the other BagN methods, all 19 entries must be
	/// assigned, or the first missing one throws.
	/// </summary>
	public void Bag10(){
		bag123[0].SetActive(false);
		bag123[1].SetActive(false);
		bag123[2].SetActive(false);
		bag123[3].SetActive(false);
		bag123[4].SetActive(false);
		bag123[5].SetActive(false);
		bag123[6].SetActive(false);
		bag123[7].SetActive(false);
		bag123[8].SetActive(false);
		bag123[9].SetActive(true);
		bag123[10].SetActive(false);
		bag123[11].SetActive(false);
		bag123[12].SetActive(false);
		bag123[13].SetActive(false);
		bag123[14].SetActive(false);
		bag123[15].SetActive(false);
		bag123[16].SetActive(false);
		bag123[17].SetActive(false);
		bag123[18].SetActive(false);
		click.Play();
	}
	public void Bag11(){
		bag123[0].SetActive(false);
		bag123[1].SetActive(false);
		bag123[2].SetActive(false);
		bag123[3].SetActive(false);
		bag123[4].SetActive(false);
		bag123[5].SetActive(false);
		bag123[6].SetActive(false);
		bag123[7].SetActive(false);
		bag123[8].SetActive(false);
		bag123[9].SetActive(false);
		bag123[10].SetActive(true);
		bag123[11].SetActive(false);
		bag123[12].SetActive(false);
		bag123[13].SetActive(false);
		bag123[14].SetActive(false);
		bag123[15].SetActive(false);
		bag123[16].SetActive(false);
		bag123[17].SetActive(false);
		bag123[18].SetActive(false);
		click.Play();
	}
	public void Bag12(){
		bag123[0].SetActive(false);
		bag123[1].SetActive(false);
		bag123[2].SetActive(false);
		bag123[3].SetActive(false);
		bag123[4].SetActive(false);
		bag123[5].SetActive(false);
		bag123[6].SetActive(false);
		bag123[7].SetActive(false);
		bag123[8].SetActive(false);
		bag123[9].SetActive(false);
		bag123[10].SetActive(false);
		bag123[11].SetActive(true);
		bag123[12].SetActive(false);
		bag123[13].SetActive(false);
		bag123[14].SetActive(false);
		bag123[15].SetActive(false);
		bag123[16].SetActive(false);
		bag123[17].SetActive(false);
		bag123[18].SetActive(false);
		click.Play();
	}
	/// <summary>
	/// Shows page index 12 for tab 13. The pattern holds for every tab: the active index is the tab
	/// number minus one.
	/// </summary>
	public void Bag13(){
		bag123[0].SetActive(false);
		bag123[1].SetActive(false);
		bag123[2].SetActive(false);
		bag123[3].SetActive(false);
		bag123[4].SetActive(false);
		bag123[5].SetActive(false);
		bag123[6].SetActive(false);
		bag123[7].SetActive(false);
		bag123[8].SetActive(false);
		bag123[9].SetActive(false);
		bag123[10].SetActive(false);
		bag123[11].SetActive(false);
		bag123[12].SetActive(true);
		bag123[13].SetActive(false);
		bag123[14].SetActive(false);
		bag123[15].SetActive(false);
		bag123[16].SetActive(false);
		bag123[17].SetActive(false);
		bag123[18].SetActive(false);
		click.Play();
	}
	/// <summary>
	/// Shows page index 13 for tab 14.
	/// </summary>
	public void Bag14(){
		bag123[0].SetActive(false);
		bag123[1].SetActive(false);
		bag123[2].SetActive(false);
		bag123[3].SetActive(false);
		bag123[4].SetActive(false);
		bag123[5].SetActive(false);
		bag123[6].SetActive(false);
		bag123[7].SetActive(false);
		bag123[8].SetActive(false);
		bag123[9].SetActive(false);
		bag123[10].SetActive(false);
		bag123[11].SetActive(false);
		bag123[12].SetActive(false);
		bag123[13].SetActive(true);
		bag123[14].SetActive(false);
		bag123[15].SetActive(false);
		bag123[16].SetActive(false);
		bag123[17].SetActive(false);
		bag123[18].SetActive(false);
		click.Play();
	}

	
}
