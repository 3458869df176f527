/*
 * Runs timed fishing competitions in which the player's best catches are ranked against eighteen
 * computer entrants, and records medals and rewards when time runs out. A Start method fills one
 * list with nineteen zero-weight entries, sets the minute count and raises that competition's
 * flag, after which Update counts the clock down while any flag is up. Each catch passed to
 * Competition goes into best-weight slots, the player's entry becomes the slots' sum, and
 * UpdateComp rerolls every computer entry before the chart is redrawn from the list sorted
 * heaviest first. When the clock passes zero, exitComp pays the player for a top-three place,
 * stores the place in PlayerPrefs and calls LoadComp, which turns saved places into medals,
 * completion flags and skill points. QuitComp empties the lists and lowers the flags, and a later
 * Start of the same competition depends on that because Start only appends.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class Comps : MonoBehaviour {
	/// <summary>
	/// Index of the player's entry in the competition list after the last sort. Update shows it
	/// plus one, so index 0 reads as Pos.1. Start methods preset it to 18 or 19 until their first
	/// Display call finds the real index.
	/// </summary>
	public int playerPos;
	/// <summary>
	/// One-shot flag set by each Start method. Update uses it to run UpdateComp a single time when
	/// the clock reaches minute 3, then clears it.
	/// </summary>
	private bool updater;
	
	/// <summary>
	/// Found by scene object name in Start. Buttons supplies the click sound, the compOn flag and
	/// the screen changes; CoinTotal takes entry fees and prize money; Stats takes experience,
	/// skill points, level and saving.
	/// </summary>
	public Buttons buttons;
	
	public Totals totals;
	public CoinTotal coinTotals;
	public Stats stats;
	
	public UILabel compsDesc;
	public int competitors;
	
	/// <summary>
	/// These eighteen names fill list entries 1 to 18 in every Start method, and ChangeCompName
	/// walks exactly 18 of them, so the array must keep at least eighteen names.
	/// </summary>
	public string [] computerNames = new string [] {"Gary", "Mike", "Chandler", "Ross", "Harvey", "Kerry", "Jeb", "Ash", "Reid", "Carl", "Bobby" , "Darren" , "Corey" , "Brock" , "Will" , "Josh" , "Lary" , "Vince"};
	/// <summary>
	/// Replaces any computer name equal to the player's name, so the name comparisons in exitComp,
	/// UpdateComp, Competition and the Display scans match the player's entry alone.
	/// </summary>
	public string altName = "Stan";
	/// <summary>
	/// Species name of the catch most recently passed to Competition, compared against each
	/// competition's accepted species.
	/// </summary>
	public string tempName;
	
	/// <summary>
	/// Five panels switched by the changeCompPage methods, which index 0 to 4.
	/// </summary>
	public GameObject[] pages; 
	
	/// <summary>
	/// Compared against entry names to find the player's row in every list, and copied into the
	/// first entry by each Start method, so it must be set before a competition starts.
	/// </summary>
	public string playerName;
	
	public float playerTotalWeights;
	
	public UILabel chartName;
	/// <summary>
	/// Labels for the top eight rows of the chart; every Display method writes indices 0 to 7 of
	/// both arrays, so each needs at least eight labels.
	/// </summary>
	public UILabel[] names;
	public UILabel[] weights;
	/// <summary>
	/// Shows position and remaining time while a competition runs, the time-up notice once it ends,
	/// and an empty string when no competition flag is up.
	/// </summary>
	public UILabel timer;
	public float startTimeSeconds;
	public float time;
	
	/// <summary>
	/// Seconds left in the current minute. Update subtracts frame time and, when the value goes
	/// negative, takes one from minutes and resets this to 60.
	/// </summary>
	public float seconds;
	/// <summary>
	/// Whole minutes left. The competition ends when this falls to -1, so a value of 14 gives the
	/// remaining seconds plus fourteen full minutes of play.
	/// </summary>
	public int minutes;
	
		/// <summary>
		/// Each competition has an on flag, private best-weight slots kept heaviest first, and a
		/// medal array. The slot sum is the player's score; for example the two boar slots hold the
		/// two heaviest boar fish caught so far.
		/// </summary>
		public bool boarCompOn;
		private float boarWeight1;
		private float boarWeight2;		
		
		/// <summary>
		/// Medal index 0 is shown for a first place, 1 for second and 2 for third; LoadComp hides
		/// the other two, so each array needs at least three objects.
		/// </summary>
		public GameObject[] medalBoar;
		
		/// <summary>
		/// Five trevally slots, filled heaviest first through TakeSlot and zeroed by StartTrevComp.
		/// </summary>
		public bool trevCompOn;
		private float trevWeight1;
		private float trevWeight2;
		private float trevWeight3;
		private float trevWeight4;
		private float trevWeight5;
		
		public GameObject[] medalTrev;
		
		/// <summary>
		/// Three kahawai slots, filled heaviest first through TakeSlot and zeroed by
		/// StartKahawaiComp.
		/// </summary>
		public bool kahawaiCompOn;
		private float kahawaiWeight1;
		private float kahawaiWeight2;
		private float kahawaiWeight3;
		
		public GameObject[] medalKahawai;
		
		/// <summary>
		/// Three butterfish slots, filled heaviest first through TakeSlot and zeroed by
		/// StartButterComp.
		/// </summary>
		public bool butterCompOn;
		private float butterWeight1;
		private float butterWeight2;
		private float butterWeight3;
		
		public GameObject[] medalButter;
		
		/// <summary>
		/// Five tarakihi slots, filled heaviest first through TakeSlot and zeroed by StartTaraComp.
		/// </summary>
		public bool taraCompOn;
		private float taraWeight1;
		private float taraWeight2;
		private float taraWeight3;
		private float taraWeight4;
		private float taraWeight5;
		
		public GameObject[] medalTara;
		
		/// <summary>
		/// Two single slots: the first keeps the heaviest boar fish and the second the heaviest
		/// snapper. Neither shifts into the other.
		/// </summary>
		public bool boarSnapCompOn;
		private float boarSnapWeight1;
		private float boarSnapWeight2;
		
		public GameObject[] medalBoarSnap;
		
		/// <summary>
		/// Two slots for the heaviest catches of any of the eight species the pelagic block
		/// accepts.
		/// </summary>
		public bool pelagicCompOn;
		private float pWeight1;
		private float pWeight2;
		
		public GameObject[] medalPelagic;
		
		/// <summary>
		/// Three kingfish slots, filled heaviest first through TakeSlot and zeroed by
		/// StartKingComp.
		/// </summary>
		public bool kingCompOn;
		private float kingWeight1;
		private float kingWeight2;
		private float kingWeight3;
		
		public GameObject[] medalKing;
		
		/// <summary>
		/// Three snapper slots, filled heaviest first through TakeSlot and zeroed by
		/// StartSnapperComp.
		/// </summary>
		public bool snapCompOn;
		private float snapWeight1;
		private float snapWeight2;
		private float snapWeight3;
		
		public GameObject[] medalSnap;
		
		/// <summary>
		/// One boar fish slot kept as a plain maximum, plus two Pink Maumau slots and two Golden
		/// Snapper slots filled through TakeSlot.
		/// </summary>
		public bool deepCompOn;
		private float deepBoarWeight;
		private float deepPinkWeight1;
		private float deepPinkWeight2;
		private float deepRedWeight1;
		private float deepRedWeight2;
		
		public GameObject[] medalDeep;
		
		/// <summary>
		/// One flag per competition, set when a first place is won or loaded: 0 boar, 1 trevally, 2
		/// kahawai, 3 butterfish, 4 deep, 5 tarakihi, 6 snapper, 7 kingfish, 8 boar and snapper, 9
		/// pelagic. All ten true triggers the achievement report at the end of exitComp.
		/// </summary>
		public bool[] completed;

	/// <summary>
	/// One entry list per competition. While a competition runs its list holds the player plus
	/// eighteen computer entries, and every Display call re-sorts it heaviest first, so list
	/// indices are ranks rather than fixed entrants.
	/// </summary>
	public List<DeepSpecies> dS;
	public List<SnapComp> snapComp;
	public List<KingComp> kingComp;
	public List<PelagicComp> pelagicComp;
	public List<BoarSnapComp> boarSnapComp;
	public List<TaraComp> taraComp;
	public List<ButterComp> butterComp;
	public List<KahawaiComp> kahawaiComp;
	public List<TrevComp> trevComp;
	public List<BoarComp> boarComp;
	
	/// <summary>
	/// One-shot guard so exitComp runs once when the clock first reaches -1, even though Update
	/// keeps seeing minute -1 on later frames. Each Start method clears it.
	/// </summary>
	public bool exit;
	/// <summary>
	/// Uses the same indices as completed and marks competitions whose first-place skill points
	/// have already been added, so repeated LoadComp calls add them once.
	/// </summary>
	public bool[] done;

	/// <summary>
	/// Looks up the shared components by scene object name. The other methods use these references
	/// directly, so the named objects must exist with those components when this one starts.
	/// </summary>
	void Start () {
		    buttons = GameObject.Find("MidAnchor").GetComponent<Buttons>();
			totals = GameObject.Find("UI Root").GetComponent<Totals>();
			coinTotals = GameObject.Find("CoinT").GetComponent<CoinTotal>();
			stats = GameObject.Find("UI Root").GetComponent<Stats>();
	}
	
	/// <summary>
	/// Swaps out any computer name equal to the player's name. It has to run before a Start method
	/// copies the names into a list; the loop bound of 18 matches the array's initial length.
	/// </summary>
	public void ChangeCompName () {
	for (int i = 0; i < 18; i++){
		if (playerName == computerNames[i]){
		computerNames[i] = altName;
		}
	}
	}
	
	/// <summary>
	/// Stores the place text under the competition's key and then asks Stats to save. LoadComp
	/// reads the same key strings, so a key changed here must change there too.
	/// </summary>
	public void CompSave(string name, string place){
			PlayerPrefs.SetString(name, place);
			stats.SaveGame();
		}
		
	/// <summary>
	/// Rebuilds medal display and completion state from the saved places. For each key, an empty
	/// value, which PlayerPrefs.GetString returns for a missing key, hides all three medals; 1st,
	/// 2nd or 3rd hides all three and shows medal 0, 1 or 2. Only a first place sets completed and
	/// adds skill points, guarded by done. Any other stored value leaves that competition's medals
	/// as they were.
	/// </summary>
	public void LoadComp(){
		
		if (PlayerPrefs.GetString("pelaciccc") == string.Empty){
			foreach (GameObject go in medalPelagic){
				go.SetActive(false);
			}			
		}
		if (PlayerPrefs.GetString("pelaciccc") == "1st"){
			// done[9] stops the point from being added again when this method runs a second time,
			// for example at the end of a later exitComp.
			if (!done[9]){
			stats.skillPointsComps ++;
			done[9] = true;
			}
			completed[9] = true;
			foreach(GameObject go in medalPelagic){
			go.SetActive(false);
			}
			// The loop above hides all three medals before this one is shown, so a competition
			// never shows more than one medal.
			medalPelagic[0].SetActive(true);
		}
		if (PlayerPrefs.GetString("pelaciccc") == "2nd"){
			foreach(GameObject go in medalPelagic){
			go.SetActive(false);
			}
			medalPelagic[1].SetActive(true);
		}
		if (PlayerPrefs.GetString("pelaciccc") == "3rd"){
			foreach(GameObject go in medalPelagic){
			go.SetActive(false);
			}
			medalPelagic[2].SetActive(true);
		}
	
		if (PlayerPrefs.GetString("boarsnapcc") == string.Empty){
			foreach (GameObject go in medalBoarSnap){
				go.SetActive(false);
			}
		}
		if (PlayerPrefs.GetString("boarsnapcc") == "1st"){
			if (!done[8]){
			// Four competitions add two skill points for a first place instead of one: this one,
			// kingfish, deep and snapper.
			stats.skillPointsComps += 2;
			done[8] = true;
			}
			completed[8] = true;
			foreach(GameObject go in medalBoarSnap){
				go.SetActive(false);
			}
			medalBoarSnap[0].SetActive(true);
		}
		if (PlayerPrefs.GetString("boarsnapcc") == "2nd"){
			foreach(GameObject go in medalBoarSnap){
				go.SetActive(false);
			}
			medalBoarSnap[1].SetActive(true);
		}
		if (PlayerPrefs.GetString("boarsnapcc") == "3rd"){
			foreach(GameObject go in medalBoarSnap){
				go.SetActive(false);
			}
			medalBoarSnap[2].SetActive(true);
		}
		
		if (PlayerPrefs.GetString("boarcc") == string.Empty){
			foreach (GameObject go in medalBoar){
				go.SetActive(false);
			}
		}
		if (PlayerPrefs.GetString("boarcc") == "1st"){
			if (!done[0]){
			stats.skillPointsComps ++;
			done[0] = true;
			}
			
			completed[0] = true;
			foreach(GameObject go in medalBoar){
				go.SetActive(false);
			}
			medalBoar[0].SetActive(true);
		}
		if (PlayerPrefs.GetString("boarcc") == "2nd"){
			foreach(GameObject go in medalBoar){
				go.SetActive(false);
			}
			medalBoar[1].SetActive(true);
		}
		if (PlayerPrefs.GetString("boarcc") == "3rd"){
			foreach(GameObject go in medalBoar){
				go.SetActive(false);
			}
			medalBoar[2].SetActive(true);
		}

		if (PlayerPrefs.GetString("buttercc") == string.Empty){
			foreach (GameObject go in medalButter){
				go.SetActive(false);
			}
		}
		if (PlayerPrefs.GetString("buttercc") == "1st"){
			if (!done[3]){
			stats.skillPointsComps ++;
			done[3] = true;
			}
			completed[3] = true;
			foreach(GameObject go in medalButter){
				go.SetActive(false);
			}
			medalButter[0].SetActive(true);
		}
		if (PlayerPrefs.GetString("buttercc") == "2nd"){
			foreach(GameObject go in medalButter){
				go.SetActive(false);
			}
			medalButter[1].SetActive(true);
		}
		if (PlayerPrefs.GetString("buttercc") == "3rd"){
			foreach(GameObject go in medalButter){
				go.SetActive(false);
			}
			medalButter[2].SetActive(true);
		}
		
		if (PlayerPrefs.GetString("kingcc") == string.Empty){
			foreach (GameObject go in medalKing){
				go.SetActive(false);
			}
		}
		if (PlayerPrefs.GetString("kingcc") == "1st"){
			if (!done[7]){
			stats.skillPointsComps +=2;
			done[7] = true;
			}
			completed[7] = true;
			foreach(GameObject go in medalKing){
				go.SetActive(false);
			}
			medalKing[0].SetActive(true);
		}
		if (PlayerPrefs.GetString("kingcc") == "2nd"){
			foreach(GameObject go in medalKing){
				go.SetActive(false);
			}
			medalKing[1].SetActive(true);
		}
		if (PlayerPrefs.GetString("kingcc") == "3rd"){
			foreach(GameObject go in medalKing){
				go.SetActive(false);
			}
			medalKing[2].SetActive(true);
		}
		
		if (PlayerPrefs.GetString("trevcc") == string.Empty){
			foreach (GameObject go in medalTrev){
				go.SetActive(false);
			}
		}
		if (PlayerPrefs.GetString("trevcc") == "1st"){
			if (!done[1]){
			stats.skillPointsComps ++;
			done[1] = true;
			}
			completed[1] = true;
			foreach(GameObject go in medalTrev){
				go.SetActive(false);
			}
			medalTrev[0].SetActive(true);
		}
		if (PlayerPrefs.GetString("trevcc") == "2nd"){
			foreach(GameObject go in medalTrev){
				go.SetActive(false);
			}
			medalTrev[1].SetActive(true);
		}
		if (PlayerPrefs.GetString("trevcc") == "3rd"){
			foreach(GameObject go in medalTrev){
				go.SetActive(false);
			}
			medalTrev[2].SetActive(true);
		}
		
		if (PlayerPrefs.GetString("kahawaicc") == string.Empty){
			foreach (GameObject go in medalKahawai){
				go.SetActive(false);
			}
		}
		if (PlayerPrefs.GetString("kahawaicc") == "1st"){
			if (!done[2]){
			stats.skillPointsComps ++;
			done[2] = true;
			}
			completed[2] = true;
			foreach(GameObject go in medalKahawai){
				go.SetActive(false);
			}
			medalKahawai[0].SetActive(true);
		}
		if (PlayerPrefs.GetString("kahawaicc") == "2nd"){
			foreach(GameObject go in medalKahawai){
				go.SetActive(false);
			}
			medalKahawai[1].SetActive(true);
		}
		if (PlayerPrefs.GetString("kahawaicc") == "3rd"){
			foreach(GameObject go in medalKahawai){
				go.SetActive(false);
			}
			medalKahawai[2].SetActive(true);
		}
		
		if (PlayerPrefs.GetString("deepcc") == string.Empty){
			foreach (GameObject go in medalDeep){
				go.SetActive(false);
			}
		}
		if (PlayerPrefs.GetString("deepcc") == "1st"){
			if (!done[4]){
			stats.skillPointsComps +=2;
			done[4] = true;
			}
			completed[4] = true;
			foreach(GameObject go in medalDeep){
				go.SetActive(false);
			}
			medalDeep[0].SetActive(true);
		}
		if (PlayerPrefs.GetString("deepcc") == "2nd"){
			foreach(GameObject go in medalDeep){
				go.SetActive(false);
			}
			medalDeep[1].SetActive(true);
		}
		if (PlayerPrefs.GetString("deepcc") == "3rd"){
			foreach(GameObject go in medalDeep){
				go.SetActive(false);
			}
			medalDeep[2].SetActive(true);
		}
		
		if (PlayerPrefs.GetString("snapcc") == string.Empty){
			foreach (GameObject go in medalSnap){
				go.SetActive(false);
			}
		}
		if (PlayerPrefs.GetString("snapcc") == "1st"){
			if (!done[6]){
			stats.skillPointsComps +=2;
			done[6] = true;
			}
			completed[6] = true;
			foreach(GameObject go in medalSnap){
				go.SetActive(false);
			}
			medalSnap[0].SetActive(true);
		}
		if (PlayerPrefs.GetString("snapcc") == "2nd"){
			foreach(GameObject go in medalSnap){
				go.SetActive(false);
			}
			medalSnap[1].SetActive(true);
		}
		if (PlayerPrefs.GetString("snapcc") == "3rd"){
			foreach(GameObject go in medalSnap){
				go.SetActive(false);
			}
			medalSnap[2].SetActive(true);
		}
		
		if (PlayerPrefs.GetString("taracc") == string.Empty){
			foreach (GameObject go in medalTara){
				go.SetActive(false);
			}
		}
		if (PlayerPrefs.GetString("taracc") == "1st"){
			if (!done[5]){
			stats.skillPointsComps ++;
			done[5] = true;
			}
			completed[5] = true;
			foreach(GameObject go in medalTara){
				go.SetActive(false);
			}
			medalTara[0].SetActive(true);
		}
		if (PlayerPrefs.GetString("taracc") == "2nd"){
			foreach(GameObject go in medalTara){
				go.SetActive(false);
			}
			medalTara[1].SetActive(true);
		}
		if (PlayerPrefs.GetString("taracc") == "3rd"){
			foreach(GameObject go in medalTara){
				go.SetActive(false);
			}
			medalTara[2].SetActive(true);
		}
		
		// Runs after every skill point above has been added, so the level is worked out from the
		// final count.
		stats.CalculateLevel();
		
	}

	/// <summary>
	/// Runs the clock only while at least one competition flag is up. Seconds fall by frame time,
	/// and when they go below zero a minute is taken and seconds reset to 60. At minute 3 the
	/// computer field is rerolled once, and at minute -1 exitComp runs once and the timer shows the
	/// time-up text.
	/// </summary>
	void Update () {
		if (boarCompOn || trevCompOn || kahawaiCompOn || butterCompOn || taraCompOn || boarSnapCompOn || pelagicCompOn || kingCompOn || snapCompOn || deepCompOn){
		if (minutes > -1)		{
			seconds -= Time.deltaTime;
			// Example: playerPos 0, minutes 5 and seconds 12.347 show Pos.1, Time: 5:12.35, since
			// F2 rounds to two decimals.
			timer.text = "Pos." + (playerPos + 1) + ", Time: " + minutes + ":" + seconds.ToString("F2");
		} 
		
		 // This check follows the subtraction, so the rollover happens on the same frame the
		 // seconds go negative. Once minutes reaches -1 the block above is skipped, so seconds
		 // stays at 60 and the clock stops.
		 if (seconds < 0f){
			minutes --;
			seconds = 60f;
		} 
		// updater is cleared right after the call. Without that, UpdateComp would run on every
		// frame of minute 3 and reroll the computer entries many times.
		if (minutes == 3 && updater){
			UpdateComp();
			updater = false;		
		}
		
		// exit stays true until the next Start method clears it, so exitComp cannot pay out twice
		// while Update keeps showing the time-up text.
		if (minutes == -1){
			if (!exit){
			exitComp();
			exit = true;
			}
			timer.text = "Competition: Time Up";
		}
		}
		else {
			// With no competition flag up, the timer label is blanked every frame.
			timer.text = string.Empty;
		}
		
	}
	
	/// <summary>
	/// Each page method hides panels 0 to 4, shows one of them and plays the click sound from
	/// Buttons.
	/// </summary>
	public void changeCompPage1(){
		for (int i = 0; i <=4; i++){
			pages[i].SetActive(false);
		}
		pages[0].SetActive(true);
		buttons.click.Play();
	}
	public void changeCompPage2(){
	for (int i = 0; i <=4; i++){
			pages[i].SetActive(false);
		}
		pages[1].SetActive(true);
		buttons.click.Play();
	}
	public void changeCompPage3(){
		for (int i = 0; i <=4; i++){
			pages[i].SetActive(false);
		}
		pages[2].SetActive(true);
		buttons.click.Play();
	}
	public void changeCompPage4(){
	for (int i = 0; i <=4; i++){
			pages[i].SetActive(false);
		}
		pages[3].SetActive(true);
		buttons.click.Play();
	}
	public void changeCompPage5(){
		for (int i = 0; i <=4; i++){
			pages[i].SetActive(false);
		}
		pages[4].SetActive(true);
		buttons.click.Play();
	}
	
	/// <summary>
	/// Ends every running competition, whether or not time has run out, and pays nothing. For each
	/// raised flag it removes indices 18 down to 0, which empties a list holding the nineteen
	/// entries a Start method adds. Removing from the highest index down keeps each remaining index
	/// valid; removing upward would shift entries and run past the end. A list with fewer than
	/// nineteen entries throws ArgumentOutOfRangeException.
	/// </summary>
	public void QuitComp (){
		buttons.compOn = false;
		buttons.BackComp();
		if (boarCompOn){ 
			for (int i = 18; i >= 0; i--){
				boarComp.RemoveAt(i);
			}
			boarCompOn = false;
		}
		if (trevCompOn){
			for (int i = 18; i >= 0; i--){
				trevComp.RemoveAt(i);
			}
			trevCompOn = false;
		}
		if (kahawaiCompOn){
			for (int i = 18; i >= 0; i--){
				kahawaiComp.RemoveAt(i);
			}
			kahawaiCompOn = false;
		}
		if (butterCompOn){
			for (int i = 18; i >= 0; i--){
				butterComp.RemoveAt(i);
			}
			butterCompOn = false;
		}
		if (deepCompOn){
			for (int i = 18; i >= 0; i--){
				dS.RemoveAt(i);
			}
			deepCompOn = false;
		}
		if (snapCompOn){
			for (int i = 18; i >= 0; i--){
				snapComp.RemoveAt(i);
			}
			snapCompOn = false;
		}
		if (kingCompOn){
			for (int i = 18; i >= 0; i--){
				kingComp.RemoveAt(i);
			}
			kingCompOn = false;
		}
		if (taraCompOn){
			for (int i = 18; i >= 0; i--){
				taraComp.RemoveAt(i);
			}
			taraCompOn = false;
		}
		if (boarSnapCompOn){
			for (int i = 18; i >= 0; i--){
				boarSnapComp.RemoveAt(i);
			}
			boarSnapCompOn = false;
		}
		if (pelagicCompOn){
			for (int i = 18; i >= 0; i--){
				pelagicComp.RemoveAt(i);
			}
			pelagicCompOn = false;
		}
	}
	
	/// <summary>
	/// Scores each running competition once time is up. The list is sorted heaviest first and its
	/// first three entries are compared with the player's name; because the player has one entry,
	/// at most one place matches. A first place always saves 1st and sets completed. A second or
	/// third place is saved only while completed is false, so a lower finish never overwrites an
	/// earlier win. Experience and coins are paid for every top-three finish.
	/// </summary>
	public void exitComp (){
		if (boarCompOn){
			// The delegate names its parameters in reverse, so comparing s1 to s2 sorts heaviest
			// first. Example: weights 3 and 5 give 5.CompareTo(3) = 1, which puts the 5 entry
			// first. List.Sort is not stable, so equal weights can come out in any order.
			boarComp.Sort(delegate(BoarComp s2, BoarComp s1){ return s1.weight.CompareTo(s2.weight); });
			if(boarComp[0].name == playerName){
				stats.CalculateExp (3800);
				coinTotals.FishTotal (2000);
				completed[0] = true;
				CompSave("boarcc", "1st");
			}
			if(boarComp[1].name == playerName){
				stats.CalculateExp (800);
				coinTotals.FishTotal (1200);
				// completed[0] can already be true from an earlier win loaded by LoadComp, and in
				// that case the saved 1st is kept.
				if (!completed[0]){
				CompSave("boarcc", "2nd");
				}
			}
			if(boarComp[2].name == playerName){
				stats.CalculateExp (400);
				coinTotals.FishTotal (600);
				if (!completed[0]){
				CompSave("boarcc", "3rd");
				}
			}
		}
		if (trevCompOn){
			trevComp.Sort(delegate(TrevComp s2, TrevComp s1){ return s1.weight.CompareTo(s2.weight); });
			if(trevComp[0].name == playerName){
				stats.CalculateExp (1600);
				coinTotals.FishTotal (2000);
				completed[1] = true;
				CompSave("trevcc", "1st");
			}
			if(trevComp[1].name == playerName){
				stats.CalculateExp (800);
				coinTotals.FishTotal (1200);
				if (!completed[1]){
				CompSave("trevcc", "2nd");
				}
			}
			if(trevComp[2].name == playerName){
				stats.CalculateExp (400);
				stats.CalculateLevel();
				coinTotals.FishTotal (600);
				if (!completed[1]){
				CompSave("trevcc", "3rd");
				}
			}
		}
		if (kahawaiCompOn){
			kahawaiComp.Sort(delegate(KahawaiComp s2, KahawaiComp s1){ return s1.weight.CompareTo(s2.weight); });
			if(kahawaiComp[0].name == playerName){
				stats.CalculateExp (1000);
				coinTotals.FishTotal (300);
				completed[2] = true;
				CompSave("kahawaicc", "1st");
			}
			if(kahawaiComp[1].name == playerName){
				stats.CalculateExp (200);
				coinTotals.FishTotal (50);
				if (!completed[2]){
				CompSave("kahawaicc", "2nd");
				}
			}
			if(kahawaiComp[2].name == playerName){
				stats.CalculateExp (100);
				coinTotals.FishTotal (20);
				if (!completed[2]){
				CompSave("kahawaicc", "3rd");
				}
			}
		}
		if (butterCompOn){
			butterComp.Sort(delegate(ButterComp s2, ButterComp s1){ return s1.weight.CompareTo(s2.weight); });
			if(butterComp[0].name == playerName){
				stats.CalculateExp (1000);
				coinTotals.FishTotal (200);
				completed[3] = true;
				CompSave("buttercc", "1st");
			}
			if(butterComp[1].name == playerName){
				stats.CalculateExp (200);
				coinTotals.FishTotal (75);
				if (!completed[3]){
				CompSave("buttercc", "2nd");
				}
			}
			if(butterComp[2].name == playerName){
				stats.CalculateExp (100);
				coinTotals.FishTotal (35);
				if (!completed[3]){
				CompSave("buttercc", "3rd");
				}
			}
		}
		if (deepCompOn){
			dS.Sort(delegate(DeepSpecies s2, DeepSpecies s1){ return s1.weight.CompareTo(s2.weight); });
			if(dS[0].name == playerName){
				stats.CalculateExp (6000);
				coinTotals.FishTotal (1500);
				completed[4] = true;
				CompSave("deepcc", "1st");
			}
			if(dS[1].name == playerName){
				stats.CalculateExp (900);
				coinTotals.FishTotal (600);
				if (!completed[4]){
				CompSave("deepcc", "2nd");
				}
			}
			if(dS[2].name == playerName){
				stats.CalculateExp (450);
				coinTotals.FishTotal (300);
				if (!completed[4]){
				CompSave("deepcc", "3rd");
				}
			}
		}
		if (taraCompOn){
			taraComp.Sort(delegate(TaraComp s2, TaraComp s1){ return s1.weight.CompareTo(s2.weight); });
			if(taraComp[0].name == playerName){
				stats.CalculateExp (3500);
				coinTotals.FishTotal (950);
				completed[5] = true;
				CompSave("taracc", "1st");
			}
			if(taraComp[1].name == playerName){
				stats.CalculateExp (1500);
				coinTotals.FishTotal (400);
				if (!completed[5]){
				CompSave("taracc", "2nd");
				}
			}
			if(taraComp[2].name == playerName){
				stats.CalculateExp (750);
				coinTotals.FishTotal (150);
				if (!completed[5]){
				CompSave("taracc", "3rd");
				}
			}
		}
		if (snapCompOn){
			snapComp.Sort(delegate(SnapComp s2, SnapComp s1){ return s1.weight.CompareTo(s2.weight); });
			if(snapComp[0].name == playerName){
				stats.CalculateExp (8000);
				coinTotals.FishTotal (2200);
				completed[6] = true;
				CompSave("snapcc", "1st");
			}
			if(snapComp[1].name == playerName){
				stats.CalculateExp (1000);
				coinTotals.FishTotal (1050);
				if (!completed[6]){
				CompSave("snapcc", "2nd");
				}
			}
			if(snapComp[2].name == playerName){
				stats.CalculateExp (500);
				coinTotals.FishTotal (280);
				if (!completed[6]){
				CompSave("snapcc", "3rd");
				}
			}
		}
		if (kingCompOn){
			kingComp.Sort(delegate(KingComp s2, KingComp s1){ return s1.weight.CompareTo(s2.weight); });
			if(kingComp[0].name == playerName){
				stats.CalculateExp (8000);
				coinTotals.FishTotal (2000);
				completed[7] = true;
				CompSave("kingcc", "1st");
			}
			if(kingComp[1].name == playerName){
				stats.CalculateExp (1900);
				coinTotals.FishTotal (850);
				if (!completed[7]){
				CompSave("kingcc", "2nd");
				}
			}
			if(kingComp[2].name == playerName){
				stats.CalculateExp (950);
				coinTotals.FishTotal (300);
				if (!completed[7]){
				CompSave("kingcc", "3rd");
				}
			}
		}
		if (boarSnapCompOn){
			boarSnapComp.Sort(delegate(BoarSnapComp s2, BoarSnapComp s1){ return s1.weight.CompareTo(s2.weight); });
			if(boarSnapComp[0].name == playerName){
				stats.CalculateExp (5000);
				coinTotals.FishTotal (1200);
				completed[8] = true;
				CompSave("boarsnapcc", "1st");
			}
			if(boarSnapComp[1].name == playerName){
				stats.CalculateExp (1000);
				coinTotals.FishTotal (750);
				if (!completed[8]){
				CompSave("boarsnapcc", "2nd");
				}
			}
			if(boarSnapComp[2].name == playerName){
				stats.CalculateExp (500);
				coinTotals.FishTotal (325);
				if (!completed[8]){
				CompSave("boarsnapcc", "3rd");
				}
			}
		}
		if (pelagicCompOn){
			pelagicComp.Sort(delegate(PelagicComp s2, PelagicComp s1){ return s1.weight.CompareTo(s2.weight); });
			if(pelagicComp[0].name == playerName){
				stats.CalculateExp (10000);
				coinTotals.FishTotal (2500);
				completed[9] = true;
				CompSave("pelaciccc", "1st");
			}
			if(pelagicComp[1].name == playerName){
				stats.CalculateExp (1800);
				coinTotals.FishTotal (1800);
				if (!completed[9]){
				CompSave("pelaciccc", "2nd");
				}
			}
			if(pelagicComp[2].name == playerName){
				stats.CalculateExp (1000);
				coinTotals.FishTotal (1000);
				if (!completed[9]){
				CompSave("pelaciccc", "3rd");
				}
			}
		}
		// LoadComp runs after the saves so that medals, completed flags and skill points include
		// the place just won before the achievement check reads completed.
		LoadComp();
		// Reports progress 100 only when all ten competitions hold a first place, and the callback
		// ignores the result. The check runs at the end of every competition, so once all ten are
		// complete the report is sent again after each later one.
		if (completed[0] && completed[1] && completed[2] && completed[3] && completed[4] && completed[5] && completed[6] && completed[7] && completed[8] && completed[9]){
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0, (bool success) => {return;});
		}
	}
	
	/// <summary>
	/// Gives every computer entry of each running competition a new chance to improve. Each weight
	/// passes through that competition's Calc method, which returns either the old weight or a
	/// heavier random total, so computer scores never drop. The chart is redrawn afterwards. Update
	/// calls this once at minute 3, and Competition calls it after every accepted catch.
	/// </summary>
	public void UpdateComp (){
		if (boarCompOn)
		{
			foreach (BoarComp bc in boarComp){
			// The player's weight comes only from the slot sum in Competition, so the player's
			// entry is skipped here.
			if (bc.name != playerName){
			bc.weight = CalcBoarComp(bc.weight);
			}
			}
			DisplayBoar();
		}
		
		if (trevCompOn){
			foreach (TrevComp tc in trevComp){
				if (tc.name != playerName){
					tc.weight = CalcTrevComp(tc.weight);
				}
			}
			DisplayTrevComp();
		}
		
		if (kahawaiCompOn){
			foreach (KahawaiComp kc in kahawaiComp){
				if (kc.name != playerName){
					kc.weight = CalcKahawaiComp(kc.weight);
				}
			}
			DisplayKahawaiComp();
		}
		
		if (butterCompOn){
			foreach (ButterComp buc in butterComp){
				if (buc.name != playerName){
					buc.weight = CalcButterComp(buc.weight);
				}
			}
			DisplayButter();
		}
		
		if (deepCompOn){
			foreach (DeepSpecies deepc in dS){
				if (deepc.name != playerName){
					deepc.weight = CalcDeepComp(deepc.weight);
				}
			}
			DisplayDeep();
		}
		if (snapCompOn){
			foreach (SnapComp sc in snapComp){
				if (sc.name != playerName){
					sc.weight = CalcSnapperComp(sc.weight);
				}
			}
			DisplaySnapperComp();
		}
		
		if (taraCompOn){
			foreach (TaraComp tarac in taraComp){
				if (tarac.name != playerName){
					tarac.weight = CalcTaraComp(tarac.weight);
				}
			}
			DisplayTaraComp();
		}
				
		if (kingCompOn){
			foreach (KingComp kingc in kingComp){
				if (kingc.name != playerName){
					kingc.weight = CalcKingComp(kingc.weight);
				}
			}
			DisplayKingComp();
		}
		
		if (boarSnapCompOn){
			foreach (BoarSnapComp bsc in boarSnapComp){
				if (bsc.name != playerName){
					bsc.weight = CalcBoarSnapComp(bsc.weight);
				}
			}
			DisplayBoarSnapComp();
		}
			
		if (pelagicCompOn){
			foreach (PelagicComp pc in pelagicComp){
				if (pc.name != playerName){
					pc.weight = CalcPelagicComp(pc.weight);
				}
			}
			DisplayPelagicComp();
		}
		
	}
	
	/// <summary>
	/// A weight that beats the slot takes it, and the weight the slot held is handed back to try the
	/// slots below.
	/// </summary>
	void TakeSlot(ref float slot, ref float weight){
		// A weight equal to the slot leaves it unchanged. Example: slots 5 and 3 with a catch of 5
		// leave the first slot at 5, then the catch beats 3 and the slots become 5 and 5.
		if (weight <= slot){
			return;
		}
		// After the swap, weight holds the value pushed out of the slot, and the next call tries
		// that value against the following slot. If the slot kept its value, weight comes back
		// unchanged.
		float kept = slot;
		slot = weight;
		weight = kept;
	}

	/// <summary>
	/// Applies one catch to the running competitions that accept its species. The blocks are
	/// checked one after another rather than exclusively, so one species can feed more than one
	/// running competition. Each block updates its slots, sets the player's entry to the slot sum,
	/// rerolls the computer field with UpdateComp and redraws its chart. A species that no running
	/// competition accepts changes nothing.
	/// </summary>
	public void Competition (string name, float weight){
		tempName = name;
		if (boarCompOn && tempName == "Boar Fish"){
			// Slots are checked in order, and a weight that beats a slot takes it and hands the
			// weight it replaces on to the slots below. Example: slots 5 and 3 with a catch of 6
			// give 6 and 5, for a total of 11.
			TakeSlot(ref boarWeight1, ref weight);
			TakeSlot(ref boarWeight2, ref weight);
			foreach (BoarComp bc in boarComp){
				if (bc.name == playerName){
					// The player's entry is found by name, which is why ChangeCompName keeps the
					// computer names distinct from the player's.
					bc.weight = boarWeight1 + boarWeight2;
				}
			}
			UpdateComp();
			DisplayBoar();
		}
		
		if (trevCompOn && tempName == "Trevally"){
			TakeSlot(ref trevWeight1, ref weight);
			TakeSlot(ref trevWeight2, ref weight);
			TakeSlot(ref trevWeight3, ref weight);
			TakeSlot(ref trevWeight4, ref weight);
			TakeSlot(ref trevWeight5, ref weight);
			foreach (TrevComp tc in trevComp){
				if (tc.name == playerName){
					// The score is the sum of the five heaviest trevally, and unfilled slots still
					// count as 0. Example: catches 2, 3 and 4 leave the slots at 4, 3, 2, 0, 0 for
					// a score of 9.
					tc.weight = trevWeight1 + trevWeight2 + trevWeight3 + trevWeight4 + trevWeight5;
				}
			}
			UpdateComp();
			DisplayTrevComp();
		}
		
		if (taraCompOn && tempName == "Tarakihi"){
			TakeSlot(ref taraWeight1, ref weight);
			TakeSlot(ref taraWeight2, ref weight);
			TakeSlot(ref taraWeight3, ref weight);
			TakeSlot(ref taraWeight4, ref weight);
			TakeSlot(ref taraWeight5, ref weight);
			foreach (TaraComp tarac in taraComp){
				if (tarac.name == playerName){
					// Same five-slot sum as trevally. Example: five catches of 2.0 each give a
					// score of 10.
					tarac.weight = taraWeight1 + taraWeight2 + taraWeight3 + taraWeight4 + taraWeight5;
				}
			}
			UpdateComp();
			DisplayTaraComp();
		}
		
		// && binds tighter than ||, so this reads as running with a boar fish, or running with a
		// snapper. Each species keeps only its single heaviest fish, with no shifting between the
		// two slots.
		if (boarSnapCompOn && tempName == "Boar Fish" || boarSnapCompOn && tempName == "Snapper"){
			if (tempName == "Boar Fish" && weight > boarSnapWeight1){
			boarSnapWeight1 = weight;
			}
			if (tempName == "Snapper" && weight > boarSnapWeight2){
			boarSnapWeight2 = weight;
			}
			foreach (BoarSnapComp bsc in boarSnapComp){
			if (bsc.name == playerName){
			// Example: a best boar fish of 6.2 and a best snapper of 4.1 give a score of 10.3.
			bsc.weight = boarSnapWeight1 + boarSnapWeight2;
			}
			}
			UpdateComp();
			DisplayBoarSnapComp();
		}
		
		if (butterCompOn && tempName == "Butter Fish"){
		TakeSlot(ref butterWeight1, ref weight);
			TakeSlot(ref butterWeight2, ref weight);
			TakeSlot(ref butterWeight3, ref weight);
			foreach (ButterComp buc in butterComp){
				if (buc.name == playerName){
					// Example: butterfish catches of 1.2, 2.0 and 1.5 leave the slots at 2.0, 1.5,
					// 1.2 for a score of 4.7; a fourth catch of 1.0 changes nothing.
					buc.weight = butterWeight1 + butterWeight2 + butterWeight3;
				}
			}
			UpdateComp();
			DisplayButter();
		}
		
		if (kahawaiCompOn && tempName == "Kahawai"){
		TakeSlot(ref kahawaiWeight1, ref weight);
			TakeSlot(ref kahawaiWeight2, ref weight);
			TakeSlot(ref kahawaiWeight3, ref weight);
			foreach (KahawaiComp kc in kahawaiComp){
				if (kc.name == playerName){
					kc.weight = kahawaiWeight1 + kahawaiWeight2 + kahawaiWeight3;
				}
			}
			UpdateComp();
			DisplayKahawaiComp();
		}
		if (snapCompOn && tempName == "Snapper"){
			TakeSlot(ref snapWeight1, ref weight);
			TakeSlot(ref snapWeight2, ref weight);
			TakeSlot(ref snapWeight3, ref weight);
			foreach (SnapComp sc in snapComp){
				if (sc.name == playerName){
					// Example: slots 6, 4 and 3 with a new snapper of 5 become 6, 5, 4, because
					// the 4 is pushed down and the 3 drops out. The score rises from 13 to 15.
					sc.weight = snapWeight1 + snapWeight2 + snapWeight3;
				}
			}
			UpdateComp();
			DisplaySnapperComp();
		}
		
		if (kingCompOn && tempName == "King Fish"){
			TakeSlot(ref kingWeight1, ref weight);
			TakeSlot(ref kingWeight2, ref weight);
			TakeSlot(ref kingWeight3, ref weight);
			foreach (KingComp kingc in kingComp){
				if (kingc.name == playerName){
					kingc.weight = kingWeight1 + kingWeight2 + kingWeight3;
				}
			}
			UpdateComp();
			DisplayKingComp();
		}
	
	// The deep competition keeps two Golden Snapper, two Pink Maumau and one boar fish.
	if (deepCompOn && tempName == "Boar Fish" || deepCompOn && tempName == "Golden Snapper" || deepCompOn && tempName == "Pink Maumau"){
		// Golden Snapper fills the deepRed pair and Pink Maumau fills the deepPink pair, each
		// through TakeSlot. The boar fish slot keeps only the heaviest one caught.
		if (tempName == "Golden Snapper"){
			TakeSlot(ref deepRedWeight1, ref weight);
			TakeSlot(ref deepRedWeight2, ref weight);
		}
		if (tempName == "Pink Maumau"){
			TakeSlot(ref deepPinkWeight1, ref weight);
			TakeSlot(ref deepPinkWeight2, ref weight);
		}
		if (tempName == "Boar Fish" && weight > deepBoarWeight){
		deepBoarWeight = weight;
		}
		foreach (DeepSpecies deepc in dS){
		if (deepc.name == playerName){
		// Example: boar fish 5, Pink Maumau 2.1 and 1.9, Golden Snapper 2.4 and 2.0 give a score
		// of 13.4.
		deepc.weight = deepBoarWeight + deepPinkWeight1 + deepPinkWeight2 + deepRedWeight1 + deepRedWeight2;
		}
		}
		UpdateComp();
		DisplayDeep();
	}
	
	// Any of the eight listed species counts, and the two heaviest catches of any mix of them make
	// the score.
	if (pelagicCompOn && tempName == "Bluefin" || pelagicCompOn && tempName == "Blue Marlin" || pelagicCompOn && tempName == "Bigeye" || pelagicCompOn && tempName == "Striped Marlin" || pelagicCompOn && tempName == "Mahi" || pelagicCompOn && tempName == "YellowFin" || pelagicCompOn && tempName == "Wahoo" || pelagicCompOn && tempName == "Sail Fish")
	{
	TakeSlot(ref pWeight1, ref weight);
	TakeSlot(ref pWeight2, ref weight);
	foreach (PelagicComp pc in pelagicComp){
	if (pc.name == playerName){
	pc.weight = pWeight1 + pWeight2;
	}
	}
	UpdateComp();
	DisplayPelagicComp();
	}
	}
	
	/// <summary>
	/// Sorts heaviest first, writes the top eight names and their weights with one decimal and a kg
	/// suffix, then scans all nineteen entries to store the player's index in playerPos. The scan's
	/// upper bound of 18 needs the list to hold nineteen entries, as the Start method and QuitComp
	/// keep it.
	/// </summary>
	public void DisplayBoar(){
		boarComp.Sort(delegate(BoarComp s2, BoarComp s1){ return s1.weight.CompareTo(s2.weight); });
		names[0].text = boarComp[0].name;
		names[1].text = boarComp[1].name;
		names[2].text = boarComp[2].name;
		names[3].text = boarComp[3].name;
		names[4].text = boarComp[4].name;
		names[5].text = boarComp[5].name;
		names[6].text = boarComp[6].name;
		names[7].text = boarComp[7].name;
		weights[0].text = boarComp[0].weight.ToString("F1") +"kg";
		weights[1].text = boarComp[1].weight.ToString("F1") +"kg";
		weights[2].text = boarComp[2].weight.ToString("F1") +"kg";
		weights[3].text = boarComp[3].weight.ToString("F1") +"kg";
		weights[4].text = boarComp[4].weight.ToString("F1") +"kg";
		weights[5].text = boarComp[5].weight.ToString("F1") +"kg";
		weights[6].text = boarComp[6].weight.ToString("F1") +"kg";
		weights[7].text = boarComp[7].weight.ToString("F1") +"kg";
		
		// Example: if the player's entry sorts to index 2, playerPos becomes 2 and the timer shows
		// Pos.3.
		for (int i = 0; i <= 18; i++){
		if (boarComp[i].name == playerName){			
			playerPos = i; 
		}		
		}
	}
	
	/// <summary>
	/// Charges the entry fee, sets a 14-minute clock, raises both flags, clears the slots and
	/// appends the player followed by the eighteen computer names, all at weight 0. Appending
	/// expects an empty list, as QuitComp leaves it. Six Start methods charge a fee: boar, deep,
	/// snapper, boar and snapper, kingfish and pelagic.
	/// </summary>
	public void StartBoarComp(){
		updater = true;
		
		coinTotals.ChangeTotal(-25f);
		// Preset position until DisplayBoar below finds the player's index among the tied zero
		// weights.
		playerPos = 18; 
		
		exit = false;
		
		minutes = 14;
		
		buttons.compOn = true;
		boarCompOn = true;
		
		boarWeight1 = 0;
		boarWeight2 = 0;
		
		
		// All weights start at 0, so the unstable sort in DisplayBoar can place the player
		// anywhere among the ties until scores differ.
		boarComp.Add(new BoarComp (playerName, 0));
		boarComp.Add(new BoarComp (computerNames[0], 0));
		boarComp.Add(new BoarComp (computerNames[1], 0));
		boarComp.Add(new BoarComp (computerNames[2], 0));
		boarComp.Add(new BoarComp (computerNames[3], 0));
		boarComp.Add(new BoarComp (computerNames[4], 0));
		boarComp.Add(new BoarComp (computerNames[5], 0));
		boarComp.Add(new BoarComp (computerNames[6], 0));
		boarComp.Add(new BoarComp (computerNames[7], 0));
		boarComp.Add(new BoarComp (computerNames[8], 0));
		boarComp.Add(new BoarComp (computerNames[9], 0));
		boarComp.Add(new BoarComp (computerNames[10], 0));
		boarComp.Add(new BoarComp (computerNames[11], 0));
		boarComp.Add(new BoarComp (computerNames[12], 0));
		boarComp.Add(new BoarComp (computerNames[13], 0));
		boarComp.Add(new BoarComp (computerNames[14], 0));
		boarComp.Add(new BoarComp (computerNames[15], 0));
		boarComp.Add(new BoarComp (computerNames[16], 0));
		boarComp.Add(new BoarComp (computerNames[17], 0));
		
		buttons.Comp();
		DisplayBoar();
		
		compsDesc.text = "Giant Boarfish challenge\nCombined weight of; 2x Giant Boarfish\n1st $2000, 2nd $1200, 3rd $600";
		
	}
	
	/// <summary>
	/// Draws a tier from Random.Range(1,320), which yields 1 to 319, then a random two-fish total
	/// whose upper limits rise with the tier. The total replaces num only when it is heavier, so
	/// the result is never below num. Tier odds: 300 to 319 is 20 in 319, 280 to 299 is 20, 201 to
	/// 279 is 79 and 1 to 200 is 200. The four tiers cover every value drawn.
	/// </summary>
	public float CalcBoarComp (float num){
		float max1 = 7.5f;
		float min = 3.6f;
		float max2 = 8.5f;
		float max3 = 10;
		
		int random = Random.Range(1,320);
		if(random >= 300){ //1
			// Subtracting up to 7.2 lets the first fish go negative. In the lowest tier, 3.6 minus
			// 7.2 plus 3.6 gives a smallest total of 0. The top tier reaches 20 when both fish
			// draw 10 and nothing is subtracted.
			float fish1 = Random.Range(min, max3) - Random.Range(0f,7.2f);
			float fish2 = Random.Range(min, max3);
			if (num < fish1 + fish2){
				return fish1 + fish2;
			}
			return num;
		}
		if(random >= 280 && random <= 299){//2
			float fish1 = Random.Range(min, max3) - Random.Range(0f,7.2f);
			float fish2 = Random.Range(min, max2);
			if (num < fish1 + fish2){
				return fish1 + fish2;
			}
			return num;
		}
		if(random <= 279 && random >= 201){//3
			float fish1 = Random.Range(min, max2) - Random.Range(0f,7.2f);
			float fish2 = Random.Range(min, max1);
			if (num < fish1 + fish2){
				return fish1 + fish2;
			}
			return num;
		
		}
		if(random <= 200){//4
			float fish1 = Random.Range(min, max1) - Random.Range(0f,7.2f);
			float fish2 = Random.Range(min, max1);
			if (num < fish1 + fish2){
				return fish1 + fish2;
			}
			return num;
		}
		return num;
	}
	
	/// <summary>
	/// Same chart steps as DisplayBoar for the butterfish list: sort heaviest first, eight rows
	/// with one decimal, then the player's index.
	/// </summary>
	public void DisplayButter(){
		butterComp.Sort(delegate(ButterComp s2, ButterComp s1){ return s1.weight.CompareTo(s2.weight); });
		names[0].text = butterComp[0].name;
		names[1].text = butterComp[1].name;
		names[2].text = butterComp[2].name;
		names[3].text = butterComp[3].name;
		names[4].text = butterComp[4].name;
		names[5].text = butterComp[5].name;
		names[6].text = butterComp[6].name;
		names[7].text = butterComp[7].name;
		weights[0].text = butterComp[0].weight.ToString("F1") +"kg";
		weights[1].text = butterComp[1].weight.ToString("F1") +"kg";
		weights[2].text = butterComp[2].weight.ToString("F1") +"kg";
		weights[3].text = butterComp[3].weight.ToString("F1") +"kg";
		weights[4].text = butterComp[4].weight.ToString("F1") +"kg";
		weights[5].text = butterComp[5].weight.ToString("F1") +"kg";
		weights[6].text = butterComp[6].weight.ToString("F1") +"kg";
		weights[7].text = butterComp[7].weight.ToString("F1") +"kg";
		
		for (int i = 0; i <= 18; i++){
		if (butterComp[i].name == playerName){			
			playerPos = i; 
		}		
		}
	}
	
	/// <summary>
	/// Same setup as StartBoarComp with three butterfish slots and a 6-minute clock. No entry fee
	/// is charged.
	/// </summary>
	public void StartButterComp(){
		updater = true;
		
		playerPos = 18; 
		
		exit = false;
		minutes = 6;
		
		buttons.compOn = true;
		butterCompOn = true;
		
		butterWeight1 = 0;
		butterWeight2 = 0;
		butterWeight3 = 0;
		
		butterComp.Add(new ButterComp (playerName, 0));
		butterComp.Add(new ButterComp (computerNames[0], 0));
		butterComp.Add(new ButterComp (computerNames[1], 0));
		butterComp.Add(new ButterComp (computerNames[2], 0));
		butterComp.Add(new ButterComp (computerNames[3], 0));
		butterComp.Add(new ButterComp (computerNames[4], 0));
		butterComp.Add(new ButterComp (computerNames[5], 0));
		butterComp.Add(new ButterComp (computerNames[6], 0));
		butterComp.Add(new ButterComp (computerNames[7], 0));
		butterComp.Add(new ButterComp (computerNames[8], 0));
		butterComp.Add(new ButterComp (computerNames[9], 0));
		butterComp.Add(new ButterComp (computerNames[10], 0));
		butterComp.Add(new ButterComp (computerNames[11], 0));
		butterComp.Add(new ButterComp (computerNames[12], 0));
		butterComp.Add(new ButterComp (computerNames[13], 0));
		butterComp.Add(new ButterComp (computerNames[14], 0));
		butterComp.Add(new ButterComp (computerNames[15], 0));
		butterComp.Add(new ButterComp (computerNames[16], 0));
		butterComp.Add(new ButterComp (computerNames[17], 0));
		
		buttons.Comp();
		DisplayButter();
		
		compsDesc.text = "Butterfish spearing Comp!\nCombined weight of; 3x Butterfish\n1st $200, 2nd $75, 3rd $35";
	}
	
	/// <summary>
	/// Three tiers from Random.Range(1,300), which yields 1 to 299: 280 to 299 is 20 in 299, 201 to
	/// 279 is 79, and 1 to 200 is 200. The third fish always draws up to 2.78 while the other two
	/// limits rise with the tier. Only a heavier total replaces num.
	/// </summary>
	public float CalcButterComp(float num){
		float max4 = 2.78f;
		float max1 = 1.5f;
		float min = 0.8f;
		float max2 = 1.8f;
		float max3 = 2.5f;
		int random = Random.Range(1,300);
		if(random >= 280){ //1
			// With up to 4.1 subtracted, the smallest total is 0.8 + 0.8 + 0.8 - 4.1 = -1.7. A
			// fresh entry at 0 stays at 0 in that case, because a negative total does not beat it.
			float fish1 = Random.Range(min, max3) - Random.Range(0f,4.1f);
			float fish2 = Random.Range(min, max2);
			float fish3 = Random.Range(min, max4);
			if (num < fish1 + fish2 + fish3){
				return fish1 + fish2 +fish3;
			}
			return num;
		}
		if(random <= 279 && random >= 201){//2
			float fish1 = Random.Range(min, max2) - Random.Range(0f,4.1f);
			float fish2 = Random.Range(min, max1);
			float fish3 = Random.Range(min, max4);
			if (num < fish1 + fish2 + fish3){
				return fish1 + fish2 +fish3;
			}
			return num;
		}
		if(random <= 200){//3
			float fish1 = Random.Range(min, max1) - Random.Range(0f,4.1f);
			float fish2 = Random.Range(min, max1);
			float fish3 = Random.Range(min, max4);
			if (num < fish1 + fish2 +fish3){
				return fish1 + fish2 + fish3;
			}
			return num;
		}
		return num;
	}
	
	/// <summary>
	/// Same chart steps as DisplayBoar for the kahawai list, with one decimal.
	/// </summary>
	public void DisplayKahawaiComp(){
		kahawaiComp.Sort(delegate(KahawaiComp s2, KahawaiComp s1){ return s1.weight.CompareTo(s2.weight); });
		names[0].text = kahawaiComp[0].name;
		names[1].text = kahawaiComp[1].name;
		names[2].text = kahawaiComp[2].name;
		names[3].text = kahawaiComp[3].name;
		names[4].text = kahawaiComp[4].name;
		names[5].text = kahawaiComp[5].name;
		names[6].text = kahawaiComp[6].name;
		names[7].text = kahawaiComp[7].name;
		weights[0].text = kahawaiComp[0].weight.ToString("F1") +"kg";
		weights[1].text = kahawaiComp[1].weight.ToString("F1") +"kg";
		weights[2].text = kahawaiComp[2].weight.ToString("F1") +"kg";
		weights[3].text = kahawaiComp[3].weight.ToString("F1") +"kg";
		weights[4].text = kahawaiComp[4].weight.ToString("F1") +"kg";
		weights[5].text = kahawaiComp[5].weight.ToString("F1") +"kg";
		weights[6].text = kahawaiComp[6].weight.ToString("F1") +"kg";
		weights[7].text = kahawaiComp[7].weight.ToString("F1") +"kg";
		
		for (int i = 0; i <= 18; i++){
		if (kahawaiComp[i].name == playerName){			
			playerPos = i; 
		}		
		}
	}
	
	/// <summary>
	/// Same setup as StartBoarComp with three kahawai slots and a 9-minute clock. No entry fee is
	/// charged.
	/// </summary>
	public void StartKahawaiComp(){
		updater = true;
		playerPos = 18;
		
		exit = false;
		minutes = 9;
		
		buttons.compOn = true;
		kahawaiCompOn = true;
		
		kahawaiWeight1 = 0;
		kahawaiWeight2 = 0;
		kahawaiWeight3 = 0;
		
		kahawaiComp.Add(new KahawaiComp (playerName, 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[0], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[1], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[2], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[3], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[4], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[5], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[6], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[7], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[8], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[9], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[10], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[11], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[12], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[13], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[14], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[15], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[16], 0));
		kahawaiComp.Add(new KahawaiComp (computerNames[17], 0));
		buttons.Comp();
		DisplayKahawaiComp();
		
		compsDesc.text = "Kahawai spearing Comp!\nCombined weight of; 3x Kahawai\n1st $300, 2nd $50, 3rd $20";
	}
	
	/// <summary>
	/// Same three-tier draw as CalcButterComp with kahawai limits. The lowest possible total is 1.5
	/// × 3 - 4.5 = 0. The highest, in the top tier, is 4.6 + 3.2 + 2.78 = 10.58.
	/// </summary>
	public float CalcKahawaiComp(float num){
		float max2 = 2.78f;
		float max1 = 1.8f;
		float min = 1.5f;
		float max3 = 3.2f;
		float max4 = 4.6f;
		int random = Random.Range(1,300);
		if(random >= 280){ //1
			float fish1 = Random.Range(min, max4) - Random.Range(0f,4.5f);
			float fish2 = Random.Range(min, max3);
			float fish3 = Random.Range(min, max2);
			if (num < fish1 + fish2 +fish3){
				return fish1 + fish2 +fish3;
			}
			return num;
		}
		if(random <= 279 && random >= 201){//2
			float fish1 = Random.Range(min, max3) - Random.Range(0f,4.5f);
			float fish2 = Random.Range(min, max1);
			float fish3 = Random.Range(min, max2);
			if (num < fish1 + fish2 + fish3){
				return fish1 + fish2 +fish3;
			}
			return num;
		}
		if(random <= 200){//3
			float fish1 = Random.Range(min, max1) - Random.Range(0f,4.5f);
			float fish2 = Random.Range(min, max1);
			float fish3 = Random.Range(min, max2);
			if (num < fish1 + fish2 +fish3){
				return fish1 + fish2 + fish3;
			}
			return num;
		}
		return num;
	}
	
	
	/// <summary>
	/// Same chart steps as DisplayBoar for the deep list, but weights show two decimals.
	/// </summary>
	public void DisplayDeep(){
		dS.Sort(delegate(DeepSpecies s2, DeepSpecies s1){ return s1.weight.CompareTo(s2.weight); });
		names[0].text = dS[0].name;
		names[1].text = dS[1].name;
		names[2].text = dS[2].name;
		names[3].text = dS[3].name;
		names[4].text = dS[4].name;
		names[5].text = dS[5].name;
		names[6].text = dS[6].name;
		names[7].text = dS[7].name;
		weights[0].text = dS[0].weight.ToString("F2") +"kg"; 
		weights[1].text = dS[1].weight.ToString("F2") +"kg";
		weights[2].text = dS[2].weight.ToString("F2") +"kg";
		weights[3].text = dS[3].weight.ToString("F2") +"kg";
		weights[4].text = dS[4].weight.ToString("F2") +"kg";
		weights[5].text = dS[5].weight.ToString("F2") +"kg";
		weights[6].text = dS[6].weight.ToString("F2") +"kg";
		weights[7].text = dS[7].weight.ToString("F2") +"kg";
		
		for (int i = 0; i <= 18; i++){
		if (dS[i].name == playerName){			
			playerPos = i; 
		}		
		}
	}
	
	/// <summary>
	/// Charges a fee of 25, sets a 12-minute clock and clears all five deep slots before adding the
	/// nineteen entries.
	/// </summary>
	public void StartDeepComp(){
		updater = true;
		coinTotals.ChangeTotal(-25f);
		playerPos = 19; 
		
		exit = false;
		minutes = 12;
		buttons.compOn = true;
		deepCompOn = true;
		
		deepPinkWeight1 = 0;
		deepPinkWeight2 = 0;
		deepRedWeight1 = 0;
		deepRedWeight2 = 0;
		deepBoarWeight = 0;
		
		dS.Add(new DeepSpecies (playerName, 0));
		dS.Add(new DeepSpecies (computerNames[0], 0));
		dS.Add(new DeepSpecies (computerNames[1], 0));
		dS.Add(new DeepSpecies (computerNames[2], 0));
		dS.Add(new DeepSpecies (computerNames[3], 0));
		dS.Add(new DeepSpecies (computerNames[4], 0));
		dS.Add(new DeepSpecies (computerNames[5], 0));
		dS.Add(new DeepSpecies (computerNames[6], 0));
		dS.Add(new DeepSpecies (computerNames[7], 0));
		dS.Add(new DeepSpecies (computerNames[8], 0));
		dS.Add(new DeepSpecies (computerNames[9], 0));
		dS.Add(new DeepSpecies (computerNames[10], 0));
		dS.Add(new DeepSpecies (computerNames[11], 0));
		dS.Add(new DeepSpecies (computerNames[12], 0));
		dS.Add(new DeepSpecies (computerNames[13], 0));
		dS.Add(new DeepSpecies (computerNames[14], 0));
		dS.Add(new DeepSpecies (computerNames[15], 0));
		dS.Add(new DeepSpecies (computerNames[16], 0));
		dS.Add(new DeepSpecies (computerNames[17], 0));
		buttons.Comp();
		DisplayDeep();
		
		compsDesc.text = "Deep water target species\nCombined weight of; 2x Golden Snapper, 2x Pink Maumau, 1x Giant Boarfish\n1st $1500, 2nd $600, 3rd $300";
	}
	
	/// <summary>
	/// Five tiers from Random.Range(1,600), which yields 1 to 599: 580 to 599 is 20 in 599, 540 to
	/// 579 is 40, 460 to 539 is 80, 201 to 459 is 259 and 1 to 200 is 200. Each tier draws two fish
	/// from each pair range and one boar fish reduced by up to 9.6. The most likely tier, 1 to 200,
	/// uses some larger limits than the 201 to 459 tier.
	/// </summary>
	public float CalcDeepComp (float num) {
		float pairOneMax1 = 1.9f;
		float pairOneMin = 1.2f;
		float pairOneMax2 = 2.1f;
		float pairOneMax3 = 2.2f;
		float pairTwoMax1 = 2;
		float pairTwoMin = 1.8f;
		float pairTwoMax2 = 2.2f;
		float pairTwoMax3 = 3.2f;
		float boarMax1 = 7.5f;
		float boarMin = 3.6f;
		float boarMax2 = 8.5f;
		float boarMax3 = 10;
		
		int random = Random.Range(1,600);
		if(random >= 580){ //1
			float fish1 = Random.Range(pairOneMin, pairOneMax3);
			float fish2 = Random.Range(pairOneMin, pairOneMax3);
			// Lowest possible total: 1.2 + 1.2 + (3.6 - 9.6) + 1.8 + 1.8 = 0.
			float fish3 = Random.Range(boarMin, boarMax3) - Random.Range(0f,9.6f);
			float fish4 = Random.Range(pairTwoMin, pairTwoMax3);
			float fish5 = Random.Range(pairTwoMin, pairTwoMax3);
			if (num < fish1 + fish2 + fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		if(random >= 540 && random <= 579){//2
			float fish1 = Random.Range(pairOneMin, pairOneMax2);
			float fish2 = Random.Range(pairOneMin, pairOneMax2);
			float fish3 = Random.Range(boarMin, boarMax2) - Random.Range(0f,9.6f);
			float fish4 = Random.Range(pairTwoMin, pairTwoMax2);
			float fish5 = Random.Range(pairTwoMin, pairTwoMax2);
			if (num < fish1 + fish2 + fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		if(random >= 460 && random <= 539){//3
			float fish1 = Random.Range(pairOneMin, pairOneMax1);
			float fish2 = Random.Range(pairOneMin, pairOneMax2);
			float fish3 = Random.Range(boarMin, boarMax2) - Random.Range(0f,9.6f);
			float fish4 = Random.Range(pairTwoMin, pairTwoMax1);
			float fish5 = Random.Range(pairTwoMin, pairTwoMax2);
			if (num < fish1 + fish2 + fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		if(random <= 459 && random >= 201){//4
			float fish1 = Random.Range(pairOneMin, pairOneMax1);
			float fish2 = Random.Range(pairOneMin, pairOneMax1);
			float fish3 = Random.Range(boarMin, boarMax1) - Random.Range(0f,9.6f);
			float fish4 = Random.Range(pairTwoMin, pairTwoMax1);
			float fish5 = Random.Range(pairTwoMin, pairTwoMax1);
			if (num < fish1 + fish2 + fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		if(random <= 200){//5
			float fish1 = Random.Range(pairOneMin, pairOneMax3);
			float fish2 = Random.Range(pairOneMin, pairOneMax1);
			float fish3 = Random.Range(boarMin, boarMax3) - Random.Range(0f,9.6f);
			float fish4 = Random.Range(pairTwoMin, pairTwoMax1);
			float fish5 = Random.Range(pairTwoMin, pairTwoMax2);
			if (num < fish1 + fish2 + fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		return num;
	}
	
	
	/// <summary>
	/// Same chart steps as DisplayBoar for the snapper list, with two decimals.
	/// </summary>
	public void DisplaySnapperComp(){
		snapComp.Sort(delegate(SnapComp s2, SnapComp s1){ return s1.weight.CompareTo(s2.weight); });
		names[0].text = snapComp[0].name;
		names[1].text = snapComp[1].name;
		names[2].text = snapComp[2].name;
		names[3].text = snapComp[3].name;
		names[4].text = snapComp[4].name;
		names[5].text = snapComp[5].name;
		names[6].text = snapComp[6].name;
		names[7].text = snapComp[7].name;
		weights[0].text = snapComp[0].weight.ToString("F2") +"kg";
		weights[1].text = snapComp[1].weight.ToString("F2") +"kg";
		weights[2].text = snapComp[2].weight.ToString("F2") +"kg";
		weights[3].text = snapComp[3].weight.ToString("F2") +"kg";
		weights[4].text = snapComp[4].weight.ToString("F2") +"kg";
		weights[5].text = snapComp[5].weight.ToString("F2") +"kg";
		weights[6].text = snapComp[6].weight.ToString("F2") +"kg";
		weights[7].text = snapComp[7].weight.ToString("F2") +"kg";
		for (int i = 0; i <= 18; i++){
		if (snapComp[i].name == playerName){			
			playerPos = i; 
		}		
		}
	}
	
	/// <summary>
	/// Charges a fee of 150, sets a 12-minute clock and clears the three snapper slots before
	/// adding the nineteen entries.
	/// </summary>
	public void StartSnapperComp(){
		updater = true;
		coinTotals.ChangeTotal(-150f);
		playerPos = 19; 
		
		exit = false;
		
		minutes = 12;
		buttons.compOn = true;
		snapCompOn = true;
	
		snapWeight1 = 0;
		snapWeight2 = 0;
		snapWeight3 = 0;
		
		snapComp.Add(new SnapComp (playerName, 0));
		snapComp.Add(new SnapComp (computerNames[0], 0));
		snapComp.Add(new SnapComp (computerNames[1], 0));
		snapComp.Add(new SnapComp (computerNames[2], 0));
		snapComp.Add(new SnapComp (computerNames[3], 0));
		snapComp.Add(new SnapComp (computerNames[4], 0));
		snapComp.Add(new SnapComp (computerNames[5], 0));
		snapComp.Add(new SnapComp (computerNames[6], 0));
		snapComp.Add(new SnapComp (computerNames[7], 0));
		snapComp.Add(new SnapComp (computerNames[8], 0));
		snapComp.Add(new SnapComp (computerNames[9], 0));
		snapComp.Add(new SnapComp (computerNames[10], 0));
		snapComp.Add(new SnapComp (computerNames[11], 0));
		snapComp.Add(new SnapComp (computerNames[12], 0));
		snapComp.Add(new SnapComp (computerNames[13], 0));
		snapComp.Add(new SnapComp (computerNames[14], 0));
		snapComp.Add(new SnapComp (computerNames[15], 0));
		snapComp.Add(new SnapComp (computerNames[16], 0));
		snapComp.Add(new SnapComp (computerNames[17], 0));
		buttons.Comp();
		DisplaySnapperComp();
		
		compsDesc.text = "Snapper snooping invertational\nCombined weight of; 3x Snapper\n1st $2200, 2nd $1050, 3rd $280";
	}
	
	/// <summary>
	/// Five tiers split as in CalcDeepComp, with three fish each and the third reduced by up to 6.
	/// The lowest total is 2 + 2 + (2 - 6) = 0, and the top tier can reach 3 × 11.8 = 35.4. Only a
	/// heavier total replaces num.
	/// </summary>
	public float CalcSnapperComp(float num){
		float max1 = 4;
		float min = 2f;
		float max2 = 6.5f;
		float max3 = 9.2f;
		float max4 = 11.8f;
		int random = Random.Range(1,600);
		if(random >= 580){ //1
			float fish1 = Random.Range(min, max4);
			float fish2 = Random.Range(min, max4);
			float fish3 = Random.Range(min, max4) - Random.Range(0f,6f);
			if (num < fish1 + fish2 + fish3){
				return fish1 + fish2 +fish3;
			}
			return num;
		}
		if(random >= 540 && random <= 579){//2
			float fish1 = Random.Range(min, max3);
			float fish2 = Random.Range(min, max3);
			float fish3 = Random.Range(min, max3) - Random.Range(0f,6f);
			if (num < fish1 + fish2 + fish3){
				return fish1 + fish2 +fish3;
			}
			return num;
		}
		if(random >= 460 && random <= 539){//3
			float fish1 = Random.Range(min, max4);
			float fish2 = Random.Range(min, max3);
			float fish3 = Random.Range(min, max2) - Random.Range(0f,6f);
			if (num < fish1 + fish2 +fish3){
				return fish1 + fish2 +fish3;
			}
			return num;
		}
		if(random <= 459 && random >= 201){//4
			float fish1 = Random.Range(min, max2);
			float fish2 = Random.Range(min, max2);
			float fish3 = Random.Range(min, max2) - Random.Range(0f,6f);
			if (num < fish1 + fish2 +fish3){
				return fish1 + fish2 +fish3;
			}
			return num;
		}
		if(random <= 200){//5
			float fish1 = Random.Range(min, max1);
			float fish2 = Random.Range(min, max1);
			float fish3 = Random.Range(min, max1) - Random.Range(0f,6f);
			if (num < fish1 + fish2 +fish3){
				return fish1 + fish2 +fish3;
			}
			return num;
		}
		return num;
	}
	
	/// <summary>
	/// Same chart steps as DisplayBoar for the boar and snapper list, with two decimals.
	/// </summary>
	public void DisplayBoarSnapComp(){
		boarSnapComp.Sort(delegate(BoarSnapComp s2, BoarSnapComp s1){ return s1.weight.CompareTo(s2.weight); });
		names[0].text = boarSnapComp[0].name;
		names[1].text = boarSnapComp[1].name;
		names[2].text = boarSnapComp[2].name;
		names[3].text = boarSnapComp[3].name;
		names[4].text = boarSnapComp[4].name;
		names[5].text = boarSnapComp[5].name;
		names[6].text = boarSnapComp[6].name;
		names[7].text = boarSnapComp[7].name;
		weights[0].text = boarSnapComp[0].weight.ToString("F2") +"kg"; 
		weights[1].text = boarSnapComp[1].weight.ToString("F2") +"kg";
		weights[2].text = boarSnapComp[2].weight.ToString("F2") +"kg";
		weights[3].text = boarSnapComp[3].weight.ToString("F2") +"kg";
		weights[4].text = boarSnapComp[4].weight.ToString("F2") +"kg";
		weights[5].text = boarSnapComp[5].weight.ToString("F2") +"kg";
		weights[6].text = boarSnapComp[6].weight.ToString("F2") +"kg";
		weights[7].text = boarSnapComp[7].weight.ToString("F2") +"kg";
		for (int i = 0; i <= 18; i++){
		if (boarSnapComp[i].name == playerName){			
			playerPos = i; 
		}		
		}
	}
	
	/// <summary>
	/// Charges a fee of 50, sets a 10-minute clock and clears both single-fish slots before adding
	/// the nineteen entries.
	/// </summary>
	public void StartBoarSnapComp(){
		updater = true;
		coinTotals.ChangeTotal(-50f);
		playerPos = 19;
		
		exit = false;
		
		minutes = 10;
		
		buttons.compOn = true;
		boarSnapCompOn = true;
		
		boarSnapWeight1 = 0;
		boarSnapWeight2 = 0;
		
		boarSnapComp.Add(new BoarSnapComp (playerName, 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[0], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[1], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[2], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[3], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[4], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[5], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[6], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[7], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[8], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[9], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[10], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[11], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[12], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[13], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[14], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[15], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[16], 0));
		boarSnapComp.Add(new BoarSnapComp (computerNames[17], 0));
		buttons.Comp();
		DisplayBoarSnapComp();
		
		compsDesc.text = "Snapper + Giant Boarfish invertational\nCombined weight of; 1x Giant Boarfish, 1x Snapper\n1st $1200, 2nd $500, 3rd $100";
	}
	
	/// <summary>
	/// Five tiers split as in CalcDeepComp, drawing one snapper and one boar fish. Here the
	/// reduction of up to 5.6 comes off the snapper's upper limit instead of off the fish itself.
	/// Example: in the top tier with 2.0 taken off, the snapper is drawn between 2 and 9.8. Only a
	/// heavier total replaces num.
	/// </summary>
	public float CalcBoarSnapComp(float num){
		float boarMax1 = 7.5f;
		float boarMin = 3.6f;
		float boarMax2 = 8.5f;
		float boarMax3 = 11;
		float snapperMax1 = 4f;
		float snapperMin = 2;
		float snapperMax2 = 6.5f;
		float snapperMax3 = 9.2f;
		float snapperMax4 = 11.8f;
		int random = Random.Range(1,600);
		if(random >= 580){ //1
			float snapper = Random.Range(snapperMin, snapperMax4 - Random.Range(0f, 5.6f));
			float boar = Random.Range(boarMin, boarMax3);
			if (num < snapper + boar){
				return snapper + boar;
			}
			return num;
		}
		if(random >= 540 && random <= 579){//2
			float snapper = Random.Range(snapperMin, snapperMax3 - Random.Range(0f, 5.6f));
			float boar = Random.Range(boarMin, boarMax3);
			if (num < snapper + boar){
				return snapper + boar;
			}
			return num;
		}
		if(random >= 460 && random <= 539){//3
			float snapper = Random.Range(snapperMin, snapperMax2 - Random.Range(0f, 5.6f));
			float boar = Random.Range(boarMin, boarMax2);
			if (num < snapper + boar){
				return snapper + boar;
			}
			return num;
		}
		if(random <= 459 && random >= 201){//4
			float snapper = Random.Range(snapperMin, snapperMax1 - Random.Range(0f, 5.6f));
			float boar = Random.Range(boarMin, boarMax2);
			if (num < snapper + boar){
				return snapper + boar;
			}
			return num;
		}
		if(random <= 200){//5
			float snapper = Random.Range(snapperMin, snapperMax1 - Random.Range(0f, 5.6f));
			float boar = Random.Range(boarMin, boarMax1);
			if (num < snapper + boar){
				return snapper + boar;
			}
			return num;
		}
		return num;
	}
	
	/// <summary>
	/// Same chart steps as DisplayBoar for the kingfish list, with two decimals.
	/// </summary>
	public void DisplayKingComp(){
		kingComp.Sort(delegate(KingComp s2, KingComp s1){ return s1.weight.CompareTo(s2.weight); });
		names[0].text = kingComp[0].name;
		names[1].text = kingComp[1].name;
		names[2].text = kingComp[2].name;
		names[3].text = kingComp[3].name;
		names[4].text = kingComp[4].name;
		names[5].text = kingComp[5].name;
		names[6].text = kingComp[6].name;
		names[7].text = kingComp[7].name;
		weights[0].text = kingComp[0].weight.ToString("F2") +"kg"; 
		weights[1].text = kingComp[1].weight.ToString("F2") +"kg";
		weights[2].text = kingComp[2].weight.ToString("F2") +"kg";
		weights[3].text = kingComp[3].weight.ToString("F2") +"kg";
		weights[4].text = kingComp[4].weight.ToString("F2") +"kg";
		weights[5].text = kingComp[5].weight.ToString("F2") +"kg";
		weights[6].text = kingComp[6].weight.ToString("F2") +"kg";
		weights[7].text = kingComp[7].weight.ToString("F2") +"kg";
		for (int i = 0; i <= 18; i++){
		if (kingComp[i].name == playerName){			
			playerPos = i; 
		}		
		}
	}
	
	/// <summary>
	/// Charges a fee of 150, sets a 19-minute clock and clears the three kingfish slots before
	/// adding the nineteen entries.
	/// </summary>
	public void StartKingComp(){
		updater = true;
		coinTotals.ChangeTotal(-150f);
		playerPos = 18;
		
		exit = false;
		minutes = 19;
		
		buttons.compOn = true;
		kingCompOn = true;
		
		kingWeight1 = 0;
		kingWeight2 = 0;
		kingWeight3 = 0;
		
		kingComp.Add(new KingComp (playerName, 0));
		kingComp.Add(new KingComp (computerNames[0], 0));
		kingComp.Add(new KingComp (computerNames[1], 0));
		kingComp.Add(new KingComp (computerNames[2], 0));
		kingComp.Add(new KingComp (computerNames[3], 0));
		kingComp.Add(new KingComp (computerNames[4], 0));
		kingComp.Add(new KingComp (computerNames[5], 0));
		kingComp.Add(new KingComp (computerNames[6], 0));
		kingComp.Add(new KingComp (computerNames[7], 0));
		kingComp.Add(new KingComp (computerNames[8], 0));
		kingComp.Add(new KingComp (computerNames[9], 0));
		kingComp.Add(new KingComp (computerNames[10], 0));
		kingComp.Add(new KingComp (computerNames[11], 0));
		kingComp.Add(new KingComp (computerNames[12], 0));
		kingComp.Add(new KingComp (computerNames[13], 0));
		kingComp.Add(new KingComp (computerNames[14], 0));
		kingComp.Add(new KingComp (computerNames[15], 0));
		kingComp.Add(new KingComp (computerNames[16], 0));
		kingComp.Add(new KingComp (computerNames[17], 0));
		buttons.Comp();
		DisplayKingComp();
		
		compsDesc.text = "Kingfish hunting invertational\nCombined weight of; 3x Kingfish\n1st $2000, 2nd $850, 3rd $300";
	}
	
	/// <summary>
	/// Five tiers split as in CalcDeepComp, with three kingfish and the third reduced by up to
	/// 30.3. The lowest total is 10.1 × 3 - 30.3 = 0, and the top tier can reach 3 × 28 = 84.
	/// </summary>
	public float CalcKingComp(float num){
		float max1 = 12;
		float min = 10.1f;
		float max2 = 15f;
		float max3 = 20f;
		float max4 = 28;
		int random = Random.Range(1,600);
		if(random >= 580){ //1
			float fish1 = Random.Range(min, max4);
			float fish2 = Random.Range(min, max4);
			float fish3 = Random.Range(min, max4) - Random.Range(0f, 30.3f);
			if (num < fish1 + fish2 + fish3){
				return fish1 + fish2 +fish3;
			}
			return num;
		}
		if(random >= 540 && random <= 579){//2
			float fish1 = Random.Range(min, max3);
			float fish2 = Random.Range(min, max3);
			float fish3 = Random.Range(min, max3) - Random.Range(0f, 30.3f);
			if (num < fish1 + fish2 + fish3){
				return fish1 + fish2 +fish3;
			}
			return num;
		}
		if(random >= 460 && random <= 539){//3
			float fish1 = Random.Range(min, max4);
			float fish2 = Random.Range(min, max3);
			float fish3 = Random.Range(min, max2) - Random.Range(0f, 30.3f);
			if (num < fish1 + fish2 +fish3){
				return fish1 + fish2 +fish3;
			}
			return num;
		}
		if(random <= 459 && random >= 201){//4
			float fish1 = Random.Range(min, max2);
			float fish2 = Random.Range(min, max2);
			float fish3 = Random.Range(min, max2) - Random.Range(0f, 30.3f);
			if (num < fish1 + fish2 +fish3){
				return fish1 + fish2 +fish3;
			}
			return num;
		}
		if(random <= 200){//5
			float fish1 = Random.Range(min, max1);
			float fish2 = Random.Range(min, max1);
			float fish3 = Random.Range(min, max1) - Random.Range(0f, 30.3f);
			if (num < fish1 + fish2 +fish3){
				return fish1 + fish2 +fish3;
			}
			return num;
		}
		return num;
	}
	
	/// <summary>
	/// Same chart steps as DisplayBoar for the tarakihi list, with two decimals.
	/// </summary>
	public void DisplayTaraComp(){
		taraComp.Sort(delegate(TaraComp s2, TaraComp s1){ return s1.weight.CompareTo(s2.weight); });
		names[0].text = taraComp[0].name;
		names[1].text = taraComp[1].name;
		names[2].text = taraComp[2].name;
		names[3].text = taraComp[3].name;
		names[4].text = taraComp[4].name;
		names[5].text = taraComp[5].name;
		names[6].text = taraComp[6].name;
		names[7].text = taraComp[7].name;
		weights[0].text = taraComp[0].weight.ToString("F2") +"kg"; 
		weights[1].text = taraComp[1].weight.ToString("F2") +"kg";
		weights[2].text = taraComp[2].weight.ToString("F2") +"kg";
		weights[3].text = taraComp[3].weight.ToString("F2") +"kg";
		weights[4].text = taraComp[4].weight.ToString("F2") +"kg";
		weights[5].text = taraComp[5].weight.ToString("F2") +"kg";
		weights[6].text = taraComp[6].weight.ToString("F2") +"kg";
		weights[7].text = taraComp[7].weight.ToString("F2") +"kg";
		for (int i = 0; i <= 18; i++){
		if (taraComp[i].name == playerName){			
			playerPos = i; 
		}		
		}
	}
	
	/// <summary>
	/// Same setup as StartBoarComp with five tarakihi slots and a 14-minute clock. No entry fee is
	/// charged.
	/// </summary>
	public void StartTaraComp(){
		updater = true;
		playerPos = 18;
		
		exit = false;
		minutes = 14;
		
		buttons.compOn = true;
		taraCompOn = true;
		
		taraWeight1 = 0;
		taraWeight2 = 0;
		taraWeight3 = 0;
		taraWeight4 = 0;
		taraWeight5 = 0;
		
		taraComp.Add(new TaraComp (playerName, 0));
		taraComp.Add(new TaraComp (computerNames[0], 0));
		taraComp.Add(new TaraComp (computerNames[1], 0));
		taraComp.Add(new TaraComp (computerNames[2], 0));
		taraComp.Add(new TaraComp (computerNames[3], 0));
		taraComp.Add(new TaraComp (computerNames[4], 0));
		taraComp.Add(new TaraComp (computerNames[5], 0));
		taraComp.Add(new TaraComp (computerNames[6], 0));
		taraComp.Add(new TaraComp (computerNames[7], 0));
		taraComp.Add(new TaraComp (computerNames[8], 0));
		taraComp.Add(new TaraComp (computerNames[9], 0));
		taraComp.Add(new TaraComp (computerNames[10], 0));
		taraComp.Add(new TaraComp (computerNames[11], 0));
		taraComp.Add(new TaraComp (computerNames[12], 0));
		taraComp.Add(new TaraComp (computerNames[13], 0));
		taraComp.Add(new TaraComp (computerNames[14], 0));
		taraComp.Add(new TaraComp (computerNames[15], 0));
		taraComp.Add(new TaraComp (computerNames[16], 0));
		taraComp.Add(new TaraComp (computerNames[17], 0));
		
		buttons.Comp();
		DisplayTaraComp();
		
		compsDesc.text = "Tarakihi experts wanted\nCombined weight of; 5x tarakihi\n1st $950, 2nd $400, 3rd $150";

	}
	
	/// <summary>
	/// Five tiers split as in CalcDeepComp, with five fish and the third reduced by up to 7.6. The
	/// lowest total is 1.9 × 5 - 7.6 = 1.9, and the top tier can reach 5 × 3.25 = 16.25.
	/// </summary>
	public float CalcTaraComp(float num){
		float max1 = 2.2f;
		float min = 1.9f;
		float max2 = 2.4f;
		float max3 = 2.7f;
		float max4 = 3.25f;
		int random = Random.Range(1,600);
		if(random >= 580){ //1
			float fish1 = Random.Range(min, max4);
			float fish2 = Random.Range(min, max4);
			float fish3 = Random.Range(min, max4) - Random.Range(0f, 7.6f);
			float fish4 = Random.Range(min, max4);
			float fish5 = Random.Range(min, max4);
			if (num < fish1 + fish2 + fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		if(random >= 540 && random <= 579){//2
			float fish1 = Random.Range(min, max3);
			float fish2 = Random.Range(min, max3);
			float fish3 = Random.Range(min, max3) - Random.Range(0f, 7.6f);
			float fish4 = Random.Range(min, max4);
			float fish5 = Random.Range(min, max4);
			if (num < fish1 + fish2 + fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		if(random >= 460 && random <= 539){//3
			float fish1 = Random.Range(min, max3);
			float fish2 = Random.Range(min, max3);
			float fish3 = Random.Range(min, max2) - Random.Range(0f, 7.6f);
			float fish4 = Random.Range(min, max4);
			float fish5 = Random.Range(min, max2);
			if (num < fish1 + fish2 +fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		if(random <= 459 && random >= 201){//4
			float fish1 = Random.Range(min, max1);
			float fish2 = Random.Range(min, max1);
			float fish3 = Random.Range(min, max3) - Random.Range(0f, 7.6f);
			float fish4 = Random.Range(min, max2);
			float fish5 = Random.Range(min, max2);
			if (num < fish1 + fish2 +fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		if(random <= 200){//5
			float fish1 = Random.Range(min, max1);
			float fish2 = Random.Range(min, max1);
			float fish3 = Random.Range(min, max1) - Random.Range(0f, 7.6f);
			float fish4 = Random.Range(min, max2);
			float fish5 = Random.Range(min, max1);
			if (num < fish1 + fish2 +fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		return num;
	}
	
	/// <summary>
	/// Same chart steps as DisplayBoar for the trevally list, with two decimals.
	/// </summary>
	public void DisplayTrevComp(){
		trevComp.Sort(delegate(TrevComp s2, TrevComp s1){ return s1.weight.CompareTo(s2.weight); });
		names[0].text = trevComp[0].name;
		names[1].text = trevComp[1].name;
		names[2].text = trevComp[2].name;
		names[3].text = trevComp[3].name;
		names[4].text = trevComp[4].name;
		names[5].text = trevComp[5].name;
		names[6].text = trevComp[6].name;
		names[7].text = trevComp[7].name;
		weights[0].text = trevComp[0].weight.ToString("F2") +"kg"; 
		weights[1].text = trevComp[1].weight.ToString("F2") +"kg";
		weights[2].text = trevComp[2].weight.ToString("F2") +"kg";
		weights[3].text = trevComp[3].weight.ToString("F2") +"kg";
		weights[4].text = trevComp[4].weight.ToString("F2") +"kg";
		weights[5].text = trevComp[5].weight.ToString("F2") +"kg";
		weights[6].text = trevComp[6].weight.ToString("F2") +"kg";
		weights[7].text = trevComp[7].weight.ToString("F2") +"kg";
		for (int i = 0; i <= 18; i++){
		if (trevComp[i].name == playerName){			
			playerPos = i; 
		}		
		}
	}
	
	/// <summary>
	/// Same setup as StartBoarComp with five trevally slots and a 14-minute clock. No entry fee is
	/// charged.
	/// </summary>
	public void StartTrevComp(){
		updater = true;
		playerPos = 18;
		
		exit = false;
		minutes = 14;		
		buttons.compOn = true;
		trevCompOn = true;
		
		trevWeight1 = 0;
		trevWeight2 = 0;
		trevWeight3 = 0;
		trevWeight4 = 0;
		trevWeight5 = 0;
		
		trevComp.Add(new TrevComp (playerName, 0));
		trevComp.Add(new TrevComp (computerNames[0], 0));
		trevComp.Add(new TrevComp (computerNames[1], 0));
		trevComp.Add(new TrevComp (computerNames[2], 0));
		trevComp.Add(new TrevComp (computerNames[3], 0));
		trevComp.Add(new TrevComp (computerNames[4], 0));
		trevComp.Add(new TrevComp (computerNames[5], 0));
		trevComp.Add(new TrevComp (computerNames[6], 0));
		trevComp.Add(new TrevComp (computerNames[7], 0));
		trevComp.Add(new TrevComp (computerNames[8], 0));
		trevComp.Add(new TrevComp (computerNames[9], 0));
		trevComp.Add(new TrevComp (computerNames[10], 0));
		trevComp.Add(new TrevComp (computerNames[11], 0));
		trevComp.Add(new TrevComp (computerNames[12], 0));
		trevComp.Add(new TrevComp (computerNames[13], 0));
		trevComp.Add(new TrevComp (computerNames[14], 0));
		trevComp.Add(new TrevComp (computerNames[15], 0));
		trevComp.Add(new TrevComp (computerNames[16], 0));
		trevComp.Add(new TrevComp (computerNames[17], 0));
		buttons.Comp();
		DisplayTrevComp();
		
		compsDesc.text = "Trevally experts wanted\nCombined weight of; 5x Trevally\n1st $800, 2nd $450, 3rd $150";

	}
	
	/// <summary>
	/// Five tiers split as in CalcDeepComp, with five fish and the third reduced by up to 7.5. The
	/// lowest total is 1.5 × 5 - 7.5 = 0, and the top tier can reach 5 × 4.8 = 24.
	/// </summary>
	public float CalcTrevComp(float num){
		float max1 = 2f;
		float min = 1.5f;
		float max2 = 3.5f;
		float max3 = 4f;
		float max4 = 4.8f;
		int random = Random.Range(1,600);
		if(random >= 580){ //1
			float fish1 = Random.Range(min, max4);
			float fish2 = Random.Range(min, max4);
			float fish3 = Random.Range(min, max4) - Random.Range(0f, 7.5f);
			float fish4 = Random.Range(min, max4);
			float fish5 = Random.Range(min, max4);
			if (num < fish1 + fish2 + fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		if(random >= 540 && random <= 579){//2
			float fish1 = Random.Range(min, max3);
			float fish2 = Random.Range(min, max3);
			float fish3 = Random.Range(min, max3) - Random.Range(0f, 7.5f);
			float fish4 = Random.Range(min, max4);
			float fish5 = Random.Range(min, max4);
			if (num < fish1 + fish2 + fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		if(random >= 460 && random <= 539){//3
			float fish1 = Random.Range(min, max3);
			float fish2 = Random.Range(min, max3);
			float fish3 = Random.Range(min, max2) - Random.Range(0f, 7.5f);
			float fish4 = Random.Range(min, max4);
			float fish5 = Random.Range(min, max2);
			if (num < fish1 + fish2 +fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		if(random <= 459 && random >= 201){//4
			float fish1 = Random.Range(min, max1);
			float fish2 = Random.Range(min, max1);
			float fish3 = Random.Range(min, max3) - Random.Range(0f, 7.5f);
			float fish4 = Random.Range(min, max2);
			float fish5 = Random.Range(min, max2);
			if (num < fish1 + fish2 +fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		if(random <= 200){//5
			float fish1 = Random.Range(min, max1);
			float fish2 = Random.Range(min, max1);
			float fish3 = Random.Range(min, max1) - Random.Range(0f, 7.5f);
			float fish4 = Random.Range(min, max2);
			float fish5 = Random.Range(min, max1);
			if (num < fish1 + fish2 +fish3 + fish4 + fish5){
				return fish1 + fish2 +fish3 + fish4 + fish5;
			}
			return num;
		}
		return num;
	}
	
		/// <summary>
		/// Same chart steps as DisplayBoar for the pelagic list, with two decimals.
		/// </summary>
		public void DisplayPelagicComp(){
		pelagicComp.Sort(delegate(PelagicComp s2, PelagicComp s1){ return s1.weight.CompareTo(s2.weight); });
		names[0].text = pelagicComp[0].name;
		names[1].text = pelagicComp[1].name;
		names[2].text = pelagicComp[2].name;
		names[3].text = pelagicComp[3].name;
		names[4].text = pelagicComp[4].name;
		names[5].text = pelagicComp[5].name;
		names[6].text = pelagicComp[6].name;
		names[7].text = pelagicComp[7].name;
		weights[0].text = pelagicComp[0].weight.ToString("F2") + "kg";
		weights[1].text = pelagicComp[1].weight.ToString("F2") + "kg";
		weights[2].text = pelagicComp[2].weight.ToString("F2") + "kg";
		weights[3].text = pelagicComp[3].weight.ToString("F2") + "kg";
		weights[4].text = pelagicComp[4].weight.ToString("F2") + "kg";
		weights[5].text = pelagicComp[5].weight.ToString("F2") + "kg";
		weights[6].text = pelagicComp[6].weight.ToString("F2") + "kg";
		weights[7].text = pelagicComp[7].weight.ToString("F2") + "kg";
		for (int i = 0; i <= 18; i++){
		if (pelagicComp[i].name == playerName){			
			playerPos = i; 
		}		
		}
	}
	
	/// <summary>
	/// Charges a fee of 250, sets a 24-minute clock and clears both pelagic slots before adding the
	/// nineteen entries.
	/// </summary>
	public void StartPelagicComp(){
		updater = true;
		coinTotals.ChangeTotal(-250f);
		playerPos = 18;
		
		exit = false;
		
		minutes = 24;
		
		buttons.compOn = true;
		pelagicCompOn = true;
		
		pWeight1 = 0;
		pWeight2 = 0;
		
		pelagicComp.Add(new PelagicComp (playerName, 0));
		pelagicComp.Add(new PelagicComp (computerNames[0], 0));
		pelagicComp.Add(new PelagicComp (computerNames[1], 0));
		pelagicComp.Add(new PelagicComp (computerNames[2], 0));
		pelagicComp.Add(new PelagicComp (computerNames[3], 0));
		pelagicComp.Add(new PelagicComp (computerNames[4], 0));
		pelagicComp.Add(new PelagicComp (computerNames[5], 0));
		pelagicComp.Add(new PelagicComp (computerNames[6], 0));
		pelagicComp.Add(new PelagicComp (computerNames[7], 0));
		pelagicComp.Add(new PelagicComp (computerNames[8], 0));
		pelagicComp.Add(new PelagicComp (computerNames[9], 0));
		pelagicComp.Add(new PelagicComp (computerNames[10], 0));
		pelagicComp.Add(new PelagicComp (computerNames[11], 0));
		pelagicComp.Add(new PelagicComp (computerNames[12], 0));
		pelagicComp.Add(new PelagicComp (computerNames[13], 0));
		pelagicComp.Add(new PelagicComp (computerNames[14], 0));
		pelagicComp.Add(new PelagicComp (computerNames[15], 0));
		pelagicComp.Add(new PelagicComp (computerNames[16], 0));
		pelagicComp.Add(new PelagicComp (computerNames[17], 0));
		buttons.Comp();
		DisplayPelagicComp();
		
		compsDesc.text = "Pelagic pro's\n Combined weight of 2x any Pelagic fish \n1st $2500, 2nd $1800, 3rd $1000";
		
	}
	
	/// <summary>
	/// Five tiers split as in CalcDeepComp, drawing two fish with no reduction, so every drawn
	/// total is at least 50.5 + 50.5 = 101. The top tier can reach 180.8 + 110 = 290.8. A computer
	/// entry starting at 0 therefore rises above 101 on its first roll.
	/// </summary>
	public float CalcPelagicComp(float num){
		float max1 = 65;
		float min = 50.5f;
		float max2 = 90.5f;
		float max3 = 110f;
		float max4 = 180.8f;
		
		int random = Random.Range(1,600);
		if(random >= 580){ //1
			float fish1 = Random.Range(min, max4);
			float fish2 = Random.Range(min, max3);
			if (num < fish1 + fish2){
				return fish1 + fish2;
			}
			return num;
		}
		if(random >= 540 && random <= 579){//2
			float fish1 = Random.Range(min, max3);
			float fish2 = Random.Range(min, max2);
			if (num < fish1 + fish2){
				return fish1 + fish2;
			}
			return num;
		}
		if(random >= 460 && random <= 539){//3
			float fish1 = Random.Range(min, max2);
			float fish2 = Random.Range(min, max2);
			if (num < fish1 + fish2){
				return fish1 + fish2;
			}
			return num;
		}
		if(random <= 459 && random >= 201){//4
			float fish1 = Random.Range(min, max2);
			float fish2 = Random.Range(min, max1);
			if (num < fish1 + fish2){
				return fish1 + fish2;
			}
			return num;
		}
		if(random <= 200){//5
			float fish1 = Random.Range(min, max1);
			float fish2 = Random.Range(min, max1);
			if (num < fish1 + fish2){
				return fish1 + fish2;
			}
			return num;
		}
		return num;
	}
	
}
