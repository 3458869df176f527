/*
 * Runs a twelve-mask shop. Each suitSelectN handler sets num and the one-hot suitSelct flags and
 * fills the info labels. suitPurchase then either buys the selected mask or re-equips it if it is
 * already owned. Buying checks and charges CoinTotal, rolls the mask's random stats into its float
 * array and records them in random, roll and statsSave. Before pushing a mask's stored values into
 * EquipStats, each equip calls LastPaidRemove, which subtracts the values of whichever mask
 * lastPaid flags. reRoll sells the selected mask, strips its bonuses if it is worn and falls back
 * to the simple mask; SaveMask and LoadMask persist all of this state in PlayerPrefs, and LoadMask
 * re-equips the saved mask through suitPurchase.
 */
using UnityEngine;


public class ShopMasks : MonoBehaviour {
	
	
	/// <summary>
	/// Component that every bonus is added to and subtracted from. Start overwrites any value set
	/// in the Inspector with the EquipStats found on the object named "UI Root".
	/// </summary>
	public EquipStats equipStats;
	/// <summary>
	/// Copy of the coin total, taken by GetCash just before each price check. It is not updated
	/// after a purchase, so it is only current right after a GetCash call.
	/// </summary>
	public float cash;
	/// <summary>
	/// Index of the selected mask, from 0 for the simple mask up to 11. It indexes countGuns,
	/// gunCost, guns, equipedSymbol and maskChange, so each of those arrays needs at least twelve
	/// entries or an equip or selection throws IndexOutOfRangeException.
	/// </summary>
	public int num;
	/// <summary>
	/// Suffix text for each random mod, read at the same index as ranStats1. Indices 0 to 2
	/// describe a flat stat gain and 3 to 5 a percentage. That same split decides which rolled
	/// value is used: below 3 takes the slot rolled in the larger 5–22 or 8–22 range, 3 and up
	/// takes the 2–10 slot.
	/// </summary>
	private string[] ranStats = new string[]{" Luck"," Power"," Stealth","%","%","%"};
	/// <summary>
	/// Prefix text for each random mod, indexed by a random entry. Both arrays must keep six
	/// entries, because Random.Range(0,6) with an int maximum returns 0 to 5.
	/// </summary>
	private string[] ranStats1 = new string[]{" Adds ", " Adds ", " Adds ", " Increase static breath hold by "," Increase chance of beter shot by "," Increase Air by "};

	
	/// <summary>
	/// Played on a successful buy. After a buy the equip block below also runs in the same
	/// suitPurchase call, so equio plays as well. sell plays in reRoll and click on each selection.
	/// </summary>
	public AudioSource purchase;
	public AudioSource sell;
	public AudioSource click;
	public AudioSource equio;
	
	public UILabel re;
	public UILabel pur;
	public UILabel nameMask;
	public UILabel flavour;
	public UILabel stats;

	
	/// <summary>
	/// Multiplier applied to gunCost to get the sale price; with 0.5, a 300 mask sells back for
	/// 150.
	/// </summary>
	public float reduceCoin;
	/// <summary>
	/// One marker per mask index. Every equip turns all markers off and then turns on only the one
	/// at num.
	/// </summary>
	public GameObject[] equipedSymbol;
	
	/// <summary>
	/// Rolled stat description for each mask index, built when the mask is bought. suitSelectN
	/// shows it while the mask is owned, and it is saved as a string. Indices 1 to 11 are written;
	/// index 0 is never built here.
	/// </summary>
	public string[] statsSave;

	
	/// <summary>
	/// Two pages of the shop list; SuitList1 and SuitList2 show one and hide the other.
	/// </summary>
	public GameObject suit1;
	public GameObject suit2;
	
	/// <summary>
	/// Holds the coin total that GetCash reads and that ChangeTotal debits on a buy and credits on
	/// a sale.
	/// </summary>
	public CoinTotal cointTotal;
	
	/// <summary>
	/// One-hot selection flags set by the suitSelectN handlers. suitPurchase runs the branch of
	/// every true entry in index order, so more than one true flag runs several buy or equip
	/// branches in a single call.
	/// </summary>
	public bool[] suitSelct;
	/// <summary>
	/// Integer 1/0 images of lastPaid, written and read by SaveMask and LoadMask, since PlayerPrefs
	/// stores no bool.
	/// </summary>
	public int[] okay = new int[12];
	/// <summary>
	/// Integer 1/0 images of suitEquiped, used for PlayerPrefs the same way.
	/// </summary>
	public int[] okay2 = new int[12];
	public int[] okay3 = new int[12];
	
	/// <summary>
	/// Ownership count per mask index. 0 means not owned, a buy raises it to 1 and reRoll sets it
	/// back to 0. Any nonzero value makes suitPurchase equip without charging.
	/// </summary>
	public int[] countGuns;
	
	/// <summary>
	/// Visible mask object per index; equipping hides all of them and shows the one at num.
	/// </summary>
	public GameObject[] maskChange;
	
	/// <summary>
	/// Selection sprites per index; the selected one is tinted green and the rest white.
	/// </summary>
	public UISprite[] guns;
	
	/// <summary>
	/// Price per mask index. A buy needs cash strictly greater than the price, so 200 coins cannot
	/// buy a mask costing 200.
	/// </summary>
	public float[] gunCost;
	
	//MARONE
	private float[] marone = new float[5];
	
	//CAMO
	private float[] camo = new float[5];
	//SHELLFISH
	private float[] ocean = new float[5];
	
	//REEF
	private float[] reef = new float[5];
	//OCEAN
	private float[] ocean2 = new float[5];
	
	//WEED AND STRAP
	private float[] weed2 = new float[5];
	//REEF 2
	private float[] reef2 = new float[6];
	
	//BLACK
	private float[] black = new float[7];
	
	//ROCK
	private float[] rock = new float[8];
	
	//ROCK 2
	private float[] rock1 = new float[8];
	
	//ROCK 3
	private float[] rock2 = new float[6];
	
	
	
	/// <summary>
	/// For each random slot, the index in that mask's value array that holds the chosen mod amount;
	/// it is used only to build the statsSave text. Example: random[1] = 1 is below 3, so roll[1] =
	/// 3 and the text shows marone[3]. The value arrays hold air at [0], aim at [1] and the
	/// mask-specific stat at [2], with the first mod at [3]/[4]. Black and rock put their second
	/// mod at [5]/[6], and rock also keeps its air-gain amount at [7]. Rock1 puts its three mods at
	/// [2]/[3], [4]/[5] and [6]/[7].
	/// </summary>
	private int[] roll = new int[18];
	
	/// <summary>
	/// Chosen mod index, 0 to 5, for each slot. Slots 1 to 11 hold the first mod of the mask with
	/// the same index. Slots 12 and 13 hold the second mods of masks 8 and 9, and slots 14 and 15
	/// the second and third mods of mask 10. Entries 0, 16 and 17 are only saved and loaded.
	/// </summary>
	private int[] random = new int[18];
	
	//Save stuff
	
	public bool[] lastPaid = new bool[12];
	/// <summary>
	/// Marks the worn mask. Every equip clears all twelve entries and sets one, and lastPaid is set
	/// to the same index in the same step, so reRoll and LoadMask can read which mask's bonuses are
	/// applied.
	/// </summary>
	public bool[] suitEquiped = new bool[12];
	
	// Use this for initialization
	void Start () {
		// GameObject.Find looks up scene objects by name, and GetComponent on a missing object
		// throws NullReferenceException. Objects named "Click", "CoinT" and "UI Root" carrying
		// these components must therefore exist when Start runs.
		click = GameObject.Find("Click").GetComponent<AudioSource>();
	
		cointTotal = GameObject.Find("CoinT").GetComponent<CoinTotal>();
		
		equipStats = GameObject.Find("UI Root").GetComponent<EquipStats>();
		
		// The labels open on the simple mask, matching num's default of 0.
		nameMask.text = "Simple Mask";
		flavour.text = "This is your stock standard mask.";
		stats.text = "- This suit has no mods";
		re.text = "Can't sell mask";
		pur.text = "Equip mask";
	}
	/// <summary>
	/// Refreshes cash from CoinTotal; each buy branch calls this immediately before comparing
	/// against gunCost.
	/// </summary>
	public void GetCash(){
        cash = cointTotal.coinTot;
    }
	
	/// <summary>
	/// Shows the first list page and hides the second.
	/// </summary>
	public void SuitList1(){
		click.Play();
		suit1.SetActive(true);	
		suit2.SetActive(false);
	}
	
	public void SuitList2(){
		click.Play();
		suit1.SetActive(false);
		suit2.SetActive(true);
	}
	
	/// <summary>
	/// Undoes the bonuses of each mask flagged in lastPaid. It calls the same EquipStats methods
	/// the equip step used, with the stored values negated or the argument signs flipped, then
	/// clears that flag. The subtraction reads the arrays as they are now, so a mask's stored
	/// values must not change between its equip and this removal.
	/// </summary>
	public void LastPaidRemove(){
		//SIMPLE
		if(lastPaid[0] == true){
			// The simple mask adds no bonuses, so only its flag is cleared.
			lastPaid[0] = false;
		}
		//MARONE
		if(lastPaid[1] == true){
			// Each block subtracts air, aim and the mask-specific stat in the same amounts the
			// equip step added.
			equipStats.addAirFlat(-marone[0]);
			equipStats.addAim(-marone[1]);
			equipStats.SellIncrease(-marone[2]);
			//random[1] 3,4,5 is stat roll
			if(random[1] >= 3){
			// Uses the same test as the equip step: a mod index of 3 or more subtracts the [4]
			// value, otherwise the [3] value. Both sides then cancel for the same random entry.
			equipStats.RandomMask1(random[1],-marone[4]);
			}else{
			equipStats.RandomMask1(random[1],-marone[3]);
			}

			lastPaid[1] = false;
		}
		//CAMO
		if(lastPaid[2] == true){
			equipStats.addAirFlat(-camo[0]);
			equipStats.addAim(-camo[1]);
			equipStats.regenBreathFaster(-camo[2]);
			if(random[2] >= 3){
			equipStats.RandomMask2(random[2],-camo[4]);
			}else{
			equipStats.RandomMask2(random[2],-camo[3]);
			}
			lastPaid[2] = false;
		}
		//SHELLFISH
		if(lastPaid[3] == true){
			equipStats.addAirFlat(-ocean[0]);
			equipStats.addAim(-ocean[1]);
			equipStats.regainAirShellFish(-ocean[2]);
			if(random[3] >= 3){
			equipStats.RandomMask3(random[3],-ocean[4]);
			}else{
			equipStats.RandomMask3(random[3],-ocean[3]);
			}
			lastPaid[3] = false;
		}
		//REEF
		if(lastPaid[4] == true){
			equipStats.addAirFlat(-reef[0]);
			equipStats.addAim(-reef[1]);
			equipStats.regainAirFishShot(-reef[2]);
			if(random[4] >= 3){
			equipStats.RandomMask4(random[4],-reef[4]);
			}else{
			equipStats.RandomMask4(random[4],-reef[3]);
			}
			lastPaid[4] = false;
		}
		//OCEAN
		if(lastPaid[5] == true){
			equipStats.addAirFlat(-ocean2[0]);
			equipStats.addAim(-ocean2[1]);
			equipStats.allFishSoldTwo(-ocean2[2]);
			if(random[5] >= 3){
			equipStats.RandomMask5(random[5],-ocean2[4]);
			}else{
			equipStats.RandomMask5(random[5],-ocean2[3]);
			}
			lastPaid[5] = false;
		}
		//WEED AND STRAP
		if(lastPaid[6] == true){
			equipStats.addAirFlat(-weed2[0]);
			equipStats.addAim(-weed2[1]);
			equipStats.tenPercentLessAirSwimming(-weed2[2]);
			if(random[6] >= 3){
			equipStats.RandomMask6(random[6],-weed2[4]);
			}else{
			equipStats.RandomMask6(random[6],-weed2[3]);
			}
			lastPaid[6] = false;
		}
		//REEF 2
		if(lastPaid[7] == true){
			equipStats.addAirFlat(-reef2[0]);
			equipStats.addAim(-reef2[1]);
			equipStats.SeaweedStealth(-reef2[2]);
			// ledgeGrabAir gets reef2[5] positive here because the equip step passes it negated,
			// so the two calls cancel.
			equipStats.ledgeGrabAir(reef2[5]);
			if(random[7] >= 3){
			equipStats.RandomMask7(random[7],-reef2[4]);
			}else{
			equipStats.RandomMask7(random[7],-reef2[3]);
			}
			lastPaid[7] = false;
		}
		//BLACK 1 and BLACK Mod 2
		if(lastPaid[8] == true){
			equipStats.addAirFlat(-black[0]);
			equipStats.addAim(-black[1]);
			equipStats.increaseStealthOpen(-black[2]);
			if(random[8] >= 3){
			equipStats.RandomMask8(random[8],-black[4]);
			}else{
			equipStats.RandomMask8(random[8],-black[3]);
			}
			
			//random[12]
			if(random[12] >= 3){
			equipStats.RandomMask12(random[12],-black[6]);
			}else{
			equipStats.RandomMask12(random[12],-black[5]);
			}
			
			lastPaid[8] = false;
		}
		//ROCK and ROCK LUCK MOD 1
		if(lastPaid[9] == true){
			equipStats.addAirFlat(-rock[0]);
			equipStats.addAim(-rock[1]);
			// The flag is cleared before the call, and the signs of rock[7] and rock[2] are
			// swapped relative to the equip step, which passes (rock[7], -rock[2]).
			equipStats.xFeetMask1 = false;
			equipStats.gainAirEveryXFeet(-rock[7],rock[2]);
			if(random[9] >= 3){
			equipStats.RandomMask9(random[9],-rock[4]);
			}else{
			equipStats.RandomMask9(random[9],-rock[3]);
			}
			
			//random[13]
			if(random[13] >= 3){
			equipStats.RandomMask13(random[13],-rock[6]);
			}else{
			equipStats.RandomMask13(random[13],-rock[5]);
			}
			
			lastPaid[9] = false;
		}
		//ROCK 1 and Mod 2 and 3
		if(lastPaid[10] == true){
			// Mask 10 has no mask-specific stat, so after air and aim it removes three mods:
			// [2]/[3] by random[10], [4]/[5] by random[14] and [6]/[7] by random[15].
			equipStats.addAirFlat(-rock1[0]);
			equipStats.addAim(-rock1[1]);
			if(random[10] >= 3){
			equipStats.RandomMask10(random[10],-rock1[3]);
			}else{
			equipStats.RandomMask10(random[10],-rock1[2]);
			}

			//random[14]
			if(random[14] >= 3){
			equipStats.RandomMask14(random[14],-rock1[5]);
			}else{
			equipStats.RandomMask14(random[14],-rock1[4]);
			}
			
			//random[15]
			if(random[15] >= 3){
			equipStats.RandomMask15(random[15],-rock1[7]);
			}else{
			equipStats.RandomMask15(random[15],-rock1[6]);
			}

			lastPaid[10] = false;
		}
		
		//ROCK 2
		if(lastPaid[11] == true){
			equipStats.addAirFlat(-rock2[0]);
		
			equipStats.xFeetMask2 = false;
			equipStats.xFeetMask1 = false;
			// Reverses the equip call gainAimEveryXFeet(1, -rock2[1]). Both xFeet flags are
			// cleared first, as the equip step sets both.
			equipStats.gainAimEveryXFeet(-1,rock2[1]);
			equipStats.gainAirEveryXFeet(-rock2[5],rock2[2]);
			//random[11]
			if(random[11] >= 3){
			equipStats.RandomMask11(random[11],-rock2[4]);
			}else{
			equipStats.RandomMask11(random[11],-rock2[3]);
			}
			lastPaid[11] = false;
		}
		
	}
	
	/// <summary>
	/// Buys or equips every mask whose suitSelct flag is set. A buy runs when countGuns is 0 and
	/// cash exceeds the price: it charges, rolls the stats, removes the previous mask's bonuses,
	/// applies the new ones, builds statsSave and raises countGuns to 1. The owned block then runs
	/// in the same call, so it removes the bonuses just added through LastPaidRemove and adds them
	/// again, leaving one application. Too little cash skips both blocks with no change.
	/// </summary>
	public void suitPurchase(){
		//Simple mask
		if(suitSelct[0] == true){
			// The simple mask costs nothing and adds nothing. Equipping it only moves the markers,
			// removes the previous mask's bonuses and flags index 0.
			foreach (GameObject equip in equipedSymbol) {
				equip.SetActive(false);
			}
			equipedSymbol[num].SetActive(true);
			
			foreach (GameObject maskChanges in maskChange) {
				maskChanges.SetActive(false);		
			}
			maskChange[num].SetActive(true);
			
			LastPaidRemove();
			lastPaid[0] = true;
			
			for(int i = 0; i < suitEquiped.Length; i++){
				suitEquiped[i] = false;
			}	
			suitEquiped[0] = true;
		}
		
		//marone
		if(suitSelct[1] == true){
			// Only an unowned mask is bought; an owned one falls through to the equip block below.
			if(countGuns[num] == 0){
				GetCash();
				
				// Strict comparison: with cash 150 and price 150 nothing is bought or equipped.
				if(cash > gunCost[num]){
					purchase.Play();
				
					foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
					}
					equipedSymbol[num].SetActive(true);
					
					// The price is passed as a negative change to debit the coins.
					cointTotal.ChangeTotal(-gunCost[num]);
					
					foreach (GameObject maskChanges in maskChange) {
						maskChanges.SetActive(false);		
					}
					maskChange[num].SetActive(true);
	
					pur.text = "Purchased!";
					
					// Random.Range with float arguments includes both ends, so the air bonus lies
					// anywhere from 8 to 18. The preview text in suitSelect2 states the same range
					// and must be edited together with it.
					marone[0] = Random.Range(8.0f,18.0f);
					marone[1] = Random.Range(1f,5f);
					marone[2] = Random.Range(5f,50f);
					
					//getting the luck mod 5-22%
					marone[3] = Random.Range(5f,22f);
					marone[4] = Random.Range(2f,10f);
					// The integer form excludes the maximum, so the mod index is 0 to 5, one per
					// entry of ranStats and ranStats1.
					random[1] = Random.Range(0,6);
					// Runs after the new values are rolled and before they are added, so the
					// previous mask's bonuses come off first.
					LastPaidRemove();
					lastPaid[1] = true;	
					
					
					for(int i = 0; i < suitEquiped.Length; i++){
						suitEquiped[i] = false;
					}	
					suitEquiped[1] = true;
					
					
					equipStats.addAirFlat(marone[0]);
					equipStats.addAim(marone[1]);

					equipStats.SellIncrease(marone[2]);
				
					
					
					// roll records which slot was applied for the text below. Indices 3–5 are
					// percentage mods and take the 2–10 value at [4]; indices 0–2 take the 5–22
					// value at [3].
					if(random[1] >= 3){
						roll[1] = 4;
						equipStats.RandomMask1(random[1],marone[4]);
					}else{
						roll[1] = 3;
						equipStats.RandomMask1(random[1],marone[3]);
					}
					// N0 rounds to a whole number for display only, while EquipStats received the
					// unrounded value. Example: marone[0] = 12.6 shows "Adds 13 Air", and
					// random[1] = 1 with marone[3] = 9.4 adds a line from ranStats1[1], "9" and
					// ranStats[1].
					statsSave[1] = "* Adds "+marone[0].ToString("N0")+" Air\n* Adds "+marone[1].ToString("N0")+" Aim\n* Increase fish sale price "+marone[2].ToString("N0")+"%\n*"+ranStats1[random[1]]+marone[roll[1]].ToString("N0")+""+ranStats[random[1]];
					stats.text = statsSave[1];

					
				
					// Now nonzero, so the equip block directly below also runs in this call.
					countGuns[num] = countGuns[num] + 1;
				}
			}
			// Reached both for an owned mask and right after a buy. It plays equio, moves the
			// markers, swaps bonuses through LastPaidRemove and applies the stored values again.
			if(countGuns[num] > 0){
				equio.Play();
				foreach (GameObject equip in equipedSymbol) {
					equip.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);
				foreach (GameObject maskChanges in maskChange) {
					maskChanges.SetActive(false);		
				}
				maskChange[num].SetActive(true);
				
				// The flag must be set after LastPaidRemove, which clears flags, so that the next
				// equip removes this mask's bonuses.
				LastPaidRemove();
				lastPaid[1] = true;	
				
				for(int i = 0; i < suitEquiped.Length; i++){
					suitEquiped[i] = false;
				}	
				suitEquiped[1] = true;
				
				equipStats.addAirFlat(marone[0]);
				equipStats.addAim(marone[1]);
				equipStats.SellIncrease(marone[2]);
				
				if(random[1] >= 3){
					equipStats.RandomMask1(random[1],marone[4]);
				}else{
					equipStats.RandomMask1(random[1],marone[3]);
				}
	
			}
			
			
		}
		
		//camo
		if(suitSelct[2] == true){
			if(countGuns[num] == 0){
				GetCash();
				if(cash > gunCost[num]){
					purchase.Play();
				
					foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
					}
					equipedSymbol[num].SetActive(true);
				
					cointTotal.ChangeTotal(-gunCost[num]);
					
					foreach (GameObject maskChanges in maskChange) {
						maskChanges.SetActive(false);		
					}
					maskChange[num].SetActive(true);
				
					pur.text = "Purchased!";
					
					camo[0] = Random.Range(8.0f,22.0f);
					camo[1] = Random.Range(1f,5f);
					camo[2] = Random.Range(50f,100f);
					
					//getting the luck mod 5-22%
					camo[3] = Random.Range(5f,22f);
					camo[4] = Random.Range(2f,10f);
					
					random[2] = Random.Range(0,6);
					
					LastPaidRemove();	
					lastPaid[2] = true;
					
					for(int i = 0; i < suitEquiped.Length; i++){
						suitEquiped[i] = false;
					}	
					suitEquiped[2] = true;
					
					
					equipStats.addAirFlat(camo[0]);
					equipStats.addAim(camo[1]);
					equipStats.regenBreathFaster(camo[2]);

					if(random[2] >= 3){
						roll[2] = 4;
						equipStats.RandomMask2(random[2],camo[4]);
					}else{
						roll[2] = 3;
						equipStats.RandomMask2(random[2],camo[3]);
					}
					statsSave[2] = "* Adds "+camo[0].ToString("N0")+" Air\n* Adds "+camo[1].ToString("N0")+" Aim\n* Regain breath "+camo[2].ToString("N0")+"% faster\n*"+ranStats1[random[2]]+camo[roll[2]].ToString("N0")+""+ranStats[random[2]];
					stats.text = statsSave[2];

					countGuns[num] = countGuns[num] + 1;
				}
			}
			
			if(countGuns[num] > 0){
				equio.Play();
				foreach (GameObject equip in equipedSymbol) {
					equip.SetActive(false);
				}
				foreach (GameObject maskChanges in maskChange) {
					maskChanges.SetActive(false);
				}
				
				equipedSymbol[num].SetActive(true);
				maskChange[num].SetActive(true);
				
				LastPaidRemove();	
				lastPaid[2] = true;
		
				for(int i = 0; i < suitEquiped.Length; i++){
					suitEquiped[i] = false;
				}	
				suitEquiped[2] = true;
				
				
				equipStats.addAirFlat(camo[0]);
				equipStats.addAim(camo[1]);
				equipStats.regenBreathFaster(camo[2]);
				if(random[2] >= 3){
					equipStats.RandomMask2(random[2],camo[4]);
				}else{
					equipStats.RandomMask2(random[2],camo[3]);
				}
			}
			
		}
		
		//shellfish1
		if(suitSelct[3] == true){
			if(countGuns[num] == 0){
				GetCash();
				if(cash > gunCost[num]){
					purchase.Play();
				
					foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
					}
					equipedSymbol[num].SetActive(true);
				
					cointTotal.ChangeTotal(-gunCost[num]);	
					
					foreach (GameObject maskChanges in maskChange) {
						maskChanges.SetActive(false);		
					}
					maskChange[num].SetActive(true);
				
					pur.text = "Purchased!";
					
					ocean[0] = Random.Range(8.0f,22.0f);
					ocean[1] = Random.Range(1f,5f);
					// This value is fractional (0.5 to 2.5), which is why the text below formats
					// it with N1 instead of N0.
					ocean[2] = Random.Range(0.5f,2.5f);
					
					//getting the luck mod 5-22%
					ocean[3] = Random.Range(5f,22f);
					ocean[4] = Random.Range(2f,10f);
					random[3] = Random.Range(0,6);
					LastPaidRemove();
					lastPaid[3] = true;
					
					
					for(int i = 0; i < suitEquiped.Length; i++){
						suitEquiped[i] = false;
					}	
					suitEquiped[3] = true;
					
					equipStats.addAirFlat(ocean[0]);
					equipStats.addAim(ocean[1]);
					equipStats.regainAirShellFish(ocean[2]);
					
					if(random[3] >= 3){
						roll[3] = 4;
						equipStats.RandomMask3(random[3],ocean[4]);
					}else{
						roll[3] = 3;
						equipStats.RandomMask3(random[3],ocean[3]);
					}
					statsSave[3] = "* Adds "+ocean[0].ToString("N0")+" Air\n* Adds "+ocean[1].ToString("N0")+" Aim\n* Regain "+ocean[2].ToString("N1")+" Air apon picking up shellfish\n*"+ranStats1[random[3]]+ocean[roll[3]].ToString("N0")+""+ranStats[random[3]];
					stats.text = statsSave[3];

					countGuns[num] = countGuns[num] + 1;
				}
			}
			
			if(countGuns[num] > 0){
				equio.Play();
				foreach (GameObject equip in equipedSymbol) {
					equip.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);
				foreach (GameObject maskChanges in maskChange) {
					maskChanges.SetActive(false);		
				}
				maskChange[num].SetActive(true);	
				
				LastPaidRemove();
				lastPaid[3] = true;
		
				for(int i = 0; i < suitEquiped.Length; i++){
					suitEquiped[i] = false;
				}	
				suitEquiped[3] = true;
				
				equipStats.addAirFlat(ocean[0]);
				equipStats.addAim(ocean[1]);
				equipStats.regainAirShellFish(ocean[2]);
				
				if(random[3] >= 3){
					equipStats.RandomMask3(random[3],ocean[4]);
				}else{
					equipStats.RandomMask3(random[3],ocean[3]);
				}
			}
			
			
		}
		
		
		//reef 1
		if(suitSelct[4] == true){
			if(countGuns[num] == 0){
				GetCash();
				if(cash > gunCost[num]){
					purchase.Play();
					foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
					}
					equipedSymbol[num].SetActive(true);
		
					cointTotal.ChangeTotal(-gunCost[num]);	
					
					foreach (GameObject maskChanges in maskChange) {
						maskChanges.SetActive(false);		
					}
					maskChange[num].SetActive(true);
				
					pur.text = "Purchased!";
					
					reef[0] = Random.Range(8.0f,22.0f);
					reef[1] = Random.Range(3f,7f);
					reef[2] = Random.Range(5f,15f);
					
					//getting the luck mod 5-22%
					reef[3] = Random.Range(5f,22f);
					reef[4] = Random.Range(2f,10f);
					random[4] = Random.Range(0,6);
					LastPaidRemove();
					lastPaid[4] = true;
					for(int i = 0; i < suitEquiped.Length; i++){
						suitEquiped[i] = false;
					}	
					suitEquiped[4] = true;
					
					
					equipStats.addAirFlat(reef[0]);
					equipStats.addAim(reef[1]);
					equipStats.regainAirFishShot(reef[2]);
					if(random[4] >= 3){
						roll[4] = 4;
						equipStats.RandomMask4(random[4],reef[4]);
					}else{
						roll[4] = 3;
						equipStats.RandomMask4(random[4],reef[3]);
					}
					statsSave[4] = "* Adds "+reef[0].ToString("N0")+" Air\n* Adds "+reef[1].ToString("N0")+" Aim\n* Regain "+reef[2].ToString("N0")+" Air when fish shot\n*"+ranStats1[random[4]]+reef[roll[4]].ToString("N0")+""+ranStats[random[4]];
					stats.text = statsSave[4];

					countGuns[num] = countGuns[num] + 1;
				}
			}
			
			if(countGuns[num] > 0){
				equio.Play();
				foreach (GameObject equip in equipedSymbol) {
					equip.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);

				foreach (GameObject maskChanges in maskChange) {
					maskChanges.SetActive(false);		
				}
				maskChange[num].SetActive(true);	
				
				LastPaidRemove();
				lastPaid[4] = true;
		
				for(int i = 0; i < suitEquiped.Length; i++){
					suitEquiped[i] = false;
				}	
				suitEquiped[4] = true;
				
				equipStats.addAirFlat(reef[0]);
				equipStats.addAim(reef[1]);
				equipStats.regainAirFishShot(reef[2]);
				
				if(random[4] >= 3){
					equipStats.RandomMask4(random[4],reef[4]);
				}else{
					equipStats.RandomMask4(random[4],reef[3]);
				}
			
			
			}
			
		}
		
		//ocean 2
		if(suitSelct[5] == true){
			if(countGuns[num] == 0){
				GetCash();
				if(cash > gunCost[num]){
					purchase.Play();
					foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
					}
					equipedSymbol[num].SetActive(true);
		
					cointTotal.ChangeTotal(-gunCost[num]);	
					
					foreach (GameObject maskChanges in maskChange) {
						maskChanges.SetActive(false);		
					}
					maskChange[num].SetActive(true);
				
					pur.text = "Purchased!";
					
					ocean2[0] = Random.Range(8.0f,22.0f);
					ocean2[1] = Random.Range(3f,7f);
					// Fixed at 2 rather than rolled, matching the fixed minimum sale price in the
					// text.
					ocean2[2] = 2f;
					
					//getting the luck mod 5-22%
					ocean2[3] = Random.Range(5f,22f);
					ocean2[4] = Random.Range(2f,10f);
					random[5] = Random.Range(0,6);
					LastPaidRemove();
					lastPaid[5] = true;
					for(int i = 0; i < suitEquiped.Length; i++){
						suitEquiped[i] = false;
					}	
					suitEquiped[5] = true;
					
					
					equipStats.addAirFlat(ocean2[0]);
					equipStats.addAim(ocean2[1]);
					equipStats.allFishSoldTwo(ocean2[2]);
					if(random[5] >= 3){
						roll[5] = 4;
						equipStats.RandomMask5(random[5],ocean2[4]);
					}else{
						roll[5] = 3;
						equipStats.RandomMask5(random[5],ocean2[3]);
					}
					statsSave[5] = "* Adds "+ocean2[0].ToString("N0")+" Air\n* Adds "+ocean2[1].ToString("N0")+" Aim\n* All fish are sold for minimum $2\n*"+ranStats1[random[5]]+ocean2[roll[5]].ToString("N0")+""+ranStats[random[5]];
					stats.text = statsSave[5];

					countGuns[num] = countGuns[num] + 1;
				}
			}
			
			if(countGuns[num] > 0){
				equio.Play();
				foreach (GameObject equip in equipedSymbol) {
					equip.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);	
				foreach (GameObject maskChanges in maskChange) {
					maskChanges.SetActive(false);		
				}
				maskChange[num].SetActive(true);	
				
				LastPaidRemove();
				lastPaid[5] = true;
		
				for(int i = 0; i < suitEquiped.Length; i++){
					suitEquiped[i] = false;
				}	
				suitEquiped[5] = true;
				

				equipStats.addAirFlat(ocean2[0]);
				equipStats.addAim(ocean2[1]);
				equipStats.allFishSoldTwo(ocean2[2]);
				if(random[5] >= 3){
					equipStats.RandomMask5(random[5],ocean2[4]);
				}else{
					equipStats.RandomMask5(random[5],ocean2[3]);
				}
	
			}
			
		}
		
		//Straps 0.5 and Weed 2
		if(suitSelct[6] == true){
			if(countGuns[num] == 0){
				GetCash();
				if(cash > gunCost[num]){
					purchase.Play();
				
					foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
					}
					equipedSymbol[num].SetActive(true);
				
					cointTotal.ChangeTotal(-gunCost[num]);
					
					foreach (GameObject maskChanges in maskChange) {
						maskChanges.SetActive(false);		
					}
					maskChange[num].SetActive(true);
				
					pur.text = "Purchased!";
					
					weed2[0] = Random.Range(8.0f,22.0f);
					weed2[1] = Random.Range(3f,7f);
					weed2[2] = Random.Range(7f,16f);
					
					//getting the luck mod 5-22%
					weed2[3] = Random.Range(5f,22f);
					weed2[4] = Random.Range(2f,10f);
					random[6] = Random.Range(0,6);
						
					LastPaidRemove();
					lastPaid[6] = true;
					for(int i = 0; i < suitEquiped.Length; i++){
						suitEquiped[i] = false;
					}	
					suitEquiped[6] = true;
					
					
					equipStats.addAirFlat(weed2[0]);
					equipStats.addAim(weed2[1]);
					equipStats.tenPercentLessAirSwimming(weed2[2]);
					if(random[6] >= 3){
						roll[6] = 4;
						equipStats.RandomMask6(random[6],weed2[4]);
					}else{
						roll[6] = 3;
						equipStats.RandomMask6(random[6],weed2[3]);
					}
					statsSave[6] = "* Adds "+weed2[0].ToString("N0")+" Air\n* Adds "+weed2[1].ToString("N0")+" Aim\n* Lose "+weed2[2].ToString("N0")+"% less Air while swimming\n*"+ranStats1[random[6]]+weed2[roll[6]].ToString("N0")+""+ranStats[random[6]];
					stats.text = statsSave[6];

					countGuns[num] = countGuns[num] + 1;
				}
			}
			
			if(countGuns[num] > 0){
				equio.Play();
				foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);	
				foreach (GameObject maskChanges in maskChange) {
					maskChanges.SetActive(false);		
				}
				maskChange[num].SetActive(true);	

				
				LastPaidRemove();
				lastPaid[6] = true;
		
				for(int i = 0; i < suitEquiped.Length; i++){
					suitEquiped[i] = false;
				}	
				suitEquiped[6] = true;
				equipStats.addAirFlat(weed2[0]);
				equipStats.addAim(weed2[1]);
				equipStats.tenPercentLessAirSwimming(weed2[2]);
				if(random[6] >= 3){
					equipStats.RandomMask6(random[6],weed2[4]);
				}else{
					equipStats.RandomMask6(random[6],weed2[3]);
				}
				
	
			}
			
		}
		
		
		
		//reef2
		if(suitSelct[7] == true){
			if(countGuns[num] == 0){
				GetCash();
				if(cash > gunCost[num]){
					purchase.Play();
				
					foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
					}
					equipedSymbol[num].SetActive(true);
				
					cointTotal.ChangeTotal(-gunCost[num]);
					foreach (GameObject maskChanges in maskChange) {
						maskChanges.SetActive(false);		
					}
					maskChange[num].SetActive(true);
				
					pur.text = "Purchased!";
					
					reef2[0] = Random.Range(8.0f,18.0f);
					reef2[1] = Random.Range(3f,9f);
					// The seaweed stealth value and the ledge-grab amount at [5] are fixed. The
					// text below writes 25 and 0.5 as literals, so changing these values needs the
					// text changed too.
					reef2[2] = 25;
					
					//getting the luck mod 5-22%
					reef2[3] = Random.Range(5f,22f);
					reef2[4] = Random.Range(2f,10f);
					reef2[5] = 0.5f;
					random[7] = Random.Range(0,6);
					
					LastPaidRemove();
					lastPaid[7] = true;
					for(int i = 0; i < suitEquiped.Length; i++){
						suitEquiped[i] = false;
					}	
					suitEquiped[7] = true;
					
					
					equipStats.addAirFlat(reef2[0]);
					equipStats.addAim(reef2[1]);
					equipStats.SeaweedStealth(reef2[2]);
					// The ledge-grab amount is applied negated here and added back positive in
					// LastPaidRemove and reRoll.
					equipStats.ledgeGrabAir(-reef2[5]);
					if(random[7] >= 3){
						roll[7] = 4;
						equipStats.RandomMask7(random[7],reef2[4]);
					}else{
						roll[7] = 3;
						equipStats.RandomMask7(random[7],reef2[3]);
					}
					statsSave[7] = "* Adds "+reef2[0].ToString("N0")+" Air\n* Adds "+reef2[1].ToString("N0")+" Aim\n* Increase Stealth 25% in seaweed\n* Lose 0.5 Air while Ledge Grabbing\n "+ranStats1[random[7]]+reef2[roll[7]].ToString("N0")+""+ranStats[random[7]];
					stats.text = statsSave[7];
					countGuns[num] = countGuns[num] + 1;
				}
			}
			
			if(countGuns[num] > 0){
				equio.Play();
				foreach (GameObject equip in equipedSymbol) {
					equip.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);		
				foreach (GameObject maskChanges in maskChange) {
					maskChanges.SetActive(false);		
				}
				maskChange[num].SetActive(true);
				
				LastPaidRemove();
				lastPaid[7] = true;
		
				for(int i = 0; i < suitEquiped.Length; i++){
					suitEquiped[i] = false;
				}	
				suitEquiped[7] = true;
				
				equipStats.addAirFlat(reef2[0]);
				equipStats.addAim(reef2[1]);
				equipStats.SeaweedStealth(reef2[2]);
				equipStats.ledgeGrabAir(-reef2[5]);
				if(random[7] >= 3){
					equipStats.RandomMask7(random[7],reef2[4]);
				}else{
					equipStats.RandomMask7(random[7],reef2[3]);
				}
			}
			
		}
		
		//black1
		if(suitSelct[8] == true){
			if(countGuns[num] == 0){
				GetCash();
				if(cash > gunCost[num]){
					purchase.Play();
					foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
					}
					equipedSymbol[num].SetActive(true);
				
					cointTotal.ChangeTotal(-gunCost[num]);
					foreach (GameObject maskChanges in maskChange) {
						maskChanges.SetActive(false);		
					}
					maskChange[num].SetActive(true);
				
					pur.text = "Purchased!";
					
					black[0] = Random.Range(8.0f,22.0f);
					black[1] = Random.Range(3f,9f);
					// Fixed at 8, matching the literal in the text below.
					black[2] = 8;
					
					//black mod 1
					black[3] = Random.Range(8f,22f);
					black[4] = Random.Range(2f,10f);
					
					//black mod 2
					black[5] = Random.Range(8f,22f);
					black[6] = Random.Range(2f,10f);
					
					random[8] = Random.Range(0,6);
					
					//random[12]
					random[12] = Random.Range(0,6);
					
					// Redraws the second mod at most three times while it equals the first. A
					// match can still remain, and then both mods use the same ranStats index with
					// separate values from [3]/[4] and [5]/[6].
					if(random[12] == random[8]){
						random[12] = Random.Range(0,6);
					}
					if(random[12] == random[8]){
						random[12] = Random.Range(0,6);
					}
					if(random[12] == random[8]){
						random[12] = Random.Range(0,6);
					}
					
					
					LastPaidRemove();
					lastPaid[8] = true;
					for(int i = 0; i < suitEquiped.Length; i++){
						suitEquiped[i] = false;
					}	
					suitEquiped[8] = true;
					
					equipStats.addAirFlat(black[0]);
					equipStats.addAim(black[1]);
					equipStats.increaseStealthOpen(black[2]);
					
					// The first mod uses slots [3]/[4] and the second uses [5]/[6], so the two
					// mods apply different rolled values even when their indices match.
					if(random[8] >= 3){
						roll[8] = 4;
						equipStats.RandomMask8(random[8],black[4]);
					}else{
						roll[8] = 3;
						equipStats.RandomMask8(random[8],black[3]);
					}
					
					//random[12]
					if(random[12] >= 3){
						// roll uses 5/6 here instead of 3/4 because the second mod's values sit in
						// [5] and [6].
						roll[12] = 6;
						equipStats.RandomMask12(random[12],black[6]);
					}else{
						roll[12] = 5;
						equipStats.RandomMask12(random[12],black[5]);
					}
					
					statsSave[8] = "* Adds "+black[0].ToString("N0")+" Air\n* Adds "+black[1].ToString("N0")+" Aim\n* Increase Stealth 8% in open waters\n* "+ranStats1[random[8]]+black[roll[8]].ToString("N0")+""+ranStats[random[8]]+"\n* "+ranStats1[random[12]]+black[roll[12]].ToString("N0")+""+ranStats[random[12]];
					stats.text = statsSave[8];

					countGuns[num] = countGuns[num] + 1;
				}
			}
			
			if(countGuns[num] > 0){
				equio.Play();
				foreach (GameObject equip in equipedSymbol) {
					equip.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);
				foreach (GameObject maskChanges in maskChange) {
					maskChanges.SetActive(false);		
				}
				maskChange[num].SetActive(true);
	
				
				LastPaidRemove();
				lastPaid[8] = true;
		
				for(int i = 0; i < suitEquiped.Length; i++){
					suitEquiped[i] = false;
				}	
				suitEquiped[8] = true;
				
				equipStats.addAirFlat(black[0]);
				equipStats.addAim(black[1]);
				equipStats.increaseStealthOpen(black[2]);
				
				if(random[8] >= 3){
					equipStats.RandomMask8(random[8],black[4]);
				}else{
					equipStats.RandomMask8(random[8],black[3]);
				}
				
				//random[12]
				if(random[12] >= 3){
					equipStats.RandomMask12(random[12],black[6]);
				}else{
					equipStats.RandomMask12(random[12],black[5]);
				}
	
			}
			
			
		}
		
		//rock 1
		if(suitSelct[9] == true){
			if(countGuns[num] == 0){
				GetCash();
				if(cash > gunCost[num]){
					purchase.Play();
				
					foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
					}
					equipedSymbol[num].SetActive(true);
				
					cointTotal.ChangeTotal(-gunCost[num]);
					foreach (GameObject maskChanges in maskChange) {
						maskChanges.SetActive(false);		
					}
					maskChange[num].SetActive(true);
				
					pur.text = "Purchased!";
					
					rock[0] = Random.Range(8.0f,22.0f);
					rock[1] = Random.Range(3f,9f);
					rock[2] = Random.Range(15f,45f);
					
					rock[3] = Random.Range(8f,22f);
					rock[4] = Random.Range(2f,10f);
					
					rock[5] = Random.Range(8f,22f);
					rock[6] = Random.Range(2f,10f);
					
					// Air gained at each depth step; the step distance itself is rock[2].
					rock[7] = Random.Range(1f,2.5f);
					random[9] = Random.Range(0,6);
					
					//random[13]
					random[13] = Random.Range(0,6);
					if(random[13] == random[9]){
						random[13] = Random.Range(0,6);
					}
					if(random[13] == random[9]){
						random[13] = Random.Range(0,6);
					}
					if(random[13] == random[9]){
						random[13] = Random.Range(0,6);
					}
					
					LastPaidRemove();
					lastPaid[9] = true;
					for(int i = 0; i < suitEquiped.Length; i++){
						suitEquiped[i] = false;
					}	
					suitEquiped[9] = true;
					
					
					// The flag is set before gainAirEveryXFeet. Distance is passed negated and
					// amount positive, and LastPaidRemove and reRoll call it with both signs
					// swapped.
					equipStats.addAirFlat(rock[0]);
					equipStats.addAim(rock[1]);
					equipStats.xFeetMask1 = true;
					equipStats.gainAirEveryXFeet(rock[7],-rock[2]);
					if(random[9] >= 3){
						roll[9] = 4;
						equipStats.RandomMask9(random[9],rock[4]);
					}else{
						roll[9] = 3;
						equipStats.RandomMask9(random[9],rock[3]);
					}
					
					//random[13]
					if(random[13] >= 3){
						roll[13] = 6;
						equipStats.RandomMask13(random[13],rock[6]);
					}else{
						roll[13] = 5;
						equipStats.RandomMask13(random[13],rock[5]);
					}
					// The displayed step distance is rock[2] scaled by 0.7 and rounded, so rock[2]
					// = 30 reads "every -21 feet". rock[7] = 1.84 shows as "1.8" with N1.
					statsSave[9] = "* Adds "+rock[0].ToString("N0")+" Air\n* Adds "+rock[1].ToString("N0")+" Aim\n* Gain "+rock[7].ToString("N1")+" air every -"+(rock[2]*0.7f).ToString("N0")+" feet\n* "+ranStats1[random[9]]+rock[roll[9]].ToString("N0")+""+ranStats[random[9]]+"\n* "+ranStats1[random[13]]+rock[roll[13]].ToString("N0")+""+ranStats[random[13]];
					stats.text = statsSave[9];
					

					countGuns[num] = countGuns[num] + 1;
				}
			}
			
			if(countGuns[num] > 0){
				equio.Play();
				foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);	
				foreach (GameObject maskChanges in maskChange) {
					maskChanges.SetActive(false);		
				}
				maskChange[num].SetActive(true);
				
				
				LastPaidRemove();
				lastPaid[9] = true;
		
				for(int i = 0; i < suitEquiped.Length; i++){
					suitEquiped[i] = false;
				}	
				suitEquiped[9] = true;
				
				equipStats.addAirFlat(rock[0]);
				equipStats.addAim(rock[1]);
				equipStats.xFeetMask1 = true;
				equipStats.gainAirEveryXFeet(rock[7],-rock[2]);
				
				if(random[9] >= 3){
					equipStats.RandomMask9(random[9],rock[4]);
				}else{
					equipStats.RandomMask9(random[9],rock[3]);
				}
				
				//random[13]
				if(random[13] >= 3){
					equipStats.RandomMask13(random[13],rock[6]);
				}else{
					equipStats.RandomMask13(random[13],rock[5]);
				}
	
				
			}
			
			
		}
		
		//rock 2
		if(suitSelct[10] == true){
			if(countGuns[num] == 0){
				GetCash();
				if(cash > gunCost[num]){
					purchase.Play();
				
					foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
					}
					equipedSymbol[num].SetActive(true);
				
					cointTotal.ChangeTotal(-gunCost[num]);
					foreach (GameObject maskChanges in maskChange) {
						maskChanges.SetActive(false);		
					}
					maskChange[num].SetActive(true);
					pur.text = "Purchased!";
					
					rock1[0] = Random.Range(8.0f,25.0f);
					rock1[1] = Random.Range(1f,12f);
					
					rock1[2] = Random.Range(8f,25f);
					rock1[3] = Random.Range(2f,12f);
					
					rock1[4] = Random.Range(8f,25f);
					rock1[5] = Random.Range(2f,12f);
					
					rock1[6] = Random.Range(8f,25f);
					rock1[7] = Random.Range(2f,12f);
					// The first mod comes from 0 to 2 and the second from 3 to 5 (integer maximum
					// excluded), so those two never match. The third is redrawn at most three
					// times while it equals either of them, so a match can remain.
					random[10] = Random.Range(0,3);
					
					//random[14]
					random[14] = Random.Range(3,6);
					//random[15]
					random[15] = Random.Range(0,6);
					if(random[15] == random[10] || random[15] == random[14]){
						random[15] = Random.Range(0,6);
					}
					if(random[15] == random[10] || random[15] == random[14]){
						random[15] = Random.Range(0,6);
					}
					if(random[15] == random[10] || random[15] == random[14]){
						random[15] = Random.Range(0,6);
					}
					
					LastPaidRemove();
					lastPaid[10] = true;
					for(int i = 0; i < suitEquiped.Length; i++){
						suitEquiped[i] = false;
					}	
					suitEquiped[10] = true;
					
					equipStats.addAirFlat(rock1[0]);
					equipStats.addAim(rock1[1]);
					// At purchase random[10] is 0 to 2, so this takes the else branch and
					// rock1[2]. Likewise random[14] is 3 to 5 and takes rock1[5]. The other
					// branches are only reached with values restored by LoadMask.
					if(random[10] >= 3){
						roll[10] = 3;
						equipStats.RandomMask10(random[10],rock1[3]);
					}else{
						roll[10] = 2;
						equipStats.RandomMask10(random[10],rock1[2]);
					}
					
					//random[14]
					if(random[14] >= 3){
						roll[14] = 5;
						equipStats.RandomMask14(random[14],rock1[5]);
					}else{
						roll[14] = 4;
						equipStats.RandomMask14(random[14],rock1[4]);
					}
					
					//random[15]
					if(random[15] >= 3){
						roll[15] = 7;
						equipStats.RandomMask15(random[15],rock1[7]);
					}else{
						roll[15] = 6;
						equipStats.RandomMask15(random[15],rock1[6]);
					}
					statsSave[10] = "* Adds "+rock1[0].ToString("N0")+" Air\n* Adds "+rock1[1].ToString("N0")+" Aim\n* "+ranStats1[random[10]]+rock1[roll[10]].ToString("N0")+" "+ranStats[random[10]]+"\n* "+ranStats1[random[14]]+rock1[roll[14]].ToString("N0")+" "+ranStats[random[14]]+"\n* "+ranStats1[random[15]]+rock1[roll[15]].ToString("N0")+" "+ranStats[random[15]];
					stats.text = statsSave[10];
					

					countGuns[num] = countGuns[num] + 1;
				}
			}
			
			if(countGuns[num] > 0){
				equio.Play();
				foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);	
				foreach (GameObject maskChanges in maskChange) {
					maskChanges.SetActive(false);		
				}
				maskChange[num].SetActive(true);	
				
				LastPaidRemove();
				lastPaid[10] = true;
		
				for(int i = 0; i < suitEquiped.Length; i++){
					suitEquiped[i] = false;
				}	
				suitEquiped[10] = true;
				
				equipStats.addAirFlat(rock1[0]);
				equipStats.addAim(rock1[1]);
				if(random[10] >= 3){
					equipStats.RandomMask10(random[10],rock1[3]);
				}else{
					equipStats.RandomMask10(random[10],rock1[2]);
				}
				
				//random[14]
				if(random[14] >= 3){
					equipStats.RandomMask14(random[14],rock1[5]);
				}else{
					equipStats.RandomMask14(random[14],rock1[4]);
				}
				
				//random[15]
				if(random[15] >= 3){
					equipStats.RandomMask15(random[15],rock1[7]);
				}else{
					equipStats.RandomMask15(random[15],rock1[6]);
				}
	
				
			}
			
			
		}
		
		
		
		//rock 3
		if(suitSelct[11] == true){
			if(countGuns[num] == 0){
				GetCash();
				if(cash > gunCost[num]){
					purchase.Play();
				
					foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
					}
					equipedSymbol[num].SetActive(true);
				
					cointTotal.ChangeTotal(-gunCost[num]);
					foreach (GameObject maskChanges in maskChange) {
						maskChanges.SetActive(false);		
					}
					maskChange[num].SetActive(true);
					pur.text = "Purchased!";
					
					// Mask 11 adds no aim. [1] and [2] are the distances for the aim and air depth
					// steps, [3]/[4] its mod, and [5] the air gained per step.
					rock2[0] = Random.Range(5.0f,12.0f);
					
					rock2[1] = Random.Range(40f,65f);
					rock2[2] = Random.Range(40f,65f);
					
					rock2[3] = Random.Range(8f,28f);
					rock2[4] = Random.Range(2f,12f);
					rock2[5] = Random.Range(1f,3.5f);
					random[11] = Random.Range(0,6);
					
					LastPaidRemove();
					lastPaid[11] = true;
					for(int i = 0; i < suitEquiped.Length; i++){
						suitEquiped[i] = false;
					}	
					suitEquiped[11] = true;
					
					equipStats.addAirFlat(rock2[0]);
					equipStats.xFeetMask2 = true;
					equipStats.xFeetMask1 = true;
					// Both xFeet flags are set before the calls. The aim step passes 1 and the
					// negated distance, and removal passes -1 and the positive distance.
					equipStats.gainAimEveryXFeet(1,-rock2[1]);
					equipStats.gainAirEveryXFeet(rock2[5],-rock2[2]);
					if(random[11] >= 3){
						roll[11] = 4;
						equipStats.RandomMask11(random[11],rock2[4]);
					}else{
						roll[11] = 3;
						equipStats.RandomMask11(random[11],rock2[3]);
					}
				// Both distances are shown scaled by 0.7 and rounded. For example, rock2[1] = 50
				// reads "every -35 feet" and rock2[5] = 2.26 reads "Gain 2.3 Air".
				statsSave[11] = "* Adds "+rock2[0].ToString("N0")+" Air\n* Increase Sinking Speed every -"+(rock2[1]*0.7f).ToString("N0")+" feet\n* Gain "+rock2[5].ToString("N1")+" Air every -"+(rock2[2]*0.7f).ToString("N0")+" feet\n* "+ranStats1[random[11]]+rock2[roll[11]].ToString("N0")+" "+ranStats[random[11]];
				stats.text = statsSave[11];
					

					countGuns[num] = countGuns[num] + 1;
				}
			}
			
			if(countGuns[num] > 0){
				equio.Play();
				foreach (GameObject equip in equipedSymbol) {
						equip.SetActive(false);
				}
				equipedSymbol[num].SetActive(true);
				foreach (GameObject maskChanges in maskChange) {
					maskChanges.SetActive(false);		
				}
				maskChange[num].SetActive(true);
				
				LastPaidRemove();
				lastPaid[11] = true;
		
				for(int i = 0; i < suitEquiped.Length; i++){
					suitEquiped[i] = false;
				}	
				suitEquiped[11] = true;
				
				equipStats.addAirFlat(rock2[0]);

				equipStats.xFeetMask2 = true;
				equipStats.xFeetMask1 = true;
				equipStats.gainAimEveryXFeet(1,-rock2[1]);
				equipStats.gainAirEveryXFeet(rock2[5],-rock2[2]);
				
				if(random[11] >= 3){
					equipStats.RandomMask11(random[11],rock2[4]);
				}else{
					equipStats.RandomMask11(random[11],rock2[3]);
				}
	
				
			}
			
			
		}
		// Sell price shown for a mask owned is gunCost[num] * reduceCoin in two decimals; for
		// example a cost of 200 with reduceCoin 0.5 shows "Sell for $100.00".
		if (num > 0 && countGuns[num] > 0) re.text = "Sell for $"+(gunCost[num] * reduceCoin).ToString("F2");
	}
	/// <summary>
	/// Sells the selected mask for gunCost[num] * reduceCoin and forgets its ownership. The stored
	/// rolls stay but are overwritten on the next purchase. If this mask was equipped its bonuses
	/// are taken back here and the simple mask is equipped.
	/// </summary>
	public void reRoll(){
		// An unowned selection does nothing. Otherwise the coins are credited before any bonus
		// removal, and countGuns drops to 0, so a later suitPurchase on this mask buys it again
		// with fresh rolls.
		if(countGuns[num] > 0){
			sell.Play();
			// A positive change credits the sale price, gunCost[num] times reduceCoin.
			cointTotal.ChangeTotal(gunCost[num] * reduceCoin);
			maskChange[num].SetActive(false);
			
			// Ownership is cleared before the labels change, so the purchase label shows the full
			// price again.
			countGuns[num] = 0;
			
			pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			re.text = "Don't own this suit";
			// Selling a mask that is not worn leaves the worn one on.
			if (!suitEquiped[num]) { return; }
			
			
			// Each block below reverses the equip calls for one mask with negated values and
			// clears its suitEquiped entry. Only an entry left true by the last equip runs.
			if(suitEquiped[1] == true){
				suitEquiped[1] = true;
				equipStats.addAirFlat(-marone[0]);
				equipStats.addAim(-marone[1]);
				equipStats.SellIncrease(-marone[2]);
				
				if(random[1] >= 3){
					equipStats.RandomMask1(random[1],-marone[4]);
				}else{
					equipStats.RandomMask1(random[1],-marone[3]);
				}

				suitEquiped[1] = false;
			}
				
			if(suitEquiped[2] == true){
				suitEquiped[2] = true;
				equipStats.addAirFlat(-camo[0]);
				equipStats.addAim(-camo[1]);
				
				equipStats.regenBreathFaster(-camo[2]);
				
				if(random[2] >= 3){
					equipStats.RandomMask2(random[2],-camo[4]);
				}else{
					equipStats.RandomMask2(random[2],-camo[3]);
				}

				suitEquiped[2] = false;
			}
			
			if(suitEquiped[3] == true){
				suitEquiped[3] = true;
				equipStats.addAirFlat(-ocean[0]);
				equipStats.addAim(-ocean[1]);
				equipStats.regainAirShellFish(-ocean[2]);
				
				if(random[3] >= 3){
					equipStats.RandomMask3(random[3],-ocean[4]);
				}else{
					equipStats.RandomMask3(random[3],-ocean[3]);
				}
				suitEquiped[3] = false;
			}
			
			if(suitEquiped[4] == true){
				suitEquiped[4] = true;
				equipStats.addAirFlat(-reef[0]);
				equipStats.addAim(-reef[1]);
				equipStats.regainAirFishShot(-reef[2]);
				if(random[4] >= 3){
					equipStats.RandomMask4(random[4],-reef[4]);
				}else{
					equipStats.RandomMask4(random[4],-reef[3]);
				}
				suitEquiped[4] = false;
			}
			
			if(suitEquiped[5] == true){
				suitEquiped[5] = true;
				equipStats.addAirFlat(-ocean2[0]);
				equipStats.addAim(-ocean2[1]);
				equipStats.allFishSoldTwo(-ocean2[2]);
				if(random[5] >= 3){
					equipStats.RandomMask5(random[5],-ocean2[4]);
				}else{
					equipStats.RandomMask5(random[5],-ocean2[3]);
				}
				suitEquiped[5] = false;
			}
			
			
			if(suitEquiped[6] == true){
				suitEquiped[6] = true;
				equipStats.addAirFlat(-weed2[0]);
				equipStats.addAim(-weed2[1]);
				equipStats.tenPercentLessAirSwimming(-weed2[2]);
				if(random[6] >= 3){
					equipStats.RandomMask6(random[6],-weed2[4]);
				}else{
					equipStats.RandomMask6(random[6],-weed2[3]);
				}
				suitEquiped[6] = false;
			}
			
			
			if(suitEquiped[7] == true){
				suitEquiped[7] = true;
				equipStats.addAirFlat(-reef2[0]);
				equipStats.addAim(-reef2[1]);
				equipStats.SeaweedStealth(-reef2[2]);
				equipStats.ledgeGrabAir(reef2[5]);
				if(random[7] >= 3){
					equipStats.RandomMask7(random[7],-reef2[4]);
				}else{
					equipStats.RandomMask7(random[7],-reef2[3]);
				}
				suitEquiped[7] = false;
			}
			if(suitEquiped[8] == true){
				suitEquiped[8] = true;
				equipStats.addAirFlat(-black[0]);
				equipStats.addAim(-black[1]);
				equipStats.increaseStealthOpen(-black[2]);
				
				if(random[8] >= 3){
					equipStats.RandomMask8(random[8],-black[4]);
				}else{
					equipStats.RandomMask8(random[8],-black[3]);
				}
				
				//random[12]
				if(random[12] >= 3){
					equipStats.RandomMask12(random[12],-black[6]);
				}else{
					equipStats.RandomMask12(random[12],-black[5]);
				}
				suitEquiped[8] = false;
			}
			
			//rock 1
			if(suitEquiped[9] == true){
				suitEquiped[9] = true;
				equipStats.addAirFlat(-rock[0]);
				equipStats.addAim(-rock[1]);
				equipStats.xFeetMask1 = false;
				equipStats.gainAirEveryXFeet(-rock[7],rock[2]);
				
				if(random[9] >= 3){
					equipStats.RandomMask9(random[9],-rock[4]);
				}else{
					equipStats.RandomMask9(random[9],-rock[3]);
				}
				
				//random[13]
				if(random[13] >= 3){
					equipStats.RandomMask13(random[13],-rock[6]);
				}else{
					equipStats.RandomMask13(random[13],-rock[5]);
				}
				suitEquiped[9] = false;
			}
			
			//rock 2
			if(suitEquiped[10] == true){
				suitEquiped[10] = true;
				equipStats.addAirFlat(-rock1[0]);
				equipStats.addAim(-rock1[1]);
				if(random[10] >= 3){
					equipStats.RandomMask10(random[10],-rock1[3]);
				}else{
					equipStats.RandomMask10(random[10],-rock1[2]);
				}
				
				//random[14]
				if(random[14] >= 3){
					equipStats.RandomMask14(random[14],-rock1[5]);
				}else{
					equipStats.RandomMask14(random[14],-rock1[4]);
				}
				
				//random[15]
				if(random[15] >= 3){
					equipStats.RandomMask15(random[15],-rock1[7]);
				}else{
					equipStats.RandomMask15(random[15],-rock1[6]);
				}
				suitEquiped[10] = false;
			}
			
			//rock 3
			if(suitEquiped[11] == true){
				suitEquiped[11] = true;
				equipStats.addAirFlat(-rock2[0]);
				equipStats.xFeetMask2 = false;
				equipStats.xFeetMask1 = false;
				equipStats.gainAimEveryXFeet(-1,rock2[1]);
				equipStats.gainAirEveryXFeet(-rock2[5],rock2[2]);
				if(random[11] >= 3){
					equipStats.RandomMask11(random[11],-rock2[4]);
				}else{
					equipStats.RandomMask11(random[11],-rock2[3]);
				}
				suitEquiped[11] = false;
			}
			// Resets num, the selection flags, the sprite tints and the labels to the simple mask;
			// this also plays the click sound.
			suitSelect1();
			// lastPaid is reset to only index 0. LastPaidRemove inside the following suitPurchase
			// therefore finds the sold mask unflagged and does not subtract its bonuses a second
			// time.
			for(int i = 0; i < lastPaid.Length; i++){
				lastPaid[i] = false;
			}	
			lastPaid[0] = true;
			
			// With suitSelct[0] now the only selection, this equips the simple mask and moves the
			// markers to index 0.
			suitPurchase();
		}
		
		
	}

	
	/// <summary>
	/// Selects the simple mask: it sets num to 0, makes suitSelct one-hot at 0 and tints only
	/// sprite 0 green. The labels get fixed text because this mask is never sold or rolled.
	/// </summary>
	public void suitSelect1(){
	click.Play();
			num = 0;
			
			for(int i = 0; i < suitSelct.Length; i++){
				suitSelct[i] = false;
			}
			suitSelct[num] = true;
			
			foreach (UISprite simpleS in guns){
				simpleS.color = Color.white;
			}
			guns[num].color = Color.green;
		//re.text (Sell For)
		//pur.text (Purchase For)
		//nameMask.text (Name of Mask)
		//flavour.text (description of Mask)
		//stats.text (stats of Mask)
		re.text = "Can't Sell mask";
		// Unlike the other masks, ownership is not checked here, so the simple mask always reads
		// as equippable.
		pur.text = "Equip mask";
		nameMask.text = "Simple Mask";
		flavour.text = "This is your stock standard spear fishing mask";
		stats.text = "* This mask has no mods";
	}
		
	/// <summary>
	/// Selects mask 1, whose values live in marone and random[1]. While the mask is unowned, the
	/// labels show the roll ranges and the price. Once owned, they show the saved statsSave[1] text
	/// and the sale price from gunCost times reduceCoin.
	/// </summary>
	public void suitSelect2(){
		click.Play();
			num = 1;
			
			for(int i = 0; i < suitSelct.Length; i++){
				suitSelct[i] = false;
			}
			suitSelct[num] = true;
			foreach (UISprite simpleS in guns){
				simpleS.color = Color.white;
			}
			guns[num].color = Color.green;
		
			
			// The preview ranges are literal text, separate from the Random.Range calls in
			// suitPurchase, so a range change needs both edited together.
			if(countGuns[num] == 0){
				re.text = "Don't own this mask";
				nameMask.text = "Homar Mask";
				flavour.text = "This is a cheap mask but does the job";
				stats.text = "* Adds 8-18 Air\n* Adds 1-5 Aim\n* Increase fish sale price 5-50%\n* Adds random mod";
				pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			}
			if(countGuns[num] > 0){
				nameMask.text = "Homar Mask";
				flavour.text = "This is a cheap mask but does the job";
				re.text = "Sell for $"+(gunCost[num] * reduceCoin).ToString("F2");
				stats.text = statsSave[1];
				pur.text = "Equip mask";
			}
	}
		
	/// <summary>
	/// Selects mask 2, backed by camo, random[2] and statsSave[2]; it follows the same owned and
	/// unowned label rules as suitSelect2.
	/// </summary>
	public void suitSelect3(){
		click.Play();
			num = 2;
			
			for(int i = 0; i < suitSelct.Length; i++){
				suitSelct[i] = false;
			}
			suitSelct[num] = true;
			foreach (UISprite simpleS in guns){
				simpleS.color = Color.white;
			}
			guns[num].color = Color.green;
			
			if(countGuns[num] == 0){
				re.text = "Don't own this mask";
				nameMask.text = "Blue Water Mask";
				flavour.text = "This mask is good for regaining your breath quick";
				stats.text = "* Adds 8-22 Air\n* Adds 1-5 Aim\n* Regain breath 50-100% faster\n* Adds random mod";
				pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			}
			if(countGuns[num] > 0){
				nameMask.text = "Blue Water Mask";
				flavour.text = "This mask is good for regaining your breath quick";
				re.text = "Sell for $"+(gunCost[num] * reduceCoin).ToString("F2");
				stats.text = statsSave[2];
				pur.text = "Equip mask";
			}
			
		}
		
	/// <summary>
	/// Selects mask 3, backed by ocean, random[3] and statsSave[3].
	/// </summary>
	public void suitSelect4(){
		click.Play();
			num = 3;
			
			for(int i = 0; i < suitSelct.Length; i++){
				suitSelct[i] = false;
			}
			suitSelct[num] = true;
			foreach (UISprite simpleS in guns){
				simpleS.color = Color.white;
			}
			guns[num].color = Color.green;
			
			if(countGuns[num] == 0){
				re.text = "Don't own this mask";
				nameMask.text = "Viper Mask";
				flavour.text = "Good mask for diving for shellfish";
				stats.text = "* Adds 8-22 Air\n* Adds 1-5 Aim\n* Regain 0.5-2.5 Air apon picking up shellfish\n* Adds random mod";
				pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			}
			if(countGuns[num] > 0){
				nameMask.text = "Viper Mask";
				flavour.text = "Good mask for diving for shellfish";
				re.text = "Sell for $"+(gunCost[num] * reduceCoin).ToString("F2");
				stats.text = statsSave[3];
				pur.text = "Equip mask";
			}
			
		}
	
	/// <summary>
	/// Selects mask 4, backed by reef, random[4] and statsSave[4].
	/// </summary>
	public void suitSelect5(){
		click.Play();
			num = 4;
			
			for(int i = 0; i < suitSelct.Length; i++){
				suitSelct[i] = false;
			}
			suitSelct[num] = true;
			foreach (UISprite simpleS in guns){
				simpleS.color = Color.white;
			}
			guns[num].color = Color.green;
			
			if(countGuns[num] == 0){
				re.text = "Don't own this mask";
				nameMask.text = "Stork Mask";
				flavour.text = "Mask has a long snorkel and large lense";
				stats.text = "* Adds 8-22 Air\n* Adds 3-7 Aim\n* Regain 5-15 Air when fish shot \n* Adds random mod";
				pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			}
			if(countGuns[num] > 0){
				nameMask.text = "Stork Mask";
				flavour.text = "Mask has a long snorkel and large lense";
				re.text = "Sell for $"+(gunCost[num] * reduceCoin).ToString("F2");
				stats.text = statsSave[4];
				pur.text = "Equip mask";
			}
		}
	
	/// <summary>
	/// Selects mask 5, backed by ocean2, random[5] and statsSave[5].
	/// </summary>
	public void suitSelect6(){
		click.Play();
			num = 5;
			
			for(int i = 0; i < suitSelct.Length; i++){
				suitSelct[i] = false;
			}
			suitSelct[num] = true;
			foreach (UISprite simpleS in guns){
				simpleS.color = Color.white;
			}
			guns[num].color = Color.green;
			
			if(countGuns[num] == 0){
				re.text = "Don't own this mask";
				nameMask.text = "Red Mask";
				flavour.text = "Mask is good for taking down small fish";
				stats.text = "* Adds 8-22 Air\n* Adds 3-7 Aim\n* All fish are sold for minimum $2\n* Adds random mod";
				pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			}
			if(countGuns[num] > 0){
				nameMask.text = "Red Mask";
				flavour.text = "Mask is good for taking down small fish";
				re.text = "Sell for $"+(gunCost[num] * reduceCoin).ToString("F2");
				stats.text = statsSave[5];
				pur.text = "Equip mask";
			}
		}
		
		/// <summary>
		/// Selects mask 6, backed by weed2, random[6] and statsSave[6].
		/// </summary>
		public void suitSelect7(){
		click.Play();
			num = 6;
			
			for(int i = 0; i < suitSelct.Length; i++){
				suitSelct[i] = false;
			}
			suitSelct[num] = true;
			foreach (UISprite simpleS in guns){
				simpleS.color = Color.white;
			}
			guns[num].color = Color.green;
			
			if(countGuns[num] == 0){
				re.text = "Don't own this mask";
				nameMask.text = "Advanced Mask";
				flavour.text = "Perfect for lengthy swimming";
				stats.text = "* Adds 8-22 Air\n* Adds 3-7 Aim\n* Lose 7-16% less Air while swimming\n* Adds random mod";
				pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			}
			if(countGuns[num] > 0){
				nameMask.text = "Advanced Mask";
				flavour.text = "Perfect for lengthy swimming";
				re.text = "Sell for $"+(gunCost[num] * reduceCoin).ToString("F2");
				stats.text = statsSave[6];
				pur.text = "Equip mask";
			}
			
		}
	/// <summary>
	/// Selects mask 7, backed by reef2, random[7] and statsSave[7].
	/// </summary>
	public void suitSelect8(){
		click.Play();
			num = 7;
			
			for(int i = 0; i < suitSelct.Length; i++){
				suitSelct[i] = false;
			}
			suitSelct[num] = true;
			foreach (UISprite simpleS in guns){
				simpleS.color = Color.white;
			}
			guns[num].color = Color.green;
			
			if(countGuns[num] == 0){
				re.text = "Don't own this mask";
				nameMask.text = "Weed Mask";
				flavour.text = "Great mask for hunting over ledges and in seaweed";
				stats.text = "* Adds 8-18 Air\n* Adds 3-9 Aim\n* Increase Stealth 25% in seaweed\n *Lose 0.5 Air when Ledge Grabbing\n* Adds random mod";
				pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			}
			if(countGuns[num] > 0){
				nameMask.text = "Weed Mask";
				flavour.text = "Great mask for hunting over ledges and in seaweed";
				re.text = "Sell for $"+(gunCost[num] * reduceCoin).ToString("F2");
				stats.text = statsSave[7];
				pur.text = "Equip mask";
			}
			
		}
		/// <summary>
		/// Selects mask 8, backed by black with two mods in random[8] and random[12], and
		/// statsSave[8].
		/// </summary>
		public void suitSelect9(){
		click.Play();
			num = 8;
			
			for(int i = 0; i < suitSelct.Length; i++){
				suitSelct[i] = false;
			}
			suitSelct[num] = true;
			foreach (UISprite simpleS in guns){
				simpleS.color = Color.white;
			}
			guns[num].color = Color.green;
			
			if(countGuns[num] == 0){
				re.text = "Don't own this mask";
				nameMask.text = "Blue Back";
				flavour.text = "Open waters are your specialty";
				stats.text = "* Adds 8-22 Air\n* Adds 3-9 Aim\n* Increase Stealth 8% in open waters\n* Adds 2 random mods";
				pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			}
			if(countGuns[num] > 0){
				nameMask.text = "Blue Back";
				flavour.text = "Open waters are your specialty";
				re.text = "Sell for $"+(gunCost[num] * reduceCoin).ToString("F2");
				stats.text = statsSave[8];
				pur.text = "Equip mask";
			}
			
		}
	/// <summary>
	/// Selects mask 9, backed by rock with mods in random[9] and random[13], and statsSave[9].
	/// </summary>
	public void suitSelect10(){
		click.Play();
			num = 9;
			
			for(int i = 0; i < suitSelct.Length; i++){
				suitSelct[i] = false;
			}
			suitSelct[num] = true;
			foreach (UISprite simpleS in guns){
				simpleS.color = Color.white;
			}
			guns[num].color = Color.green;
			
			if(countGuns[num] == 0){
				re.text = "Don't own this mask";
				nameMask.text = "Pro Mask";
				flavour.text = "Mask used when diving to great depths";
				stats.text = "* Adds 8-22 Air\n* Adds 3-9 Aim\n* Gain 1.0-2.5 Air every X feet\n* Adds 2 random mods";
				pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			}
			if(countGuns[num] > 0){
				nameMask.text = "Pro Mask";
				flavour.text = "Mask used when diving to great depths";
				re.text = "Sell for $"+(gunCost[num] * reduceCoin).ToString("F2");
				stats.text = statsSave[9];
				pur.text = "Equip mask";
			}
			
		}
	/// <summary>
	/// Selects mask 10, backed by rock1 with three mods in random[10], random[14] and random[15],
	/// and statsSave[10].
	/// </summary>
	public void suitSelect11(){
		click.Play();
			num = 10;
			
			for(int i = 0; i < suitSelct.Length; i++){
				suitSelct[i] = false;
			}
			suitSelct[num] = true;
			foreach (UISprite simpleS in guns){
				simpleS.color = Color.white;
			}
			guns[num].color = Color.green;
			
			if(countGuns[num] == 0){
				re.text = "Don't own this mask";
				nameMask.text = "Quality Mask";
				flavour.text = "This mask never has fog";
				stats.text = "* Adds 8-25 Air\n* Adds 1-12 Aim\n* Adds 3 random mods";
				pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			}
			if(countGuns[num] > 0){
				nameMask.text = "Quality Mask";
				flavour.text = "This mask never has fog";
				re.text = "Sell for $"+(gunCost[num] * reduceCoin).ToString("F2");
				stats.text = statsSave[10];
				pur.text = "Equip mask";
			}
			
		}
		
	/// <summary>
	/// Selects mask 11, backed by rock2, random[11] and statsSave[11].
	/// </summary>
	public void suitSelect12(){
		click.Play();
			num = 11;
			
			for(int i = 0; i < suitSelct.Length; i++){
				suitSelct[i] = false;
			}
			suitSelct[num] = true;
			foreach (UISprite simpleS in guns){
				simpleS.color = Color.white;
			}
			guns[num].color = Color.green;
			
			
			if(countGuns[num] == 0){
				re.text = "Don't own this mask";
				nameMask.text = "Abyss Mask";
				flavour.text = "Send yourself into the abyss";
				stats.text = "* Adds 10-29 Air\n* Increase Sinking Speed every X feet\n* Gain 1.0-3.5 Air every X feet\n* Adds random mod";
				pur.text = "Purchase for $" + gunCost[num].ToString("F2");
			}
			if(countGuns[num] > 0){
				nameMask.text = "Abyss Mask";
				flavour.text = "Send yourself into the abyss";
				re.text = "Sell for $"+(gunCost[num] * reduceCoin).ToString("F2");
				stats.text = statsSave[11];
				pur.text = "Equip mask";
			}
			
		}
		
		/// <summary>
		/// Writes every rolled value, mod index, roll slot, ownership count, stat text and flag to
		/// PlayerPrefs under a name plus index, such as "maroneMask0". Each loop bound equals its
		/// array's length, and LoadMask reads the same keys with the same bounds, so the two must
		/// change together.
		/// </summary>
		public void SaveMask(){
			int i;
			int j;
			int k;
			int l;
			
			// The three float loops use separate counters, and the later loops all reuse l; this
			// has no effect on the stored values.
			for(i = 0; i < 5; i++){
				PlayerPrefs.SetFloat("maroneMask"+i, marone[i]);
			}
			for(j = 0; j < 5; j++){
				PlayerPrefs.SetFloat("camoMask"+j, camo[j]);
			}
			for(k = 0; k < 5; k++){
				PlayerPrefs.SetFloat("oceanMask"+k, ocean[k]);
			}
			for(l = 0; l < 5; l++){
				PlayerPrefs.SetFloat("reefMask"+l, reef[l]);
			}
			for(l = 0; l < 5; l++){
				PlayerPrefs.SetFloat("ocean2Mask"+l, ocean2[l]);
			}
			for(l = 0; l < 5; l++){
				PlayerPrefs.SetFloat("weed2Mask"+l, weed2[l]);
			}
			for(l = 0; l < 6; l++){
				PlayerPrefs.SetFloat("reef2Mask"+l, reef2[l]);
			}
			for(l = 0; l < 7; l++){
				PlayerPrefs.SetFloat("blackMask"+l, black[l]);
			}
			for(l = 0; l < 8; l++){
				PlayerPrefs.SetFloat("rockMask"+l, rock[l]);
			}
			for(l = 0; l < 8; l++){
				PlayerPrefs.SetFloat("rock1Mask"+l, rock1[l]);
			}
			for(l = 0; l < 6; l++){
				PlayerPrefs.SetFloat("rock2Mask"+l, rock2[l]);
			}
			// The roll and random arrays are stored whole (18 entries), including entries that no
			// buy writes.
			for(l = 0; l < 18; l++){
				PlayerPrefs.SetInt("rollMask"+l, roll[l]);
			}
			for(l = 0; l < 18; l++){
				PlayerPrefs.SetInt("randomMask"+l, random[l]);
			}
			
			
			for(l = 0; l < 12; l++){
				PlayerPrefs.SetInt("countGunsMask"+l, countGuns[l]);
			}
			for(l = 0; l < 12; l++){
				PlayerPrefs.SetString("statsSaveMask"+l,statsSave[l]);
			}
			// Each flag is stored as 1 or 0 through okay, and suitEquiped is stored the same way
			// through okay2.
			for(l = 0; l < 12;l++){
				if(lastPaid[l] == true){
					okay[l] = 1;
				}else if(lastPaid[l] == false){
					okay[l] = 0;
				}
				PlayerPrefs.SetInt("lastPaidMask"+l,okay[l]);
			}
			
			for(l = 0; l < 12;l++){
				if(suitEquiped[l] == true){
					okay2[l] = 1;
				}else if(suitEquiped[l] == false){
					okay2[l] = 0;
				}
				PlayerPrefs.SetInt("suitEquipedMask"+l,okay2[l]);
			}
		}
		
		/// <summary>
		/// Restores the state written by SaveMask, then re-equips the saved mask. It must run after
		/// this component's arrays exist and after Start has found equipStats, because the re-equip
		/// calls into EquipStats. PlayerPrefs returns 0 for a missing numeric key, so a fresh save
		/// loads as nothing owned and no flags set.
		/// </summary>
		public void LoadMask(){
			int i;
			int j;
			int k;
			int l;
			
			// All values, counts and texts are restored before the flag loops, so the suitPurchase
			// call below equips from the loaded rolls and sees the loaded ownership.
			for(i = 0; i < 5; i++){
				marone[i] = PlayerPrefs.GetFloat("maroneMask"+i);
			}
			for(j = 0; j < 5; j++){
				camo[j] = PlayerPrefs.GetFloat("camoMask"+j);
			}
			for(k = 0; k < 5; k++){
				ocean[k] = PlayerPrefs.GetFloat("oceanMask"+k);
			}
			for(l = 0; l < 5; l++){
				reef[l] = PlayerPrefs.GetFloat("reefMask"+l);
			}
			for(l = 0; l < 5; l++){
				ocean2[l] = PlayerPrefs.GetFloat("ocean2Mask"+l);
			}
			for(l = 0; l < 5; l++){
				weed2[l] = PlayerPrefs.GetFloat("weed2Mask"+l);
			}
			for(l = 0; l < 6; l++){
				reef2[l] = PlayerPrefs.GetFloat("reef2Mask"+l);
			}
			for(l = 0; l < 7; l++){
				black[l] = PlayerPrefs.GetFloat("blackMask"+l);
			}
			for(l = 0; l < 8; l++){
				rock[l] = PlayerPrefs.GetFloat("rockMask"+l);
			}
			for(l = 0; l < 8; l++){
				rock1[l] = PlayerPrefs.GetFloat("rock1Mask"+l);
			}
			for(l = 0; l < 6; l++){
				rock2[l] = PlayerPrefs.GetFloat("rock2Mask"+l);
			}
			for(l = 0; l < 18; l++){
				roll[l] = PlayerPrefs.GetInt("rollMask"+l);
			}
			for(l = 0; l < 18; l++){
				random[l] = PlayerPrefs.GetInt("randomMask"+l);
			}
			
			
			// The restored counts decide whether suitPurchase takes the owned path. With a loaded
			// count of 1 the mask is equipped without charging or rerolling.
			for(l = 0; l < 12; l++){
				countGuns[l] = PlayerPrefs.GetInt("countGunsMask"+l);
			}
			
			for(l = 0; l < 12; l++){
				statsSave[l] = PlayerPrefs.GetString("statsSaveMask"+l);
			}
			// Only stored values of exactly 1 or 0 change a flag; any other value leaves that
			// entry as it was.
			for(l = 0; l < 12; l++){
				
				okay[l] = PlayerPrefs.GetInt("lastPaidMask"+l);
				if(okay[l] == 1){
					lastPaid[l] = true;
				}
				if(okay[l] == 0){
					lastPaid[l] = false;
				}
				
			}
			
			// For each mask saved as equipped, this selects it, sets num and calls suitPurchase.
			// LastPaidRemove then subtracts the values of whichever mask the loaded lastPaid
			// flags, and the saved mask's values are added. Entries saved as 0 clear their
			// selection flag, and later entries are not cleared before an earlier index's
			// suitPurchase runs.
			for(l = 0; l < 12; l++){
				okay2[l] = PlayerPrefs.GetInt("suitEquipedMask"+l);
				if(okay2[l] == 1){
					suitEquiped[l] = true;
					suitSelct[l] = true;
					// After loading, num is left on the last index found equipped, so the shop's
					// selection follows the worn mask.
					num = l;
					suitPurchase();
				}
				if(okay2[l] == 0){
					suitEquiped[l] = false;
					suitSelct[l] = false;
				}
			}
		}
		/// <summary>
		/// Returns to the simple mask. suitSelect1 resets the selection, and suitPurchase then
		/// subtracts the bonuses of the mask flagged in lastPaid and flags index 0, while ownership
		/// and stored rolls stay as they were.
		/// </summary>
		public void Respec(){
			suitSelect1();
			suitPurchase();
		}
		
		
}
