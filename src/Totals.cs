/*
 * Keeps each species' five heaviest catches in memory and in PlayerPrefs, and keeps the catch
 * log's labels, sprites and running totals in step with them. A caller fills tempName, tempWeight,
 * tempCoin and tempColor and then calls updateList. updateList picks the branch whose string
 * matches, appends the catch to that species' list and re-sorts it heaviest first, rewrites the
 * species' saved slots through SaveFish, trims the list back to five, and reports to Google Play
 * Games leaderboards and achievements. LoadFish rebuilds the lists and counters from the same
 * PlayerPrefs keys, and ResetFish zeroes the counts those loads read. The per-species lists, the
 * count fields and the shared countTotal are the state all of these methods work on.
 */
using UnityEngine;
using System.Collections.Generic;
using GooglePlayGames;

[System.Serializable]
public class Totals : MonoBehaviour {

	public UILabel totalFish;
	public UILabel sold;
	public UILabel rank;
	public UILabel weight;
	public UILabel TotalTxt;

	/// <summary>
	/// Each species has its own list, kept heaviest first and capped at five records by updateList.
	/// Between its Add and its RemoveAt(5), a list can briefly hold a sixth record. Every record is
	/// built with the constructor order name, weight, cash value, colour, and the code later reads
	/// back its weight, cash and color members. LoadFish appends to these lists rather than
	/// replacing them.
	/// </summary>
	public List<Snapper> snapper;
	public List<KingFish> kingFish;
	public List<BoarFish> boarFish;
	public List<Hapuka> hapuka;
	public List<JohnDori> johnDori;
	public List<Kahawai> kahawai;
	public List<BlueMauMau> blueMM;
	public List<Cray> cray;
	public List<Terakihi> terakihi;
	public List<PinkMauMau> pinkMM;
	public List<RedSnapper> redSnapper;
	public List<Parore> parore;
	public List<RedMoki> redMoki;
	public List<Trevally> trev;
	public List<SilverDrummer> silverDrummer;
	public List<Koheru> koheru;
	public List<PauaList> pauaList;
	public List<ScallopList> scallopList;
	public List<MusselList> mussel;
	public List<Piper> piper;
	public List<ButterFish> butter;
	public List<Porae> porae;
	public List<Gurnard> gurnard;
	public List<Mullet> mullet;
	public List<BlueCod> blueCod;
	public List<Leather> leather;
	public List<Squid> squid;
	public List<Angel> angel;
	public List<Rass> rass;
	public List<Demosile> demosile;
	public List<RockCod> rockCod;
	public List<BlueMoki> blueMoki;
	public List<Goat> goat;
	public List<Reef> reef;
	public List<Strip> strip;
	public List<Skip> skip;
	public List<Sail> sail;
	public List<Mahi> mahi;
	public List<YellowFin> yellowFin;
	public List<Wahoo> wahoo;

	/// <summary>
	/// The Bronze Whaler list is filled only when tempName is exactly "Bronze Whaler", and it is
	/// saved under that same string.
	/// </summary>
	public List<Bronz> bronz;

	public List<SunFish> sun;
	public List<GranddaddyHapuka> granddaddy;
	public List<StingRay> stingRay;
	public List<Barracouta> barracouta;
	public List<Hoki> hoki;
	public List<OrangeRoughy> orangeRoughy;

	public List<CardinalFish> cardinalFish;
	public List<LingFish> lingFish;
	public List<BlueNose> blueNose;
	public List<RedCod> redCod;
	public List<BroadBill> broadBill;
	public List<GemFish> gemFish;
	public List<Mackerel> mackerel;
	public List<Trumpeter> trumpeter;

	public List<BlueMarlin> blueMarlin;
	public List<BlueFin> blueFin;
	public List<BigEye> bigEye;

	public List<BlackGoat> blackGoat;
	public List<Flounder> flounder;
	public List<MirrorDory> mirrorDory;
	public List<Mako> mako;
	public List<SmoothDory> smoothDory;
	public List<Sweep> sweep;
	public List<LemonFish> lemonfish;
	public List<SpottedGrouper> spottedGrouper;


	/// <summary>
	/// The Common, Hector, Orca, BottleNose, Turtle, Seal and Amber lists work like the fish lists.
	/// They are sorted by weight and capped at five, but their updateList branches report nothing
	/// to Google Play.
	/// </summary>
	public List<Common> common;
	public List<Hector> hector;
	public List<Orca> orca;
	public List<BottleNose> bottleNose;
	public List<Turtle> turtle;
	public List<Seal> seal;
	public List<BlueWare> blueWare;

	public List<Amber> amber;

	/// <summary>
	/// Some updateList branches call ChangeFish on this object, passing the stored display name, a
	/// constant that differs by species and the raw catch weight. Which species call it, and with
	/// which constant, varies branch by branch.
	/// </summary>
	public Boi boi;
	/// <summary>
	/// tempWeight, tempCoin, tempName and tempColor are the input to updateList and must all hold
	/// the new catch before that call. tempName is compared with == against fixed strings, so case
	/// and spacing must match exactly. Otherwise no list, count or save is touched.
	/// </summary>
	public float tempWeight;
	public float tempCoin;
	public string tempName;
	public int tempColor;
	/// <summary>
	/// These are scratch values for the leaderboard score. changeOver is the catch weight times 100
	/// and tempLong is its floor, so a weight of 12.347 becomes 1234.7 and then a score of 1234.
	/// Every branch that reports a score overwrites both.
	/// </summary>
	private float changeOver;
	private int tempLong;

	/// <summary>
	/// This is the number of catches counted by updateList across species. SaveFish writes it to
	/// the "total" key on every call, and LoadFish reads it back. The Paua, Scallop and Mussel
	/// branches never add to it, so it can be lower than the sum of the per-species counts.
	/// </summary>
	public int countTotal;
	//Snapper
	public int countSnap;
	/// <summary>
	/// Each species has a count, a label and a sprite. The count is the uncapped number caught,
	/// saved under the "A" key, while the list keeps only five records. The label gets its text and
	/// the sprite a white tint once the species has at least one catch, both in updateList and in
	/// LoadFish.
	/// </summary>
	public UILabel lSnap;
	public UISprite uSnap;

	//king
	public int countKing;
	public UILabel lKing;
	public UISprite uKing;

	//boar
	public int countBoar;
	public UILabel lBoar;
	public UISprite uBoar;
	
	//hapuka
	public int countHapuka;
	public UILabel lHapuka;
	public UISprite uHapuka;
	
	//john
	public int countJohn;
	public UILabel lJohn;
	public UISprite uJohn;
	
	//blue maumau
	public int countBlue;
	public UILabel lBlue;
	public UISprite uBlue;
	
	//kahawai
	public int countKahawai;
	public UILabel lKahawai;
	public UISprite uKahawai;
	
	//trev
	public int countTrev;
	public UILabel lTrev;
	public UISprite uTrev;
	
	//pink
	public int countPink;
	public UILabel lPink;
	public UISprite uPink;
	
	//cray
	public int countCray;
	public UILabel lCray;
	public UISprite uCray;
	//red
	public int countRed;
	public UILabel lRed;
	public UISprite uRed;
	//redMoki
	public int countRedMoki;
	public UILabel lRedMoki;
	public UISprite uRedMoki;
	//leather
	public int countLeather;
	public UILabel lLeather;
	public UISprite uLeather;
	
	//tarakihi
	public int countTerekihi;
	/// <summary>
	/// The Terekihi fields, the terakihi list and the "Tarakihi" key string all belong to the same
	/// species. Only the "Tarakihi" string reaches PlayerPrefs, so the field names can change
	/// without affecting saves.
	/// </summary>
	public UILabel lTerekihi;
	public UISprite uTerekihi;
	
	//Parore
	public int countParore;
	public UILabel lParore;
	public UISprite uParore;
	
	//Silver
	public int countSilver;
	public UILabel lSilver;
	public UISprite uSilver;
	//Koheru
	public int countKoheru;
	public UILabel lKoheru;
	public UISprite uKoheru;
	
	//Paua
	public int countPaua;
	public UILabel lPaua;
	public UISprite uPaua;
	
	//Scallop
	public int countScallop;
	public UILabel lScallop;
	public UISprite uScallop;
	
	//Mussel
	public int countMussel;
	public UILabel lMussel;
	public UISprite uMussel;
	
	//Piper
	public int countPiper;
	public UILabel lPiper;
	public UISprite uPiper;
	
	//Butter
	public int countButter;
	public UILabel lButter;
	public UISprite uButter;

	//Porae
	public int countPorae;
	public UILabel lPorae;
	public UISprite uPorae;

	//Gurnard
	public int countGurnard;
	public UILabel lGurnard;
	public UISprite uGurnard;

	//Mullet
	public int countMullet;
	public UILabel lMullet;
	public UISprite uMullet;

	//BlueCod
	public int countBlueCod;
	public UILabel lBlueCod;
	public UISprite uBlueCod;

	//Squid
	public int countSquid;
	public UILabel lSquid;
	public UISprite uSquid;

	//Angel
	public int countAngel;
	public UILabel lAngel;
	public UISprite uAngel;

	//Rass
	public int countRass;
	public UILabel lRass;
	public UISprite uRass;

	//Demosile
	public int countDemosile;
	public UILabel lDemosile;
	public UISprite uDemosile;

	//RockCod
	public int countRockCod;
	public UILabel lRockCod;
	public UISprite uRockCod;

	//BlueMoki
	public int countBlueMoki;
	public UILabel lBlueMoki;
	public UISprite uBlueMoki;
	//GoatFish
	public int countGoat;
	public UILabel lGoat;
	public UISprite uGoat;
	//Reef
	public int countReef;
	public UILabel lReef;
	public UISprite uReef;
	//Strip
	public int countStrip;
	public UILabel lStrip;
	public UISprite uStrip;
	//Skip
	public int countSkip;
	public UILabel lSkip;
	public UISprite uSkip;   

	//YellowFin
	public int countYellowFin;
	public UILabel lYellowFin;
	public UISprite uYellowFin;   

	//Wahoo
	public int countWahoo;
	public UILabel lWahoo;
	public UISprite uWahoo;   

	//Mahi
	public int countMahi;
	public UILabel lMahi;
	public UISprite uMahi;   

	//Sail
	public int countSail;
	public UILabel lSail;
	public UISprite uSail;   

	//Bronz
	public int countBronz;
	/// <summary>
	/// The Bronz fields follow the same pattern as the others. Their saved key strings come from
	/// the display name "Bronze Whaler", not from the field names.
	/// </summary>
	public UILabel lBronz;
	public UISprite uBronz;   

	//Hoki
	public int countHoki;
	public UILabel lHoki;
	public UISprite uHoki;   

	//granddaddy
	public int countGdaddy;
	public UILabel lGdaddy;
	public UISprite uGdaddy;   

	//Sunfish
	public int countSunFish;
	public UILabel lSunFish;
	public UISprite uSunFish;   

	//Stingray
	public int countStingRay;
	public UILabel lStingRay;
	public UISprite uStingRay;   

	//Barracouta
	public int countBarracouta;
	public UILabel lBarracouta;
	public UISprite uBarracouta;   

	//Orange Roughy
	public int countOrangeRoughy;
	public UILabel lOrangeRoughy;
	public UISprite uOrangeRoughy;  

	//Trumpeter
	public int countTrumpeter;
	public UILabel lTrumpeter;
	public UISprite uTrumpeter;  

	//BroadBill
	public int countBroadBill;
	public UILabel lBroadBill;
	public UISprite uBroadBill;  

	//CardinalFish
	public int countCardinalFish;
	public UILabel lCardinalFish;
	public UISprite uCardinalFish;  

	//LingFIsh
	public int countLingFish;
	public UILabel lLingFish;
	public UISprite uLingFish;  
	
	//BlueNose
	public int countBlueNose;
	public UILabel lBlueNose;
	public UISprite uBlueNose; 

	//RedCod
	public int countRedCod;
	public UILabel lRedCod;
	public UISprite uRedCod;  

	//GemFish
	public int countGemFish;
	public UILabel lGemFish;
	public UISprite uGemFish;  

	//Mackerel
	public int countMackerel;
	public UILabel lMackerel;
	public UISprite uMackerel;  

	//BluMarlin
	public int countBlueMarlin;
	public UILabel lBlueMarlin;
	public UISprite uBlueMarlin;  
	//BlueFin
	public int countBlueFin;
	public UILabel lBlueFin;
	public UISprite uBlueFin;   

	//BigEye Tuna
	public int countBigEye;
	public UILabel lBigEye;
	public UISprite uBigEye;  

	//Blackgoat fish
	public int countBlackGoat;
	public UILabel lBlackGoat;
	public UISprite uBlackGoat;  

	//Flounder
	public int countFlounder;
	public UILabel lFlounder;
	public UISprite uFlounder;  

	//MirrorDory
	public int countMirrorDory;
	public UILabel lMirrorDory;
	public UISprite uMirrorDory;  


	//Mako Shark
	public int countMako;
	public UILabel lMako;
	public UISprite uMako;   

	//Smooth Oreo
	public int countSmoothDory;
	public UILabel lSmoothDory;
	public UISprite uSmoothDory; 

	//SWeep
	public int countSweep;
	public UILabel lSweep;
	public UISprite uSweep;

	//Spotted grouper
	public int countSpottedGrouper;
	public UILabel lSpottedGrouper;
	public UISprite uSpottedGrouper;

	//Lemonfish
	public int countLemonFish;
	/// <summary>
	/// The label and sprite are spelled lLemonfish and uLemonfish, while the count is
	/// countLemonFish. All three belong to the "Lemon Fish" branch.
	/// </summary>
	public UILabel lLemonfish;
	public UISprite uLemonfish;

	//Common Dolphin
	public int countCommon;
	public UILabel lCommon;
	public UISprite uCommon;

    //Hector Dolphin
    public int countHector;
    public UILabel lHector;
    public UISprite uHector;

	//Common Orca
	public int countOrca;
	public UILabel lOrca;
	public UISprite uOrca;

	//BottleNose Dolphin
	public int countBottleNose;
	public UILabel lBottleNose;
	public UISprite uBottleNose;

	//Turtle
	public int countTurtle;
	public UILabel lTurtle;
	public UISprite uTurtle;

	// Seal
	public int countSeal;
	public UILabel lSeal;
	public UISprite uSeal;

	//Blueware
	public int countBlueWare;
	public UILabel lBlueWare;
	public UISprite uBlueWare;

	//ambergris
	public int countAmber;
	public UILabel lAmber;
	public UISprite uAmber;

	/// <summary>
	/// Each updateList branch sets this to a per-species number. The values assigned run from 1 to
	/// 19, and several species share a value: Snapper, King Fish, Giant Boar Fish and Gurnard all
	/// set 1. LoadFish never sets it.
	/// </summary>
	public int tab;

    /// <summary>
    /// Stores the catch described by the temp fields. The species checks are separate ifs rather
    /// than else-ifs, but all the compared strings differ, so at most one branch runs. An unknown
    /// name changes no list, yet the method still refreshes TotalTxt and calls CheckForHunterAch.
    /// The matched string is not always the stored name: for example, "Boar Fish" is saved as
    /// "Giant Boar Fish". LoadFish and ResetFish use the stored name.
    /// </summary>
    public void updateList()
	{
		
		Debug.Log ("put into list");

		//Snapper
		if (tempName == "Snapper") {
            // The sprite tint and label text are set on every catch, not only the first. This
            // leaves them in the same state LoadFish gives any species with saved records.
            tab = 1;
            uSnap.color = Color.white;
            lSnap.text = "Snapper";
			// The new record takes the incoming name, weight, coin value and colour in that order.
			// LoadFish passes the stored values to the constructor in the same order.
			snapper.Add (new Snapper(tempName, tempWeight, tempCoin, tempColor));
			// The delegate names its parameters in reverse (s2, s1) and compares s1 to s2, which
			// sorts by weight in descending order. For example, weights 3.2, 7.5 and 5.0 end up as
			// 7.5, 5.0, 3.2. List.Sort is not stable, so two catches of equal weight may swap
			// slots.
			snapper.Sort(delegate(Snapper s2, Snapper s1) {
					
				return s1.weight.CompareTo (s2.weight);
			});
			// Both counters go up before the SaveFish loop, because each SaveFish call writes
			// countTotal and the species count into PlayerPrefs.
			countSnap = countSnap + 1;
			countTotal = countTotal + 1;

			// Rewrites slots 0 to 4 from the freshly sorted list, so a new heaviest catch moves
			// every lighter one down a slot in storage. With a count of 3 it writes slots 0, 1 and
			// 2; with a count of 9 it writes 0 to 4. The a<5 bound keeps the sixth, lightest
			// record out of storage.
			for (int a = 0; a < countSnap && a<5; a++) {
					
				    SaveFish (a, "Snapper", snapper[a].cash, snapper[a].color, snapper[a].weight, countSnap);
			}
			
			// Once six or more have been caught, the list holds six records after the Add, and
			// after sorting index 5 is the lightest. Removing it restores the five-record cap.
			// This step needs the list to hold five records before the Add whenever the count was
			// already five or more, which is what LoadFish restores from a save.
			if (countSnap >= 6) {
					
				snapper.RemoveAt (5);
			}

			// Gets the stored name, a constant of 0.12 and the unscaled weight, after the list has
			// been trimmed. The value passed does not depend on the list, only on tempWeight.
			boi.ChangeFish ("Snapper", 0.12f, tempWeight);
				
			
			// Leaderboards take an integer, so the weight is scaled by 100 and floored: 8.456
			// gives 845.6 and a score of 845. Only the current catch is reported, not the heaviest
			// stored record.
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
				
			// The result callback ignores success, so a failed report is dropped without a retry
			// or a log entry.
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_snapper, (bool success) => {
				return;
			});

			// Reports a progress of 0.0, which adds no progress by itself. The catch counts toward
			// this achievement through the one-step IncrementAchievement call that follows.
			Social.ReportProgress (GPGSIds.achievement_snapper, 0.0f, (bool success) => {
				return;
			});

			// Adds one step to the same achievement for each Snapper caught. The callback is
			// empty, like the others in this class.
			PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_snapper, 1, success2 => { });
			
		}

		//King
		if (tempName == "King Fish") {
            // Follows the same steps as the Snapper branch, with its own leaderboard and
            // achievement ids. It passes a ChangeFish constant of 0.095, the smallest of any
            // branch that calls ChangeFish.
            tab = 1;
            uKing.color = Color.white;
            lKing.text = "King Fish";
			kingFish.Add (new KingFish(tempName, tempWeight, tempCoin, tempColor));
			kingFish.Sort(delegate(KingFish s2, KingFish s1) {
					
				return s1.weight.CompareTo (s2.weight);
			});
			countKing = countKing + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countKing && a<5; a++) {
					
				SaveFish (a, "King Fish", kingFish[a].cash, kingFish[a].color, kingFish[a].weight, countKing);
			}
				
			if (countKing >= 6) {
					
				kingFish.RemoveAt (5);
			}

			boi.ChangeFish ("King Fish", 0.095f, tempWeight);
				
				
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
				
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_king_fish, (bool success) => {
				return;	
			});
			
			Social.ReportProgress (GPGSIds.achievement_king_fish, 0.0f, (bool success) => {
				return;
			});
			
			PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_king_fish, 1, success2 => { });
			
		}
		
		//Boar
		if (tempName == "Boar Fish") {
            // Matches "Boar Fish" but stores and labels the catch as "Giant Boar Fish". Its
            // PlayerPrefs keys, its ChangeFish call, and the names LoadFish and ResetFish use all
            // carry the longer form. A caller sending "Giant Boar Fish" would match nothing.
            tab = 1;
            uBoar.color = Color.white;
            lBoar.text = "Giant Boar Fish";
			boarFish.Add (new BoarFish("Giant Boar Fish", tempWeight, tempCoin, tempColor));
			boarFish.Sort(delegate(BoarFish s2, BoarFish s1) {
					
				return s1.weight.CompareTo (s2.weight);
			});
			countBoar = countBoar + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countBoar && a<5; a++) {
					
					SaveFish (a, "Giant Boar Fish", boarFish[a].cash, boarFish[a].color, boarFish[a].weight, countBoar);
			}
				
				// Trims the sixth record using the same count-six rule as the other branches. The
				// cap stays at five however many Giant Boar Fish have been caught.
				if (countBoar >= 6) {
					boarFish.RemoveAt (5);
				}

				boi.ChangeFish ("Giant Boar Fish", 0.21f, tempWeight);
				
				
				changeOver = tempWeight * 100;
				tempLong = Mathf.FloorToInt (changeOver);
				
				Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_giant_boar, (bool success) => {
					return;
				});

			Social.ReportProgress (GPGSIds.achievement_giant_boar, 0.0f, (bool success) => {
				return;
			});

			PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_giant_boar, 1, success2 => { });
			
		}

		//hapuka
		if (tempName == "Hapuka") {
            // Starts the species that set tab to 2. This branch makes no ChangeFish call, but it
            // still saves, trims, reports the floored score and steps its achievement.
            tab = 2;
            uHapuka.color = Color.white;
            lHapuka.text = "Hapuka";
            hapuka.Add (new Hapuka(tempName, tempWeight, tempCoin, tempColor));
			hapuka.Sort(delegate(Hapuka s2, Hapuka s1) {
					
				return s1.weight.CompareTo (s2.weight);
			});
			countHapuka = countHapuka + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countHapuka && a<5; a++) {
					
				SaveFish (a, "Hapuka", hapuka[a].cash, hapuka[a].color, hapuka[a].weight, countHapuka);
			}
				
				
			if (countHapuka >= 6) {
					
				hapuka.RemoveAt (5);
			}
				
				
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
				
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_hapuka, (bool success) => {
				return;
			});
			
			Social.ReportProgress (GPGSIds.achievement_hapuka, 0.0f, (bool success) => {
				return;
			});
			
			PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_hapuka, 1, success2 => { });
		}

		//John
		if (tempName == "John Dori") {
            // The input string, the stored name and the label are all "John Dori". Only the stored
            // string shapes the saved keys, so the different spelling in the leaderboard and
            // achievement id names has no effect on PlayerPrefs.
            tab = 2;
            uJohn.color = Color.white;
            lJohn.text = "John Dori";
            johnDori.Add (new JohnDori("John Dori", tempWeight, tempCoin, tempColor));
			johnDori.Sort(delegate(JohnDori s2, JohnDori s1) {
					
				return s1.weight.CompareTo (s2.weight);
			});
			countJohn = countJohn + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countJohn && a<5; a++) {
					
				SaveFish (a, "John Dori", johnDori[a].cash, johnDori[a].color, johnDori[a].weight, countJohn);
			}
				
				
			if (countJohn >= 6) {
					
				johnDori.RemoveAt (5);
			}

			// Passes 0.22 to ChangeFish, after the trim. John Dori is one of the branches that
			// both calls ChangeFish and steps an achievement.
			boi.ChangeFish ("John Dori", 0.22f, tempWeight);
				
				
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
				
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_john_dory, (bool success) => {
				return;
			});
			
			Social.ReportProgress (GPGSIds.achievement_john_dory, 0.0f, (bool success) => {
				return;
			});
			
			PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_john_dory, 1, success2 => { });
		}

		//kahawai
		if (tempName == "Kahawai") {
            // Reports a leaderboard score but makes no achievement call. It passes 0.12 to
            // ChangeFish before scoring.
            tab = 3;
            uKahawai.color = Color.white;
            lKahawai.text = "Kahawai";
            kahawai.Add (new Kahawai(tempName, tempWeight, tempCoin, tempColor));
			kahawai.Sort(delegate(Kahawai s2, Kahawai s1) {
					
				return s1.weight.CompareTo (s2.weight);
			});
			countKahawai = countKahawai + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countKahawai && a<5; a++) {
					
				SaveFish (a, "Kahawai", kahawai[a].cash, kahawai[a].color, kahawai[a].weight, countKahawai);
			}
				
				
			if (countKahawai >= 6) {
					
				kahawai.RemoveAt (5);
			}

			boi.ChangeFish ("Kahawai", 0.12f, tempWeight);
				
				
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);

			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_kahawai, (bool success) => {
				return;
			});

		}

		//Tarakihi
		if (tempName == "Tarakihi") {
            // The label, stored name and keys use "Tarakihi", while the fields are spelled
            // Terekihi. A rename must keep the "Tarakihi" string so that saved records and the
            // "ATarakihi" count still load. This branch calls ChangeFish with 0.12 and steps an
            // achievement.
            tab = 4;
            uTerekihi.color = Color.white;
            lTerekihi.text = "Tarakihi";
            terakihi.Add (new Terakihi(tempName, tempWeight, tempCoin, tempColor));
			terakihi.Sort(delegate(Terakihi s2, Terakihi s1) {
					
				return s1.weight.CompareTo (s2.weight);
			});
			countTerekihi = countTerekihi + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countTerekihi && a<5; a++) {
					
				SaveFish (a, "Tarakihi", terakihi[a].cash, terakihi[a].color, terakihi[a].weight, countTerekihi);
			}
				
				
			if (countTerekihi >= 6) {
					
				terakihi.RemoveAt (5);
			}

			boi.ChangeFish ("Tarakihi", 0.12f, tempWeight);
				
				
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
				
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_terekihi, (bool success) => {
				return;
			});
			
			Social.ReportProgress (GPGSIds.achievement_terekihi, 0.0f, (bool success) => {
				return;
			});
			
			PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_terekihi, 1, success2 => { });
		}

		//BlueMoami
		if (tempName == "Blue Maumau") {
            // The label reads "Blue Maomao", but the input string, stored name and keys keep "Blue
            // Maumau". Changing the stored string would leave old saves under the other key. This
            // branch has no ChangeFish call and no achievement.
            tab = 5;
            uBlue.color = Color.white;
            lBlue.text = "Blue Maomao";
            blueMM.Add (new BlueMauMau(tempName, tempWeight, tempCoin, tempColor));
			blueMM.Sort(delegate(BlueMauMau s2, BlueMauMau s1) {
					
				return s1.weight.CompareTo (s2.weight);
			});
			countBlue = countBlue + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countBlue && a<5; a++) {
					
				SaveFish (a, "Blue Maumau", blueMM[a].cash, blueMM[a].color, blueMM[a].weight, countBlue);
			}
				
				
			if (countBlue >= 6) {
					
				blueMM.RemoveAt (5);
			}
				
				
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);

			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_blue_maomao, (bool success) => {
				return;
			});

		}

		//PinkMauMau
		if (tempName == "Pink Maumau") {
            // Keeps the same label-versus-key split as Blue Maumau: "Pink Maomao" on screen, "Pink
            // Maumau" in storage. Unlike Blue Maumau, it calls ChangeFish with 0.16 and steps an
            // achievement.
            tab = 2;
            uPink.color = Color.white;
            lPink.text = "Pink Maomao";
            pinkMM.Add (new PinkMauMau(tempName, tempWeight, tempCoin, tempColor));
			pinkMM.Sort(delegate(PinkMauMau s2, PinkMauMau s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countPink = countPink + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countPink && a<5; a++) {
					
				SaveFish (a, "Pink Maumau", pinkMM[a].cash, pinkMM[a].color, pinkMM[a].weight, countPink);
			}
				
				
			if (countPink >= 6) {
					
				pinkMM.RemoveAt (5);
			}
				
				
			boi.ChangeFish ("Pink Maumau", 0.16f, tempWeight);
			
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
				
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_pink_maomao, (bool success) => {
				return;
			});
			
			Social.ReportProgress (GPGSIds.achievement_pink_maomao, 0.0f, (bool success) => {
				return;
			});
			
			PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_pink_maomao, 1, success2 => { });
		}

		//Red Snap
			if (tempName == "Golden Snapper") {
                // The list and fields are named redSnapper and countRed, but they hold the "Golden
                // Snapper" catches under "Golden Snapper" keys. The branch passes 0.16 to
                // ChangeFish and steps its achievement.
                tab = 2;
                uRed.color = Color.white;
                lRed.text = "Golden Snapper";
                redSnapper.Add (new RedSnapper(tempName, tempWeight, tempCoin, tempColor));
				redSnapper.Sort(delegate(RedSnapper s2, RedSnapper s1) {
					
					return s1.weight.CompareTo (s2.weight);
				});
				countRed = countRed + 1;
				countTotal = countTotal + 1;

				for (int a = 0; a < countRed && a<5; a++) {
					
					SaveFish (a, "Golden Snapper", redSnapper[a].cash, redSnapper[a].color, redSnapper[a].weight, countRed);
				}
				
				if (countRed >= 6) {
					
					redSnapper.RemoveAt (5);
				}

				boi.ChangeFish ("Golden Snapper", 0.16f, tempWeight);
					
					
					changeOver = tempWeight * 100;
					tempLong = Mathf.FloorToInt (changeOver);
					
					Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_golden_snapper, (bool success) => {
						return;
					});
					
					Social.ReportProgress (GPGSIds.achievement_golden_snapper, 0.0f, (bool success) => {
						return;
					});
					
					PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_golden_snapper, 1, success2 => { });
			}

		//Parore
		if (tempName == "Parore") {
            // Parore sets tab 5 and reports only a leaderboard score, with no ChangeFish or
            // achievement call.
            tab = 5;
            uParore.color = Color.white;
            lParore.text = "Parore";
            parore.Add (new Parore(tempName, tempWeight, tempCoin, tempColor));
				parore.Sort(delegate(Parore s2, Parore s1) {
					
					return s1.weight.CompareTo (s2.weight);
				});
				countParore = countParore + 1;
				countTotal = countTotal + 1;

				for (int a = 0; a < countParore && a<5; a++) {
					
					SaveFish (a, "Parore", parore[a].cash, parore[a].color, parore[a].weight, countParore);
				}
				
				
				if (countParore >= 6) {
					
					parore.RemoveAt (5);
				}
				
				
				changeOver = tempWeight * 100;
				tempLong = Mathf.FloorToInt (changeOver);

				Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_parore, (bool success) => {
					return;
				});

		}

		//Red Moki
		if (tempName == "Red Moki") {
            // The Red Moki branch matches Parore step for step: save, trim and leaderboard score
            // only.
            tab = 5;
            uRedMoki.color = Color.white;
            lRedMoki.text = "Red Moki";
            redMoki.Add (new RedMoki(tempName, tempWeight, tempCoin, tempColor));
				redMoki.Sort(delegate(RedMoki s2, RedMoki s1) {
					
					return s1.weight.CompareTo (s2.weight);
				});
				countRedMoki = countRedMoki + 1;
				countTotal = countTotal + 1;

				for (int a = 0; a < countRedMoki && a<5; a++) {
					
					SaveFish (a, "Red Moki", redMoki[a].cash, redMoki[a].color, redMoki[a].weight, countRedMoki);
				}
				
				
				if (countRedMoki >= 6) {
					
					redMoki.RemoveAt (5);
				}
				
				
				changeOver = tempWeight * 100;
				tempLong = Mathf.FloorToInt (changeOver);

				Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_red_moki, (bool success) => {
					return;
				});

		}

		//Trevally
		if (tempName == "Trevally") {
            // Trevally calls ChangeFish with 0.16 after trimming, then reports the score, a 0.0
            // progress and a one-step increment.
            tab = 3;
            uTrev.color = Color.white;
            lTrev.text = "Trevally";
            trev.Add (new Trevally(tempName, tempWeight, tempCoin, tempColor));
				trev.Sort(delegate(Trevally s2, Trevally s1) {
					
					return s1.weight.CompareTo (s2.weight);
				});
				countTrev = countTrev + 1;
				countTotal = countTotal + 1;

				for (int a = 0; a < countTrev && a<5; a++) {
					
					SaveFish (a, "Trevally", trev[a].cash, trev[a].color, trev[a].weight, countTrev);
				}
				
				
				if (countTrev >= 6) {
					
					trev.RemoveAt (5);
				}

				boi.ChangeFish ("Trevally", 0.16f, tempWeight);
					
					
					changeOver = tempWeight * 100;
					tempLong = Mathf.FloorToInt (changeOver);
					
					Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_trevally, (bool success) => {
						return;
					});
					
					Social.ReportProgress (GPGSIds.achievement_trevally, 0.0f, (bool success) => {
						return;
					});
					
					PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_trevally, 1, success2 => { });
		}

		//SilverDrummer
		if (tempName == "Silver Drummer") {
            // Silver Drummer also sets tab 5 and reports only a leaderboard score. Its count field
            // is countSilver, while the saved key is "ASilver Drummer".
            tab = 5;
            uSilver.color = Color.white;
            lSilver.text = "Silver Drummer";
            silverDrummer.Add (new SilverDrummer(tempName, tempWeight, tempCoin, tempColor));
				silverDrummer.Sort(delegate(SilverDrummer s2, SilverDrummer s1) {
					
					return s1.weight.CompareTo (s2.weight);
				});
				countSilver = countSilver + 1;
				countTotal = countTotal + 1;

				for (int a = 0; a < countSilver && a<5; a++) {
					
					SaveFish (a, "Silver Drummer", silverDrummer[a].cash, silverDrummer[a].color, silverDrummer[a].weight, countSilver);
				}
				
				
				if (countSilver >= 6) {
					
					silverDrummer.RemoveAt (5);
				}

				changeOver = tempWeight * 100;
				tempLong = Mathf.FloorToInt (changeOver);

				Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_silver_drummer, (bool success) => {
					return;
				});
		}

		//Koheru
		if (tempName == "Koheru") {
            // Koheru is the first branch to set tab 6. It saves, trims and reports a leaderboard
            // score, with nothing else.
            tab = 6;
            uKoheru.color = Color.white;
            lKoheru.text = "Koheru";
            koheru.Add (new Koheru(tempName, tempWeight, tempCoin, tempColor));
				koheru.Sort(delegate(Koheru s2, Koheru s1) {
					
					return s1.weight.CompareTo (s2.weight);
				});
				countKoheru = countKoheru + 1;
				countTotal = countTotal + 1;

				for (int a = 0; a < countKoheru && a<5; a++) {
					
					SaveFish (a, "Koheru", koheru[a].cash, koheru[a].color, koheru[a].weight, countKoheru);
				}
				
				
				if (countKoheru >= 6) {
					
					koheru.RemoveAt (5);
				}
				
				
				changeOver = tempWeight * 100;
				tempLong = Mathf.FloorToInt (changeOver);

				Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_koheru, (bool success) => {
					return;
				});
		}

		//Paua
		if (tempName == "Paua") {
            // This branch never increments countTotal. A Paua catch raises countPaua and the saved
            // "APaua" count but leaves the total and TotalTxt unchanged. The "total" value
            // SaveFish writes here is just the unchanged countTotal.
            tab = 7;
            uPaua.color = Color.white;
            lPaua.text = "Paua";
            // The Paua records live in a list of PauaList objects, built with the same
            // four-argument constructor order as every other species.
            pauaList.Add (new  PauaList(tempName, tempWeight, tempCoin, tempColor));
				pauaList.Sort(delegate(PauaList s2, PauaList s1) {
					
					return s1.weight.CompareTo (s2.weight);
				});
				countPaua = countPaua + 1;

				for (int a = 0; a < countPaua && a<5; a++) {
					
					SaveFish (a, "Paua", pauaList[a].cash, pauaList[a].color, pauaList[a].weight, countPaua);
				}
				
				
				if (countPaua >= 6) {
					
					pauaList.RemoveAt (5);
				}
				
				
				changeOver = tempWeight * 100;
				tempLong = Mathf.FloorToInt (changeOver);
				
				Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_paua, (bool success) => {
					return;
				});
				
				// Paua still reports a score and steps its achievement, even though it adds
				// nothing to the overall catch total.
				Social.ReportProgress (GPGSIds.achievement_paua, 0.0f, (bool success) => {
					return;
				});
				
				PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_paua, 1, success2 => { });
		}

		//Scallop
		if (tempName == "Scallop") {
            // Like Paua, Scallop sets tab 7, skips countTotal, and reports a leaderboard score
            // plus an achievement step.
            tab = 7;
            uScallop.color = Color.white;
            lScallop.text = "Scallop";
            scallopList.Add (new ScallopList(tempName, tempWeight, tempCoin, tempColor));
				scallopList.Sort(delegate(ScallopList s2, ScallopList s1) {
					
					return s1.weight.CompareTo (s2.weight);
				});
				countScallop = countScallop + 1;

				for (int a = 0; a < countScallop && a<5; a++) {
					
					SaveFish (a, "Scallop", scallopList[a].cash, scallopList[a].color, scallopList[a].weight, countScallop);
				}
				
				
				if (countScallop >= 6) {
					
					scallopList.RemoveAt (5);
				}
				
				
				changeOver = tempWeight * 100;
				tempLong = Mathf.FloorToInt (changeOver);
				
				Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_scallop, (bool success) => {
					return;
				});
				
				Social.ReportProgress (GPGSIds.achievement_scallop, 0.0f, (bool success) => {
					return;
				});
				
				PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_scallop, 1, success2 => { });
		}

		//Crays
		if (tempName == "Cray") {
            // Shares tab 7 with Paua and Scallop, but unlike them Cray does add to countTotal, so
            // its catches show in TotalTxt.
            tab = 7;
            uCray.color = Color.white;
            lCray.text = "Cray";
            cray.Add (new Cray(tempName, tempWeight, tempCoin, tempColor));

			cray.Sort(delegate(Cray s2, Cray s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countCray = countCray + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countCray && a<5; a++) {
				
				SaveFish (a, "Cray", cray[a].cash, cray[a].color, cray[a].weight, countCray);
			}
			
			
			if (countCray >= 6) {
				
				cray.RemoveAt (5);
			}
			
			
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_cray, (bool success) => {
				return;
			});
			
			Social.ReportProgress (GPGSIds.achievement_cray, 0.0f, (bool success) => {
				return;
			});
			
			PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_cray, 1, success2 => { });
		}

		//Mussel
		if (tempName == "Mussel") {
            // Mussel does not add to countTotal and reports nothing to Google Play. It only
            // updates the list, the count and the saved slots.
            tab = 6;
            uMussel.color = Color.white;
            lMussel.text = "Mussel";
            mussel.Add (new MusselList(tempName, tempWeight, tempCoin, tempColor));
			mussel.Sort(delegate(MusselList s2, MusselList s1) {
					
				return s1.weight.CompareTo (s2.weight);
			});
			countMussel = countMussel + 1;

			for (int a = 0; a < countMussel && a<5; a++) {
					
				SaveFish (a, "Mussel", mussel[a].cash, mussel[a].color, mussel[a].weight, countMussel);
			}
				
				
			if (countMussel >= 6) {
					
				mussel.RemoveAt (5);
			}
		}

		//Piper
		if (tempName == "Piper") {
            // Piper adds to countTotal and reports a leaderboard score, but has no achievement or
            // ChangeFish call.
            tab = 6;
            uPiper.color = Color.white;
            lPiper.text = "Piper";
            piper.Add (new Piper(tempName, tempWeight, tempCoin, tempColor));

			piper.Sort(delegate(Piper s2, Piper s1) {
					
				return s1.weight.CompareTo (s2.weight);
			});
			countPiper = countPiper + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countPiper && a<5; a++) {
					
				SaveFish (a, "Piper", piper[a].cash, piper[a].color, piper[a].weight, countPiper);
			}
				
				
			if (countPiper >= 6) {
					
				piper.RemoveAt (5);
			}
				
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_piper, (bool success) => {
				return;
			});
		}

		//Butter Fish

		if (tempName == "Butter Fish") {
            // Butter Fish sets tab 3, passes 0.15 to ChangeFish after the trim, and reports both a
            // score and an achievement step.
            tab = 3;
            uButter.color = Color.white;
            lButter.text = "Butter Fish";
            butter.Add (new ButterFish(tempName, tempWeight, tempCoin, tempColor));
			
			butter.Sort(delegate(ButterFish s2, ButterFish s1) {
					
				return s1.weight.CompareTo (s2.weight);
			});
			countButter = countButter + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countButter && a<5; a++) {
					
				SaveFish (a, "Butter Fish", butter[a].cash, butter[a].color, butter[a].weight, countButter);
			}
				
				
			if (countButter >= 6) {
					
				butter.RemoveAt (5);
			}

			boi.ChangeFish ("Butter Fish", 0.15f, tempWeight);
				
			
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
					
					Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_butter_fish, (bool success) => {
						return;
					});
					
					Social.ReportProgress (GPGSIds.achievement_butter_fish, 0.0f, (bool success) => {
						return;
					});
					
					PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_butter_fish, 1, success2 => { });

		}

		//Porae
		if (tempName == "Porae") {
            // Porae is the first branch with tab 8. It passes 0.13 to ChangeFish and reports only
            // a leaderboard score.
            tab = 8;
            uPorae.color = Color.white;
            lPorae.text = "Porae";
            porae.Add (new Porae(tempName, tempWeight, tempCoin, tempColor));
			
			porae.Sort(delegate(Porae s2, Porae s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countPorae = countPorae + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countPorae && a<5; a++) {
				
				SaveFish (a, "Porae", porae[a].cash, porae[a].color, porae[a].weight, countPorae);
			}
			
			
			if (countPorae >= 6) {
				
				porae.RemoveAt (5);
			}
			
			boi.ChangeFish ("Porae", 0.13f, tempWeight);
			
			
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_porae, (bool success) => {
				return;
			});		
		}

		//Gurnard
		if (tempName == "Gurnard") {
            // Gurnard sets tab 1 like Snapper and passes 0.25 to ChangeFish, the largest constant
            // any branch uses.
            tab = 1;
            uGurnard.color = Color.white;
            lGurnard.text = "Gurnard";
            gurnard.Add (new Gurnard(tempName, tempWeight, tempCoin, tempColor));
			
			gurnard.Sort(delegate(Gurnard s2, Gurnard s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countGurnard = countGurnard + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countGurnard && a<5; a++) {
				
				SaveFish (a, "Gurnard", gurnard[a].cash, gurnard[a].color, gurnard[a].weight, countGurnard);
			}
			
			
			if (countGurnard >= 6) {
				
				gurnard.RemoveAt (5);
			}
			
			boi.ChangeFish ("Gurnard", 0.25f, tempWeight);
			
			
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_gurnard, (bool success) => {
				return;
			});

			Social.ReportProgress (GPGSIds.achievement_gurnard, 0.0f, (bool success) => {
				return;
			});
			
			PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_gurnard, 1, success2 => { });
		}

		//Mullet
		if (tempName == "Mullet") {
            // Mullet passes 0.15 to ChangeFish and reports a leaderboard score with no
            // achievement.
            tab = 4;
            uMullet.color = Color.white;
            lMullet.text = "Mullet";
            mullet.Add (new Mullet(tempName, tempWeight, tempCoin, tempColor));
			
			mullet.Sort(delegate(Mullet s2, Mullet s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countMullet = countMullet + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countMullet && a<5; a++) {
				
				SaveFish (a, "Mullet", mullet[a].cash, mullet[a].color, mullet[a].weight, countMullet);
			}
			
			
			if (countMullet >= 6) {
				
				mullet.RemoveAt (5);
			}
			
			boi.ChangeFish ("Mullet", 0.15f, tempWeight);
			
			
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_mullet, (bool success) => {
				return;
			});		
		}

		//BlueCod
		if (tempName == "Blue Cod") {
            // Blue Cod passes 0.16 to ChangeFish and reports only the floored score.
            tab = 3;
            uBlueCod.color = Color.white;
            lBlueCod.text = "Blue Cod";
            blueCod.Add (new BlueCod(tempName, tempWeight, tempCoin, tempColor));
			
			blueCod.Sort(delegate(BlueCod s2, BlueCod s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countBlueCod = countBlueCod + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countBlueCod && a<5; a++) {
				
				SaveFish (a, "Blue Cod", blueCod[a].cash, blueCod[a].color, blueCod[a].weight, countBlueCod);
			}
			
			
			if (countBlueCod >= 6) {
				
				blueCod.RemoveAt (5);
			}
			
			boi.ChangeFish ("Blue Cod", 0.16f, tempWeight);
			
			
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_blue_cod, (bool success) => {
				return;
			});			
		}

		//Leather Jacket
		if (tempName == "Leather Jaket") {
            // The input string, stored name and keys are spelled "Leather Jaket", and LoadFish and
            // ResetFish use the same spelling. Correcting it in one place only would break
            // matching or orphan saved records.
            tab = 6;
            uLeather.color = Color.white;
            lLeather.text = "Leather Jaket";
            leather.Add (new Leather(tempName, tempWeight, tempCoin, tempColor));
		
			leather.Sort(delegate(Leather s2, Leather s1) {
				
					return s1.weight.CompareTo (s2.weight);
				});
				countLeather = countLeather + 1;
				countTotal = countTotal + 1;

				for (int a = 0; a < countLeather && a<5; a++) {
					
					SaveFish (a, "Leather Jaket", leather[a].cash, leather[a].color, leather[a].weight, countLeather);
				}
				
				
				if (countLeather >= 6) {
					
					leather.RemoveAt (5);
				}
				
				changeOver = tempWeight * 100;
				tempLong = Mathf.FloorToInt (changeOver);
				
				Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_leather_jacket, (bool success) => {
					return;
				});

		}

		//Squid
		if (tempName == "Squid") {
            // Squid passes 0.2 to ChangeFish straight after the trim, then reports a score, a 0.0
            // progress and a one-step achievement increment.
            tab = 4;
            uSquid.color = Color.white;
            lSquid.text = "Squid";
            squid.Add (new Squid(tempName, tempWeight, tempCoin, tempColor));
		
			squid.Sort(delegate(Squid s2, Squid s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countSquid = countSquid + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countSquid && a<5; a++) {
				
				SaveFish (a, "Squid", squid[a].cash, squid[a].color, squid[a].weight, countSquid);
			}
			
			
			if (countSquid >= 6) {
				
				squid.RemoveAt (5);
			}
			boi.ChangeFish ("Squid", 0.2f, tempWeight);
			
			
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_squid, (bool success) => {
				return;
			});
			
			Social.ReportProgress (GPGSIds.achievement_squid, 0.0f, (bool success) => {
				return;
			});
			
			PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_squid, 1, success2 => { });
			
		}

		//Angel Fish
		if (tempName == "Angel Fish") {
            // Angel Fish sets tab 8 and reports only a leaderboard score.
            tab = 8;
            uAngel.color = Color.white;
            lAngel.text = "Angel Fish";
            angel.Add (new Angel(tempName, tempWeight, tempCoin, tempColor));
		
			angel.Sort(delegate(Angel s2, Angel s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countAngel = countAngel + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countAngel && a<5; a++) {
				
				SaveFish (a, "Angel Fish", angel[a].cash, angel[a].color, angel[a].weight, countAngel);
			}
			
			
			if (countAngel >= 6) {
				
				angel.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_angelfish, (bool success) => {
				return;
			});

		}

		//Demoiselle
		if (tempName == "Demosile") {
            // Matches the string "Demosile" but stores and labels the catch as "Demoiselle". The
            // saved keys and the "ADemoiselle" count therefore use the second spelling.
            tab = 9;
            uDemosile.color = Color.white;
            lDemosile.text = "Demoiselle";
            demosile.Add (new Demosile("Demoiselle", tempWeight, tempCoin, tempColor));
		
			demosile.Sort(delegate(Demosile s2, Demosile s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countDemosile = countDemosile + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countDemosile && a<5; a++) {
				
				SaveFish (a, "Demoiselle", demosile[a].cash, demosile[a].color, demosile[a].weight, countDemosile);
			}
			
			
			if (countDemosile >= 6) {
				
				demosile.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_demoiselle, (bool success) => {
				return;
			});
		}

		//Wrasse
		if (tempName == "Wrasse") {
            // The list and fields are named rass and Rass, but the input string, stored name and
            // keys are all "Wrasse".
            tab = 8;
            uRass.color = Color.white;
            lRass.text = "Wrasse";
            rass.Add (new Rass(tempName, tempWeight, tempCoin, tempColor));
		
			rass.Sort(delegate(Rass s2, Rass s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countRass = countRass + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countRass && a<5; a++) {
				
				SaveFish (a, "Wrasse", rass[a].cash, rass[a].color, rass[a].weight, countRass);
			}
			
			
			if (countRass >= 6) {
				
				rass.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_wrasse, (bool success) => {
				return;
			});

		}

		//Rock Cod
		if (tempName == "Rock Cod") {
            // Rock Cod shares tab 8 and reports only its leaderboard score.
            tab = 8;
            uRockCod.color = Color.white;
            lRockCod.text = "Rock Cod";
            rockCod.Add (new RockCod(tempName, tempWeight, tempCoin, tempColor));
		
			rockCod.Sort(delegate(RockCod s2, RockCod s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countRockCod = countRockCod + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countRockCod && a<5; a++) {
				
				SaveFish (a, "Rock Cod", rockCod[a].cash, rockCod[a].color, rockCod[a].weight, countRockCod);
			}
			
			
			if (countRockCod >= 6) {
				
				rockCod.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_rock_cod, (bool success) => {
				return;
			});

		}

		//BlueMoki
		if (tempName == "Blue Moki") {
            // Blue Moki passes 0.12 to ChangeFish directly after the trim and then reports its
            // score, with no achievement.
            tab = 4;
            uBlueMoki.color = Color.white;
            lBlueMoki.text = "Blue Moki";
            blueMoki.Add (new BlueMoki(tempName, tempWeight, tempCoin, tempColor));
		
			blueMoki.Sort(delegate(BlueMoki s2, BlueMoki s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countBlueMoki = countBlueMoki + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countBlueMoki && a<5; a++) {
				
				SaveFish (a, "Blue Moki", blueMoki[a].cash, blueMoki[a].color, blueMoki[a].weight, countBlueMoki);
			}
			
			
			if (countBlueMoki >= 6) {
				
				blueMoki.RemoveAt (5);
			}
			boi.ChangeFish ("Blue Moki", 0.12f, tempWeight);
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_blue_moki, (bool success) => {
				return;
			});
		}

		//GoatFish
		if (tempName == "Goat Fish") {
            // Goat Fish is the first branch with tab 9 and reports only a leaderboard score.
            tab = 9;
            uGoat.color = Color.white;
            lGoat.text = "Goat Fish";
            goat.Add (new Goat(tempName, tempWeight, tempCoin, tempColor));
		
			goat.Sort(delegate(Goat s2, Goat s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countGoat = countGoat + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countGoat && a<5; a++) {
				
				SaveFish (a, "Goat Fish", goat[a].cash, goat[a].color, goat[a].weight, countGoat);
			}
			
			
			if (countGoat >= 6) {
				
				goat.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_goat_fish, (bool success) => {
				return;
			});
		}

		//Pig Fish
		if (tempName == "Reef") {
			// Matches "Reef" but stores and labels the catch as "Pig Fish". The saved keys and
			// ResetFish therefore use "APig Fish" and "Pig Fish" slots, while the leaderboard id
			// keeps the reef name.
			tab = 9;
			uReef.color = Color.white;
			lReef.text = "Pig Fish";
			reef.Add (new Reef("Pig Fish", tempWeight, tempCoin, tempColor));
			
			reef.Sort(delegate(Reef s2, Reef s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countReef = countReef + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countReef && a<5; a++) {
				
				SaveFish (a, "Pig Fish", reef[a].cash, reef[a].color, reef[a].weight, countReef);
			}
			
			
			if (countReef >= 6) {
				
				reef.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_reef, (bool success) => {
				return;
			});

		}

		//Marlin
		if (tempName == "Striped Marlin") {
            // Striped Marlin starts tab 10. It saves and scores like the other branches, then sets
            // its achievement with a single progress report.
            tab = 10;
            uStrip.color = Color.white;
            lStrip.text = "Striped Marlin";
            strip.Add (new Strip(tempName, tempWeight, tempCoin, tempColor));
		
			strip.Sort(delegate(Strip s2, Strip s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countStrip = countStrip + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countStrip && a<5; a++) {
				
				SaveFish (a, "Striped Marlin", strip[a].cash, strip[a].color, strip[a].weight, countStrip);
			}
			
			
			if (countStrip >= 6) {
				
				strip.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_marlin, (bool success) => {
				return;
			});
			
			// Reports 100.0 progress, which Unity's Social API treats as fully complete. The first
			// striped marlin caught therefore finishes this achievement, and there is no step
			// increment here.
			Social.ReportProgress (GPGSIds.achievement_marlin, 100.0f, (bool success) => {
				return;
			});
		}

		//Sail fish
		if (tempName == "Sail Fish") {
            // Sail Fish follows the same pattern as Striped Marlin: save, trim, score, then a
            // single 100.0 progress report.
            tab = 10;
            uSail.color = Color.white;
            lSail.text = "Sail Fish";
            sail.Add (new Sail(tempName, tempWeight, tempCoin, tempColor));
		
			sail.Sort(delegate(Sail s2, Sail s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countSail = countSail + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countSail && a<5; a++) {
				
				SaveFish (a, "Sail Fish", sail[a].cash, sail[a].color, sail[a].weight, countSail);
			}
			
			
			if (countSail >= 6) {
				
				sail.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_sail_fish, (bool success) => {
				return;
			});
			
			// A progress of 100.0 completes the achievement outright on each catch. Catches after
			// the first have nothing more to add.
			Social.ReportProgress (GPGSIds.achievement_sail_fish, 100.0f, (bool success) => {
				return;
			});
		}

		//Wahoo
		if (tempName == "Wahoo") {
            // Wahoo sets tab 7, the same group as the shellfish branches, and also completes its
            // achievement with a 100.0 report.
            tab = 7;
            uWahoo.color = Color.white;
            lWahoo.text = "Wahoo";
            wahoo.Add (new Wahoo(tempName, tempWeight, tempCoin, tempColor));
		
			wahoo.Sort(delegate(Wahoo s2, Wahoo s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countWahoo = countWahoo + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countWahoo && a<5; a++) {
				
				SaveFish (a, "Wahoo", wahoo[a].cash, wahoo[a].color, wahoo[a].weight, countWahoo);
			}
			
			
			if (countWahoo >= 6) {
				
				wahoo.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_wahoo, (bool success) => {
				return;
			});
			
			Social.ReportProgress (GPGSIds.achievement_wahoo, 100.0f, (bool success) => {
				return;
			});
		}

		//MahiMahi
		if (tempName == "Mahi") {
            // Matches "Mahi" but stores and labels the catch as "Mahi-mahi". Unlike the other tab
            // 10 species, it steps its achievement with a 0.0 report plus a one-step increment
            // rather than a 100.0 report.
            tab = 10;
            uMahi.color = Color.white;
            lMahi.text = "Mahi-mahi";
            mahi.Add (new Mahi ("Mahi-mahi", tempWeight, tempCoin, tempColor));
		
			mahi.Sort(delegate(Mahi s2, Mahi s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countMahi = countMahi + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countMahi && a<5; a++) {
				
				SaveFish (a, "Mahi-mahi", mahi[a].cash, mahi[a].color, mahi[a].weight, countMahi);
			}
			
			
			if (countMahi >= 6) {
				
				mahi.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_mahi, (bool success) => {
				return;
			});
			
			Social.ReportProgress (GPGSIds.achievement_mahi, 0.0f, (bool success) => {
				return;
			});
			
			PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_mahi, 1, success2 => { });
		}

		//YellowFin
		if (tempName == "YellowFin") {
            // Matches "YellowFin" with a capital F, but stores the catch as "Yellowfin Tuna". The
            // keys and the "AYellowfin Tuna" count use the stored form.
            tab = 10;
            uYellowFin.color = Color.white;
            lYellowFin.text = "Yellowfin Tuna";
            yellowFin.Add (new YellowFin ("Yellowfin Tuna", tempWeight, tempCoin, tempColor));

			yellowFin.Sort(delegate(YellowFin s2, YellowFin s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countYellowFin = countYellowFin + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countYellowFin && a<5; a++) {
				
				SaveFish (a, "Yellowfin Tuna", yellowFin[a].cash, yellowFin[a].color, yellowFin[a].weight, countYellowFin);
			}
			
			
			if (countYellowFin >= 6) {
				
				yellowFin.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_yellowfin, (bool success) => {
				return;
			});
			
			Social.ReportProgress (GPGSIds.achievement_yellowfin, 0.0f, (bool success) => {
				return;
			});
			
			PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_yellowfin, 1, success2 => { });
		}

		//Skip
		if (tempName == "Skip") {
            // Matches "Skip" and stores "Skipjack Tuna". It sets tab 9 rather than tab 10 and
            // reports only a leaderboard score.
            tab = 9;
            uSkip.color = Color.white;
            lSkip.text = "Skipjack Tuna";
            skip.Add (new Skip ("Skipjack Tuna", tempWeight, tempCoin, tempColor));

			skip.Sort(delegate(Skip s2, Skip s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countSkip = countSkip + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countSkip && a<5; a++) {
				
				SaveFish (a, "Skipjack Tuna", skip[a].cash, skip[a].color, skip[a].weight, countSkip);
			}
			
			
			if (countSkip >= 6) {
				
				skip.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_skipjack_tuna, (bool success) => {
				return;
			});
		}

		//Orange Roughie
		if (tempName == "Orange Roughy") {
            // Orange Roughy is the first branch with tab 11. It passes 0.13 to ChangeFish after
            // the trim and reports a score whose leaderboard id starts with big rather than
            // biggest.
            tab = 11;
            uOrangeRoughy.color = Color.white;
            lOrangeRoughy.text = "Orange Roughy";
            orangeRoughy.Add(new OrangeRoughy("Orange Roughy", tempWeight, tempCoin, tempColor));
			
			orangeRoughy.Sort(delegate(OrangeRoughy s2, OrangeRoughy s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countOrangeRoughy = countOrangeRoughy + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countOrangeRoughy && a<5; a++) {
				
				SaveFish (a, "Orange Roughy", orangeRoughy[a].cash, orangeRoughy[a].color, orangeRoughy[a].weight, countOrangeRoughy);
			}
			
			
			if (countOrangeRoughy >= 6) {
				
				orangeRoughy.RemoveAt (5);
			}
			boi.ChangeFish ("Orange Roughy", 0.13f, tempWeight);
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_big_orange_roughy, (bool success) => {
				return;
			});
		}

		//Hoki
		if (tempName == "Hoki") {
            // Hoki sets tab 14 and reports only its leaderboard score.
            tab = 14;
            uHoki.color = Color.white;
            lHoki.text = "Hoki";
            hoki.Add(new Hoki("Hoki", tempWeight, tempCoin, tempColor));
			
			hoki.Sort(delegate(Hoki s2, Hoki s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countHoki = countHoki + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countHoki && a<5; a++) {
				
				SaveFish (a, "Hoki", hoki[a].cash, hoki[a].color, hoki[a].weight, countHoki);
			}
			
			
			if (countHoki >= 6) {
				
				hoki.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_hoki, (bool success) => {
				return;
			});
			
			
		}

		//StingRay
		if (tempName == "Sting Ray") {
            // Sting Ray sets tab 13. The input string and stored name are both "Sting Ray", with a
            // space.
            tab = 13;
            uStingRay.color = Color.white;
            lStingRay.text = "Sting Ray";
            stingRay.Add(new StingRay("Sting Ray", tempWeight, tempCoin, tempColor));

			stingRay.Sort(delegate(StingRay s2, StingRay s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countStingRay = countStingRay + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countStingRay && a<5; a++) {
				
				SaveFish (a, "Sting Ray", stingRay[a].cash, stingRay[a].color, stingRay[a].weight, countStingRay);
			}
			
			
			if (countStingRay >= 6) {
				
				stingRay.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_sting_ray, (bool success) => {
				return;
			});
		}

		//Barracouda
		if (tempName == "Barracouta") {
            // Barracouta sets tab 12. Its leaderboard id uses a different spelling from the stored
            // name, which affects only the Google Play call, not the saved keys.
            tab = 12;
            uBarracouta.color = Color.white;
            lBarracouta.text = "Barracouta";
            barracouta.Add(new Barracouta("Barracouta", tempWeight, tempCoin, tempColor));
			
			barracouta.Sort(delegate(Barracouta s2, Barracouta s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countBarracouta = countBarracouta + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countBarracouta && a<5; a++) {
				
				SaveFish (a, "Barracouta", barracouta[a].cash, barracouta[a].color, barracouta[a].weight, countBarracouta);
			}
			
			
			if (countBarracouta >= 6) {
				
				barracouta.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_bracouda, (bool success) => {
				return;
			});
			
		}

		//Granddaddy
		if (tempName == "Granddaddy Hapuka") {
            // Granddaddy Hapuka keeps a list separate from the plain Hapuka branch, under its own
            // "Granddaddy Hapuka" keys and "AGranddaddy Hapuka" count.
            tab = 11;
            uGdaddy.color = Color.white;
            lGdaddy.text = "Granddaddy Hapuka";
            granddaddy.Add (new GranddaddyHapuka("Granddaddy Hapuka", tempWeight, tempCoin, tempColor));
			
			granddaddy.Sort(delegate(GranddaddyHapuka s2, GranddaddyHapuka s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countGdaddy = countGdaddy + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countGdaddy && a<5; a++) {
				
				SaveFish (a, "Granddaddy Hapuka", granddaddy[a].cash, granddaddy[a].color, granddaddy[a].weight, countGdaddy);
			}

			// Here ChangeFish runs before the trim, not after. It receives tempWeight rather than
			// anything read from the list, so the order of the two steps makes no difference to
			// what it is given.
			boi.ChangeFish ("Granddaddy Hapuka", 0.15f, tempWeight);
			
			
			if (countGdaddy >= 6) {
				
				granddaddy.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_haza_granddaddy, (bool success) => {
				return;
			});
			
			
		}

		//SunFish
		if (tempName == "Sun Fish") {
            // Sun Fish sets tab 12 and reports to a leaderboard whose id names the ocean sunfish.
            // The stored name stays "Sun Fish".
            tab = 12;
            uSunFish.color = Color.white;
            lSunFish.text = "Sun Fish";
            sun.Add(new SunFish("Sun Fish", tempWeight, tempCoin, tempColor));
			
			sun.Sort(delegate(SunFish s2, SunFish s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countSunFish = countSunFish + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countSunFish && a<5; a++) {
				
				SaveFish (a, "Sun Fish", sun[a].cash, sun[a].color, sun[a].weight, countSunFish);
			}
			
			
			if (countSunFish >= 6) {
				
				sun.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_ocean_sun_fish, (bool success) => {
				return;
			});
			
			
		}

		//BronzeWhaler
		if (tempName == "Bronze Whaler") {
			// Bronze Whaler sets tab 13 and reports only its leaderboard score.
			tab = 13;
			uBronz.color = Color.white;
            lBronz.text = "Bronze Whaler";
            bronz.Add(new Bronz("Bronze Whaler", tempWeight, tempCoin, tempColor));

			bronz.Sort(delegate(Bronz s2, Bronz s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countBronz = countBronz + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countBronz && a<5; a++) {
				
				SaveFish (a, "Bronze Whaler", bronz[a].cash, bronz[a].color, bronz[a].weight, countBronz);
			}
			
			
			if (countBronz >= 6) {
				
				bronz.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_bronze_whaler, (bool success) => {
				return;
			});
			
			
		}

		//Trumpeter	
		if (tempName == "Trumpeter") {
            // Trumpeter sets tab 11 and reports only its leaderboard score.
            tab = 11;
            uTrumpeter.color = Color.white;
            lTrumpeter.text = "Trumpeter";
            trumpeter.Add(new Trumpeter("Trumpeter", tempWeight, tempCoin, tempColor));

			trumpeter.Sort(delegate(Trumpeter s2, Trumpeter s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countTrumpeter = countTrumpeter + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countTrumpeter && a<5; a++) {
				
				SaveFish (a, "Trumpeter", trumpeter[a].cash, trumpeter[a].color, trumpeter[a].weight, countTrumpeter);
			}
			
			// Like the Granddaddy Hapuka branch, this calls ChangeFish with 0.12 between saving
			// and trimming.
			boi.ChangeFish ("Trumpeter", 0.12f, tempWeight);
			
			if (countTrumpeter >= 6) {
				
				trumpeter.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_trumpeter, (bool success) => {
				return;
			});
			
			
		}

		//Mackerel
		if (tempName == "Blue Mackerel") {
            // Matches "Blue Mackerel" and stores the same string, which also names the list's
            // count key "ABlue Mackerel".
            tab = 12;
            uMackerel.color = Color.white;
            lMackerel.text = "Blue Mackerel";
            mackerel.Add(new Mackerel("Blue Mackerel", tempWeight, tempCoin, tempColor));

			mackerel.Sort(delegate(Mackerel s2, Mackerel s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countMackerel = countMackerel + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countMackerel && a<5; a++) {
				
				SaveFish (a, "Blue Mackerel", mackerel[a].cash, mackerel[a].color, mackerel[a].weight, countMackerel);
			}
			
			
			if (countMackerel >= 6) {
				
				mackerel.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_blue_mackerel, (bool success) => {
				return;
			});
			
			
		}

		//GemFish
		if (tempName == "Gem Fish") {
            // Gem Fish sets tab 14 and reports only its leaderboard score.
            tab = 14;
            uGemFish.color = Color.white;
            lGemFish.text = "Gem Fish";
            gemFish.Add(new GemFish("Gem Fish", tempWeight, tempCoin, tempColor));

			gemFish.Sort(delegate(GemFish s2, GemFish s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countGemFish = countGemFish + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countGemFish && a<5; a++) {
				
				SaveFish (a, "Gem Fish", gemFish[a].cash, gemFish[a].color, gemFish[a].weight, countGemFish);
			}
			
			// Passes 0.11 to ChangeFish before the trim, following the same ordering as Trumpeter
			// and Cardinal Fish.
			boi.ChangeFish ("Gem Fish", 0.11f, tempWeight);
			
			if (countGemFish >= 6) {
				
				gemFish.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_gem_fish, (bool success) => {
				return;
			});
			
			
		}

		//CardinalFish
		if (tempName == "Cardinal Fish") {
            // Cardinal Fish sets tab 14 and reports only its leaderboard score.
            tab = 14;
            uCardinalFish.color = Color.white;
            lCardinalFish.text = "Cardinal Fish";
            cardinalFish.Add(new CardinalFish("Cardinal Fish", tempWeight, tempCoin, tempColor));

			cardinalFish.Sort(delegate(CardinalFish s2, CardinalFish s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countCardinalFish = countCardinalFish + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countCardinalFish && a<5; a++) {
				
				SaveFish (a, "Cardinal Fish", cardinalFish[a].cash, cardinalFish[a].color, cardinalFish[a].weight, countCardinalFish);
			}
			
			// Passes 0.15 to ChangeFish before trimming. It gets the same constant as Butter Fish,
			// Mullet and Granddaddy Hapuka.
			boi.ChangeFish ("Cardinal Fish", 0.15f, tempWeight);
			
			if (countCardinalFish >= 6) {
				
				cardinalFish.RemoveAt (5);
			}

			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_cardinal_fish, (bool success) => {
				return;
			});
			
			
		}

		//BlueNose
		if (tempName == "Bluenose") {
            // Matches "Bluenose" as one word, and the stored name, keys and "ABluenose" count use
            // that form.
            tab = 11;
            uBlueNose.color = Color.white;
            lBlueNose.text = "Bluenose";
            blueNose.Add(new BlueNose("Bluenose", tempWeight, tempCoin, tempColor));

			blueNose.Sort(delegate(BlueNose s2, BlueNose s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countBlueNose = countBlueNose + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countBlueNose && a<5; a++) {
				
				SaveFish (a, "Bluenose", blueNose[a].cash, blueNose[a].color, blueNose[a].weight, countBlueNose);
			}
			
			
			if (countBlueNose >= 6) {
				
				blueNose.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_blue_nose, (bool success) => {
				return;
			});
			
			
		}

		//RedCod
		if (tempName == "Red Cod") {
            // Red Cod sets tab 12 and reports only its leaderboard score.
            tab = 12;
            uRedCod.color = Color.white;
            lRedCod.text = "Red Cod";
            redCod.Add(new RedCod("Red Cod", tempWeight, tempCoin, tempColor));

			redCod.Sort(delegate(RedCod s2, RedCod s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countRedCod = countRedCod + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countRedCod && a<5; a++) {
				
				SaveFish (a, "Red Cod", redCod[a].cash, redCod[a].color, redCod[a].weight, countRedCod);
			}
			
			
			if (countRedCod >= 6) {
				
				redCod.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_red_cod, (bool success) => {
				return;
			});
			
			
		}

		//Ling
		if (tempName == "Ling Fish") {
            // Ling Fish sets tab 14 and reports only its leaderboard score.
            tab = 14;
            uLingFish.color = Color.white;
            lLingFish.text = "Ling Fish";
            lingFish.Add(new LingFish("Ling Fish", tempWeight, tempCoin, tempColor));

			lingFish.Sort(delegate(LingFish s2, LingFish s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countLingFish = countLingFish + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countLingFish && a<5; a++) {
				
				SaveFish (a, "Ling Fish", lingFish[a].cash, lingFish[a].color, lingFish[a].weight, countLingFish);
			}
			
			
			if (countLingFish >= 6) {
				
				lingFish.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_ling, (bool success) => {
				return;
			});
			
			
		}

		//BroadBill
		if (tempName == "Broadbill Swordfish") {
            // The input, stored name and label are all "Broadbill Swordfish", so its keys are
            // long: for example, "wBroadbill Swordfish0" holds the heaviest weight.
            tab = 13;
            uBroadBill.color = Color.white;
            lBroadBill.text = "Broadbill Swordfish";
            broadBill.Add(new BroadBill("Broadbill Swordfish", tempWeight, tempCoin, tempColor));

			broadBill.Sort(delegate(BroadBill s2, BroadBill s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countBroadBill = countBroadBill + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countBroadBill && a<5; a++) {
				
				SaveFish (a, "Broadbill Swordfish", broadBill[a].cash, broadBill[a].color, broadBill[a].weight, countBroadBill);
			}
			
			
			if (countBroadBill >= 6) {
				
				broadBill.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_swordfish, (bool success) => {
				return;
			});
			
			
		}

		//BlueMarlin
		if (tempName == "Blue Marlin") {
            // Blue Marlin is the first branch with tab 16 and reports only its leaderboard score.
            tab = 16;
            uBlueMarlin.color = Color.white;
            lBlueMarlin.text = "Blue Marlin";
            blueMarlin.Add(new BlueMarlin("Blue Marlin", tempWeight, tempCoin, tempColor));

			blueMarlin.Sort(delegate(BlueMarlin s2, BlueMarlin s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countBlueMarlin = countBlueMarlin + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countBlueMarlin && a<5; a++) {
				
				SaveFish (a, "Blue Marlin", blueMarlin[a].cash, blueMarlin[a].color, blueMarlin[a].weight, countBlueMarlin);
			}
			
			
			if (countBlueMarlin >= 6) {
				
				blueMarlin.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_blue_marlin, (bool success) => {
				return;
			});
			
			
		}

		//Bluefin
		if (tempName == "Bluefin") {
            // Matches "Bluefin" and stores "Bluefin Tuna". The saved keys and the "ABluefin Tuna"
            // count use the longer form.
            tab = 16;
            uBlueFin.color = Color.white;
            lBlueFin.text = "Bluefin Tuna";
            blueFin.Add(new BlueFin("Bluefin Tuna", tempWeight, tempCoin, tempColor));

			blueFin.Sort(delegate(BlueFin s2, BlueFin s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countBlueFin = countBlueFin + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countBlueFin && a<5; a++) {
				
				SaveFish (a, "Bluefin Tuna", blueFin[a].cash, blueFin[a].color, blueFin[a].weight, countBlueFin);
			}
			
			
			if (countBlueFin >= 6) {
				
				blueFin.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_bluefin_tuna, (bool success) => {
				return;
			});
			
			
		}

		//Bigeye
		if (tempName == "Bigeye") {
            // Matches "Bigeye" and stores "Bigeye Tuna", following the same pattern as Bluefin.
            tab = 16;
            uBigEye.color = Color.white;
            lBigEye.text = "Bigeye Tuna";
            bigEye.Add (new BigEye("Bigeye Tuna", tempWeight, tempCoin, tempColor));

			bigEye.Sort(delegate(BigEye s2, BigEye s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countBigEye = countBigEye + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countBigEye && a<5; a++) {
				
				SaveFish (a, "Bigeye Tuna", bigEye[a].cash, bigEye[a].color, bigEye[a].weight, countBigEye);
			}
			
			
			if (countBigEye >= 6) {
				
				bigEye.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_bigeye_tuna, (bool success) => {
				return;
			});
			
			
		}

		//BlackGoat
		if (tempName == "Black Goat Fish") {
            // Black Goat Fish is the first branch with tab 17. Its list is separate from the Goat
            // Fish list.
            tab = 17;
            uBlackGoat.color = Color.white;
            lBlackGoat.text = "Black Goat Fish";
            blackGoat.Add(new BlackGoat("Black Goat Fish", tempWeight, tempCoin, tempColor));

			blackGoat.Sort(delegate(BlackGoat s2, BlackGoat s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countBlackGoat = countBlackGoat + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countBlackGoat && a<5; a++) {
				
				SaveFish (a, "Black Goat Fish", blackGoat[a].cash, blackGoat[a].color, blackGoat[a].weight, countBlackGoat);
			}
			
			
			if (countBlackGoat >= 6) {
				
				blackGoat.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_black_goat_fish, (bool success) => {
				return;
			});
			
			
		}

		//Flounder
		if (tempName == "Flounder") {
            // Flounder sets tab 15 and reports only its leaderboard score.
            tab = 15;
            uFlounder.color = Color.white;
            lFlounder.text = "Flounder";
            flounder.Add(new Flounder("Flounder", tempWeight, tempCoin, tempColor));

			flounder.Sort(delegate(Flounder s2, Flounder s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countFlounder = countFlounder + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countFlounder && a<5; a++) {
				
				SaveFish (a, "Flounder", flounder[a].cash, flounder[a].color, flounder[a].weight, countFlounder);
			}
			
			
			if (countFlounder >= 6) {
				
				flounder.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_flounder, (bool success) => {
				return;
			});
			
			
		}

		//MirroryDory
		if (tempName == "Mirror Dory") {
            // Mirror Dory sets tab 15 and reports only its leaderboard score.
            tab = 15;
            uMirrorDory.color = Color.white;
            lMirrorDory.text = "Mirror Dory";
            mirrorDory.Add(new MirrorDory("Mirror Dory", tempWeight, tempCoin, tempColor));

			mirrorDory.Sort(delegate(MirrorDory s2, MirrorDory s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countMirrorDory = countMirrorDory + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countMirrorDory && a<5; a++) {
				
				SaveFish (a, "Mirror Dory", mirrorDory[a].cash, mirrorDory[a].color, mirrorDory[a].weight, countMirrorDory);
			}
			
			
			if (countMirrorDory >= 6) {
				
				mirrorDory.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_mirror_dory, (bool success) => {
				return;
			});
			
			
		}

		//Mako Shark
		if (tempName == "Mako") {
            // Mako sets tab 13. The stored name is the bare "Mako", while the leaderboard id says
            // mako shark.
            tab = 13;
            uMako.color = Color.white;
            lMako.text = "Mako";
            mako.Add(new Mako("Mako", tempWeight, tempCoin, tempColor));

			mako.Sort(delegate(Mako s2, Mako s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countMako = countMako + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countMako && a<5; a++) {
				
				SaveFish (a, "Mako", mako[a].cash, mako[a].color, mako[a].weight, countMako);
			}
			
			
			if (countMako >= 6) {
				
				mako.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_mako_shark, (bool success) => {
				return;
			});
			
		}

		//SmoothOREO
		if (tempName == "Smooth Oreo Dory") {
            // Matches "Smooth Oreo Dory", and the list and fields are named smoothDory. The keys
            // use the full three-word string.
            tab = 15;
            uSmoothDory.color = Color.white;
            lSmoothDory.text = "Smooth Oreo Dory";
            smoothDory.Add(new SmoothDory("Smooth Oreo Dory", tempWeight, tempCoin, tempColor));

			smoothDory.Sort(delegate(SmoothDory s2, SmoothDory s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countSmoothDory = countSmoothDory + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countSmoothDory && a<5; a++) {
				
				SaveFish (a, "Smooth Oreo Dory", smoothDory[a].cash, smoothDory[a].color, smoothDory[a].weight, countSmoothDory);
			}
			
			
			if (countSmoothDory >= 6) {
				
				smoothDory.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_smooth_oreo_dory, (bool success) => {
				return;
			});
			
			
		}

		//SWEEP
		if (tempName == "Sweep") {
            // Sweep sets tab 17 and reports only its leaderboard score.
            tab = 17;
            uSweep.color = Color.white;
            lSweep.text = "Sweep";
            sweep.Add(new Sweep("Sweep", tempWeight, tempCoin, tempColor));

			sweep.Sort(delegate(Sweep s2, Sweep s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countSweep = countSweep + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countSweep && a<5; a++) {
				
				SaveFish (a, "Sweep", sweep[a].cash, sweep[a].color, sweep[a].weight, countSweep);
			}
			
			
			if (countSweep >= 6) {
				
				sweep.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_sweep, (bool success) => {
				return;
			});
			
			
		}

		//Lemon Fish
		if (tempName == "Lemon Fish") {
            // Lemon Fish sets tab 17 and reports only its leaderboard score.
            tab = 17;
            uLemonfish.color = Color.white;
            lLemonfish.text = "Lemon Fish";
            lemonfish.Add(new LemonFish("Lemon Fish", tempWeight, tempCoin, tempColor));

			lemonfish.Sort(delegate(LemonFish s2, LemonFish s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countLemonFish = countLemonFish + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countLemonFish && a<5; a++) {
				
				SaveFish (a, "Lemon Fish", lemonfish[a].cash, lemonfish[a].color, lemonfish[a].weight, countLemonFish);
			}
			
			
			if (countLemonFish >= 6) {
				
				lemonfish.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_lemonfish, (bool success) => {
				return;
			});
			
			
		}

		//SpottedGrouper
		if (tempName == "Spotted Grouper") {
            // Spotted Grouper sets tab 15, the last leaderboard-reporting fish branch before the
            // tab 18 and tab 19 species.
            tab = 15;
            uSpottedGrouper.color = Color.white;
            lSpottedGrouper.text = "Spotted Grouper";
            spottedGrouper.Add(new SpottedGrouper("Spotted Grouper", tempWeight, tempCoin, tempColor));

			spottedGrouper.Sort(delegate(SpottedGrouper s2, SpottedGrouper s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countSpottedGrouper = countSpottedGrouper + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countSpottedGrouper && a<5; a++) {
				
				SaveFish (a, "Spotted Grouper", spottedGrouper[a].cash, spottedGrouper[a].color, spottedGrouper[a].weight, countSpottedGrouper);
			}
			
			
			if (countSpottedGrouper >= 6) {
				
				spottedGrouper.RemoveAt (5);
			}
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_spotted_grouper, (bool success) => {
				return;
			});
		}

		//Orca
		if (tempName == "Orca") {
            // Orca is the first of the tab 18 branches. These branches and the tab 19 ones store,
            // sort, save and trim like the fish branches, but report no score or achievement.
            tab = 18;
            uOrca.color = Color.white;
            lOrca.text = "Orca";
            orca.Add(new Orca("Orca", tempWeight, tempCoin, tempColor));

			orca.Sort(delegate(Orca s2, Orca s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countOrca = countOrca + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countOrca && a<5; a++) {
				
				SaveFish (a, "Orca", orca[a].cash, orca[a].color, orca[a].weight, countOrca);
			}
			
			
			if (countOrca >= 6) {
				
				orca.RemoveAt (5);
			}
		}
		
		//Hector Dolphin
		if (tempName == "Hector") {
            // Matches and stores "Hector", but the label shows "Hector Dolphin". Only the short
            // form reaches PlayerPrefs.
            tab = 18;
            uHector.color = Color.white;
            lHector.text = "Hector Dolphin";
            hector.Add(new Hector("Hector", tempWeight, tempCoin, tempColor));

			hector.Sort(delegate(Hector s2, Hector s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countHector = countHector + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countHector && a<5; a++) {
				
				SaveFish (a, "Hector", hector[a].cash, hector[a].color, hector[a].weight, countHector);
			}
			
			
			if (countHector >= 6) {
				
				hector.RemoveAt (5);
			}
		}

		//Common
		if (tempName == "Common") {
            // Matches and stores "Common", while the label reads "Common Dolphin". The count is
            // saved as "ACommon".
            tab = 18;
            uCommon.color = Color.white;
            lCommon.text = "Common Dolphin";
            common.Add(new Common("Common", tempWeight, tempCoin, tempColor));

			common.Sort(delegate(Common s2, Common s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countCommon = countCommon + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countCommon && a<5; a++) {
				
				SaveFish (a, "Common", common[a].cash, common[a].color, common[a].weight, countCommon);
			}
			
			
			if (countCommon >= 6) {
				
				common.RemoveAt (5);
			}
		}
		
		//BottleNose
		if (tempName == "Bottlenose") {
            // Matches and stores "Bottlenose", labelled "Bottlenose Dolphin". The mixed-case list
            // and field names play no part in the saved keys.
            tab = 18;
            uBottleNose.color = Color.white;
            lBottleNose.text = "Bottlenose Dolphin";
            bottleNose.Add(new BottleNose("Bottlenose", tempWeight, tempCoin, tempColor));

			bottleNose.Sort(delegate(BottleNose s2, BottleNose s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countBottleNose = countBottleNose + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countBottleNose && a<5; a++) {
				
				SaveFish (a, "Bottlenose", bottleNose[a].cash, bottleNose[a].color, bottleNose[a].weight, countBottleNose);
			}
			
			
			if (countBottleNose >= 6) {
				
				bottleNose.RemoveAt (5);
			}
		}

		//Turtle
		if (tempName == "Sea Turtle") {
            // Matches "Sea Turtle" and shows that as the label, but stores the record and keys as
            // "Turtle". LoadFish and ResetFish therefore use "Turtle" and "ATurtle".
            tab = 19;
            uTurtle.color = Color.white;
            lTurtle.text = "Sea Turtle";
            turtle.Add(new Turtle("Turtle", tempWeight, tempCoin, tempColor));

			turtle.Sort(delegate(Turtle s2, Turtle s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countTurtle = countTurtle + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countTurtle && a<5; a++) {
				
				SaveFish (a, "Turtle", turtle[a].cash, turtle[a].color, turtle[a].weight, countTurtle);
			}
			
			
			if (countTurtle >= 6) {
				
				turtle.RemoveAt (5);
			}
		}

		//Seal
		if (tempName == "Seal") {
            // Seal sets tab 19 like Sea Turtle and reports nothing to Google Play.
            tab = 19;
            uSeal.color = Color.white;
            lSeal.text = "Seal";
            seal.Add(new Seal("Seal", tempWeight, tempCoin, tempColor));

			seal.Sort(delegate(Seal s2, Seal s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countSeal = countSeal + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countSeal && a<5; a++) {
				
				SaveFish (a, "Seal", seal[a].cash, seal[a].color, seal[a].weight, countSeal);
			}
			
			
			if (countSeal >= 6) {
				
				seal.RemoveAt (5);
			}
		}

		//Blueware
		if (tempName == "Blue Ware") {
            // Matches and stores "Blue Ware", while the label shows "Blue Warehou". Unlike the
            // other tab 17 and later non-fish branches, it does report a leaderboard score.
            tab = 17;
            uBlueWare.color = Color.white;
            lBlueWare.text = "Blue Warehou";
            blueWare.Add(new BlueWare("Blue Ware", tempWeight, tempCoin, tempColor));

			blueWare.Sort(delegate(BlueWare s2, BlueWare s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countBlueWare = countBlueWare + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countBlueWare && a<5; a++) {
				
				SaveFish (a, "Blue Ware", blueWare[a].cash, blueWare[a].color, blueWare[a].weight, countBlueWare);
			}
			
			
			if (countBlueWare >= 6) {
				
				blueWare.RemoveAt (5);
			}
			
			
			changeOver = tempWeight * 100;
			tempLong = Mathf.FloorToInt (changeOver);
			
			Social.ReportScore (tempLong, GPGSIds.leaderboard_biggest_blue_warehou, (bool success) => {
				return;
			});
		}

		//Ambergris
		if (tempName == "Amber") {
            // Matches "Amber" but stores and labels the catch as "Ambergris", with keys such as
            // "wAmbergris0". It reports no score or achievement.
            tab = 16;
            uAmber.color = Color.white;
            lAmber.text = "Ambergris";
            amber.Add(new Amber("Ambergris", tempWeight, tempCoin, tempColor));

			amber.Sort(delegate(Amber s2, Amber s1) {
				
				return s1.weight.CompareTo (s2.weight);
			});
			countAmber = countAmber + 1;
			countTotal = countTotal + 1;

			for (int a = 0; a < countAmber && a<5; a++) {
				
				SaveFish (a, "Ambergris", amber[a].cash, amber[a].color, amber[a].weight, countAmber);
			}
			
			
			if (countAmber >= 6) {
				
				amber.RemoveAt (5);
			}
		}

        Debug.Log("set killed to false");
		// Runs after whichever branch matched, or after none, so the total label always shows
		// countTotal as it stands at the end of the call.
		TotalTxt.text = countTotal.ToString ();
		// Called on every updateList call, including one with an unmatched name, so the
		// king_of_the_sea achievement steps once per call.
		CheckForHunterAch ();

	}
		
	
	/// <summary>
	/// Steps the king_of_the_sea achievement by one per call. It sends the same 0.0 progress report
	/// first, as the species branches do. Both callbacks are empty, so failures go unnoticed.
	/// </summary>
	public void CheckForHunterAch() {
		
		Social.ReportProgress (GPGSIds.achievement_king_of_the_sea, 0.0f, (bool success) => {
			return;
		});

		PlayGamesPlatform.Instance.IncrementAchievement(GPGSIds.achievement_king_of_the_sea, 1, success2 => { });

	}

	/// <summary>
	/// Zeroes the saved per-species counts and the total. Slot keys with the name+slot, sold, c and
	/// w forms stay in place, but LoadFish reads only as many slots as the count says, so a zero
	/// count loads nothing. In-memory lists and count fields are not touched. The next SaveFish for
	/// a species still holding a nonzero count field writes that count back to its "A" key.
	/// </summary>
	public void ResetFish() {
		PlayerPrefs.SetInt ("ASnapper", 0);
		PlayerPrefs.SetInt ("AKing Fish", 0);
		PlayerPrefs.SetInt ("AGiant Boar Fish", 0);
		PlayerPrefs.SetInt ("AHapuka", 0);
		PlayerPrefs.SetInt ("AKahawai", 0);
		PlayerPrefs.SetInt ("AJohn Dori", 0);
		PlayerPrefs.SetInt ("AKahawai", 0);
		PlayerPrefs.SetInt ("ATarakihi", 0);
		PlayerPrefs.SetInt ("ABlue Maumau", 0);
		PlayerPrefs.SetInt ("APink Maumau", 0);
		PlayerPrefs.SetInt ("AGolden Snapper", 0);
		PlayerPrefs.SetInt ("AParore", 0);
		PlayerPrefs.SetInt ("ARed Moki", 0);
		PlayerPrefs.SetInt ("ATrevally", 0);
		PlayerPrefs.SetInt ("ASilver Drummer", 0);
		PlayerPrefs.SetInt ("AKoheru", 0);
		PlayerPrefs.SetInt ("APaua", 0);
		PlayerPrefs.SetInt ("AScallop", 0);
		PlayerPrefs.SetInt ("ACray", 0);
		PlayerPrefs.SetInt ("AMussel", 0);
		PlayerPrefs.SetInt ("APiper", 0);
		PlayerPrefs.SetInt ("AButter Fish", 0);
		PlayerPrefs.SetInt ("APorae", 0);
		PlayerPrefs.SetInt ("AGurnard", 0);
		PlayerPrefs.SetInt ("AMullet", 0);
		PlayerPrefs.SetInt ("ABlue Cod", 0);
		PlayerPrefs.SetInt ("ALeather Jaket", 0);
		PlayerPrefs.SetInt ("ASquid", 0);
		PlayerPrefs.SetInt ("AAngel Fish", 0);
		PlayerPrefs.SetInt ("ADemoiselle", 0);
		PlayerPrefs.SetInt ("AWrasse", 0);
		PlayerPrefs.SetInt ("ARock Cod", 0);
		PlayerPrefs.SetInt ("ABlue Moki", 0);
		PlayerPrefs.SetInt ("AGoat Fish", 0);
        // Keys here use the stored names, not the matched input strings. That is why this line is
        // "APig Fish", matching what SaveFish writes for the "Reef" input.
        PlayerPrefs.SetInt("APig Fish", 0);
		PlayerPrefs.SetInt ("AStriped Marlin", 0);
		PlayerPrefs.SetInt ("ASail Fish", 0);
		PlayerPrefs.SetInt ("AWahoo", 0);
		PlayerPrefs.SetInt ("AMahi-mahi", 0);
		PlayerPrefs.SetInt ("AYellowfin Tuna", 0);
		PlayerPrefs.SetInt ("ASkipjack Tuna", 0);
		PlayerPrefs.SetInt ("AOrange Roughy", 0);
		PlayerPrefs.SetInt ("ASun Fish", 0);
		PlayerPrefs.SetInt ("ASting Ray", 0);
		PlayerPrefs.SetInt ("ABarracouta", 0);
		PlayerPrefs.SetInt ("AHoki", 0);
		PlayerPrefs.SetInt ("ABronze Whaler", 0);
		PlayerPrefs.SetInt ("AGranddaddy Hapuka", 0);
		PlayerPrefs.SetInt ("AGem Fish", 0);
		PlayerPrefs.SetInt ("ABroadbill Swordfish", 0);
		PlayerPrefs.SetInt ("ARed Cod", 0);
		// Uses the stored "Ambergris" form, since the "Amber" branch saves under that name.
		PlayerPrefs.SetInt ("AAmbergris", 0);
		PlayerPrefs.SetInt ("ALing Fish", 0);
		PlayerPrefs.SetInt ("ABlue Mackerel", 0);
		PlayerPrefs.SetInt ("ABluenose", 0);
		PlayerPrefs.SetInt ("ATrumpeter", 0);
		PlayerPrefs.SetInt ("ACardinal Fish", 0);
		PlayerPrefs.SetInt ("ABlue Marlin", 0);
		PlayerPrefs.SetInt ("ABluefin Tuna", 0);
		PlayerPrefs.SetInt ("ABigeye Tuna", 0);
		PlayerPrefs.SetInt ("ABlack Goat Fish", 0);
		PlayerPrefs.SetInt ("AFlounder", 0);
		PlayerPrefs.SetInt ("AMirror Dory", 0);
		PlayerPrefs.SetInt ("AMako", 0);
		PlayerPrefs.SetInt ("ASmooth Oreo Dory", 0);
		PlayerPrefs.SetInt ("ASweep", 0);
		PlayerPrefs.SetInt ("ASpotted Grouper", 0);
		PlayerPrefs.SetInt ("ALemon Fish", 0);
		// The marine mammal counts use their short stored names, "ACommon", "AHector" and
		// "ABottlenose", not the longer label text.
		PlayerPrefs.SetInt ("ACommon", 0);
		PlayerPrefs.SetInt ("AHector", 0);
		PlayerPrefs.SetInt ("AOrca", 0);
		PlayerPrefs.SetInt ("ABottlenose", 0);
		PlayerPrefs.SetInt ("ATurtle", 0);
		PlayerPrefs.SetInt ("ASeal", 0);
		PlayerPrefs.SetInt ("ABlue Ware", 0);
		// Every SaveFish call also rewrites the "total" key from countTotal. It stays at zero only
		// until the next catch is saved.
		PlayerPrefs.SetInt ("total", 0);
	}

	/// <summary>
	/// Writes one slot (0 to 4) of a species' top-five record. speciesCount is the running catch
	/// count for the species. The keys are built as "count"+name, name+slot,
	/// "sold"+name+slot, "c"+name+slot and "w"+name+slot. The save format depends on these
	/// prefixes, so renaming any of them orphans existing saves.
	/// </summary>
	public void SaveFish(int slot, string name, float sold, int colour, float weight, int speciesCount) {
		// The updateList loops call this for slots 0 upward, so the "count" key ends up holding
		// the last slot written: one less than the number of saved records, or 4 once five or more
		// are kept. LoadFish does not read this key; it uses the "A" count.
		PlayerPrefs.SetInt ("count" + name, slot);
		// Stores the name string itself under name+slot. For example, "Snapper0" holds "Snapper",
		// and LoadFish reads this value back as the record's name.
		PlayerPrefs.SetString (name+slot, name);
		// The record's cash value, read back by LoadFish as the third constructor argument.
		PlayerPrefs.SetFloat ("sold" + name + slot, sold);
		// The colour is stored as an int under "c" plus name plus slot, and passed back unchanged
		// as the fourth constructor argument.
		PlayerPrefs.SetInt ("c" + name + slot, colour);
		// The weight that decides the sort order. After the updateList sort, slot 0 always holds
		// the heaviest saved record for that species.
		PlayerPrefs.SetFloat ("w" + name + slot, weight);
		// Written again for every slot, so a five-slot save writes the same total five times.
		// countTotal must already include the new catch when this runs.
		PlayerPrefs.SetInt ("total", countTotal);
		// The uncapped species count, also written on every slot. LoadFish uses it, clamped to 5,
		// as the number of slots to read.
		PlayerPrefs.SetInt ("A" + name, speciesCount);
	}

	/// <summary>
	/// Rebuilds the in-memory state from PlayerPrefs: first countTotal and its label, then for each
	/// species its count from the "A" key and up to five records from slots 0 to 4. Missing int and
	/// float keys read as 0, so a species never saved gets a count of 0 and no records. Records are
	/// appended, so the lists must be empty when this runs, or loaded records would sit beside
	/// existing ones.
	/// </summary>
	public void LoadFish() {
		countTotal = PlayerPrefs.GetInt ("total");
		// TotalTxt shows the loaded total at once, before any species is loaded. Species with no
		// saved count therefore still show the right overall figure.
		TotalTxt.text = countTotal.ToString ();

		countSnap = PlayerPrefs.GetInt ("ASnapper");
		// For a count of 3 this reads Snapper0 to Snapper2. For a count of 12 it reads only slots
		// 0 to 4, the five heaviest as sorted at save time, so the list comes back heaviest first
		// without re-sorting.
		for (int a = 0; a < countSnap && a<5; a++) {
			// Argument order matches updateList's constructor calls: stored name, then weight from
			// the "w" key, cash from the "sold" key and colour from the "c" key.
			snapper.Add (new Snapper(PlayerPrefs.GetString ("Snapper"+a), PlayerPrefs.GetFloat ("wSnapper" + a), PlayerPrefs.GetFloat ("soldSnapper" + a), PlayerPrefs.GetInt ("cSnapper" + a)));
            // These are inside the loop, so the sprite and label change only for species with at
            // least one saved record. With a count of 0 they keep whatever state they already had.
            uSnap.color = Color.white;
            lSnap.text = "Snapper";
		}
		// Each species below repeats this count-then-slots pattern. Only the key string changes,
		// and it must match the name that branch passes to SaveFish.
		countKing = PlayerPrefs.GetInt ("AKing Fish");
		for (int a = 0; a < countKing && a<5; a++) {
			kingFish.Add (new KingFish(PlayerPrefs.GetString ("King Fish" + a), PlayerPrefs.GetFloat ("wKing Fish" + a), PlayerPrefs.GetFloat ("soldKing Fish" + a), PlayerPrefs.GetInt ("cKing Fish" + a)));
            uKing.color = Color.white;
            lKing.text = "King Fish";
		}
		// Reads the "Giant Boar Fish" keys, matching the stored name rather than the "Boar Fish"
		// input string updateList matches.
		countBoar = PlayerPrefs.GetInt ("AGiant Boar Fish");
		for (int a = 0; a < countBoar && a<5; a++) {
			boarFish.Add (new BoarFish(PlayerPrefs.GetString ("Giant Boar Fish" + a), PlayerPrefs.GetFloat ("wGiant Boar Fish" + a), PlayerPrefs.GetFloat ("soldGiant Boar Fish" + a), PlayerPrefs.GetInt ("cGiant Boar Fish" + a)));
            uBoar.color = Color.white;
            lBoar.text = "Giant Boar Fish";
		}
		countHapuka = PlayerPrefs.GetInt ("AHapuka");
		for (int a = 0; a < countHapuka && a<5; a++) {
			hapuka.Add (new Hapuka(PlayerPrefs.GetString ("Hapuka" + a), PlayerPrefs.GetFloat ("wHapuka" + a), PlayerPrefs.GetFloat ("soldHapuka" + a), PlayerPrefs.GetInt ("cHapuka" + a)));
            uHapuka.color = Color.white;
            lHapuka.text = "Hapuka";
		}
		countJohn = PlayerPrefs.GetInt ("AJohn Dori");
		for (int a = 0; a < countJohn && a<5; a++) {
			johnDori.Add (new JohnDori(PlayerPrefs.GetString ("John Dori" + a), PlayerPrefs.GetFloat ("wJohn Dori" + a), PlayerPrefs.GetFloat ("soldJohn Dori" + a), PlayerPrefs.GetInt ("cJohn Dori" + a)));
            uJohn.color = Color.white;
            lJohn.text = "John Dori";
		}
		countKahawai = PlayerPrefs.GetInt ("AKahawai");
		for (int a = 0; a < countKahawai && a<5; a++) {
			kahawai.Add (new Kahawai(PlayerPrefs.GetString ("Kahawai" + a), PlayerPrefs.GetFloat ("wKahawai" + a), PlayerPrefs.GetFloat ("soldKahawai" + a), PlayerPrefs.GetInt ("cKahawai" + a)));
            uKahawai.color = Color.white;
            lKahawai.text = "Kahawai";
		}
		// Reads the "Tarakihi" keys into the countTerekihi and terakihi fields, the same pairing
		// the updateList branch uses.
		countTerekihi = PlayerPrefs.GetInt ("ATarakihi");
		for (int a = 0; a < countTerekihi && a<5; a++) {
			terakihi.Add (new Terakihi(PlayerPrefs.GetString ("Tarakihi" + a), PlayerPrefs.GetFloat ("wTarakihi" + a), PlayerPrefs.GetFloat ("soldTarakihi" + a), PlayerPrefs.GetInt ("cTarakihi" + a)));
            uTerekihi.color = Color.white;
            lTerekihi.text = "Tarakihi";
		}

		// Loads from "Blue Maumau" keys while setting the label to "Blue Maomao", the same split
		// updateList uses.
		countBlue = PlayerPrefs.GetInt ("ABlue Maumau");
		for (int a = 0; a < countBlue && a<5; a++) {
			blueMM.Add (new BlueMauMau(PlayerPrefs.GetString ("Blue Maumau" + a), PlayerPrefs.GetFloat ("wBlue Maumau" + a), PlayerPrefs.GetFloat ("soldBlue Maumau" + a), PlayerPrefs.GetInt ("cBlue Maumau" + a)));
            uBlue.color = Color.white;
            lBlue.text = "Blue Maomao";
		}
		countPink = PlayerPrefs.GetInt ("APink Maumau");
		for (int a = 0; a < countPink && a<5; a++) {
			pinkMM.Add (new PinkMauMau(PlayerPrefs.GetString ("Pink Maumau" + a), PlayerPrefs.GetFloat ("wPink Maumau" + a), PlayerPrefs.GetFloat ("soldPink Maumau" + a), PlayerPrefs.GetInt ("cPink Maumau" + a)));
            uPink.color = Color.white;
            lPink.text = "Pink Maomao";
		}
		// The "AGolden Snapper" count goes into countRed and the records into redSnapper, the
		// names the Golden Snapper branch uses.
		countRed = PlayerPrefs.GetInt ("AGolden Snapper");
		for (int a = 0; a < countRed && a<5; a++) {
			redSnapper.Add (new RedSnapper(PlayerPrefs.GetString ("Golden Snapper" + a), PlayerPrefs.GetFloat ("wGolden Snapper" + a), PlayerPrefs.GetFloat ("soldGolden Snapper" + a), PlayerPrefs.GetInt ("cGolden Snapper" + a)));
            uRed.color = Color.white;
            lRed.text = "Golden Snapper";
		}
		countParore = PlayerPrefs.GetInt ("AParore");
		for (int a = 0; a < countParore && a<5; a++) {
			parore.Add (new Parore(PlayerPrefs.GetString ("Parore" + a), PlayerPrefs.GetFloat ("wParore" + a), PlayerPrefs.GetFloat ("soldParore" + a), PlayerPrefs.GetInt ("cParore" + a)));
            uParore.color = Color.white;
            lParore.text = "Parore";
		}
		countRedMoki = PlayerPrefs.GetInt ("ARed Moki");
		for (int a = 0; a < countRedMoki && a<5; a++) {
			redMoki.Add (new RedMoki(PlayerPrefs.GetString ("Red Moki" + a), PlayerPrefs.GetFloat ("wRed Moki" + a), PlayerPrefs.GetFloat ("soldRed Moki" + a), PlayerPrefs.GetInt ("cRed Moki" + a)));
            uRedMoki.color = Color.white;
            lRedMoki.text = "Red Moki";
		}
		countTrev = PlayerPrefs.GetInt ("ATrevally");
		for (int a = 0; a < countTrev && a<5; a++) {
			trev.Add (new Trevally(PlayerPrefs.GetString ("Trevally" + a), PlayerPrefs.GetFloat ("wTrevally" + a), PlayerPrefs.GetFloat ("soldTrevally" + a), PlayerPrefs.GetInt ("cTrevally" + a)));
            uTrev.color = Color.white;
            lTrev.text = "Trevally";
		}
		countSilver = PlayerPrefs.GetInt ("ASilver Drummer");
		for (int a = 0; a < countSilver && a<5; a++) {
			 silverDrummer.Add (new SilverDrummer(PlayerPrefs.GetString ("Silver Drummer" + a), PlayerPrefs.GetFloat ("wSilver Drummer" + a), PlayerPrefs.GetFloat ("soldSilver Drummer" + a), PlayerPrefs.GetInt ("cSilver Drummer" + a)));
			uSilver.color = Color.white;
			lSilver.text = "Silver Drummer";
		}
		
		countKoheru = PlayerPrefs.GetInt ("AKoheru");
		for (int a = 0; a < countKoheru && a<5; a++) {
			 koheru.Add (new Koheru(PlayerPrefs.GetString ("Koheru" + a), PlayerPrefs.GetFloat ("wKoheru" + a), PlayerPrefs.GetFloat ("soldKoheru" + a), PlayerPrefs.GetInt ("cKoheru" + a)));
			uKoheru.color = Color.white;
			lKoheru.text = "Koheru";
		}
		// Paua records and their count load normally, even though Paua catches never add to the
		// "total" value read above.
		countPaua = PlayerPrefs.GetInt ("APaua");
		for (int a = 0; a < countPaua && a<5; a++) {
			 pauaList.Add (new  PauaList(PlayerPrefs.GetString ("Paua" + a), PlayerPrefs.GetFloat ("wPaua" + a), PlayerPrefs.GetFloat ("soldPaua" + a), PlayerPrefs.GetInt ("cPaua" + a)));
			uPaua.color = Color.white;
			lPaua.text = "Paua";
		}
		countScallop = PlayerPrefs.GetInt ("AScallop");
		for (int a = 0; a < countScallop && a<5; a++) {
			 scallopList.Add (new ScallopList(PlayerPrefs.GetString ("Scallop" + a), PlayerPrefs.GetFloat ("wScallop" + a), PlayerPrefs.GetFloat ("soldScallop" + a), PlayerPrefs.GetInt ("cScallop" + a)));
			uScallop.color = Color.white;
			lScallop.text = "Scallop";
		}
		countCray = PlayerPrefs.GetInt ("ACray");
		for (int a = 0; a < countCray && a<5; a++) {
			 cray.Add (new Cray(PlayerPrefs.GetString ("Cray" + a), PlayerPrefs.GetFloat ("wCray" + a), PlayerPrefs.GetFloat ("soldCray" + a), PlayerPrefs.GetInt ("cCray" + a)));
			uCray.color = Color.white;
			lCray.text = "Cray";
		}
		countMussel = PlayerPrefs.GetInt ("AMussel");
		for (int a = 0; a < countMussel && a<5; a++) {
			 mussel.Add (new MusselList(PlayerPrefs.GetString ("Mussel" + a), PlayerPrefs.GetFloat ("wMussel" + a), PlayerPrefs.GetFloat ("soldMussel" + a), PlayerPrefs.GetInt ("cMussel" + a)));
			uMussel.color = Color.white;
			lMussel.text = "Mussel";
		}
		countPiper = PlayerPrefs.GetInt ("APiper");
		for (int a = 0; a < countPiper && a<5; a++) {
			 piper.Add (new Piper(PlayerPrefs.GetString ("Piper" + a), PlayerPrefs.GetFloat ("wPiper" + a), PlayerPrefs.GetFloat ("soldPiper" + a), PlayerPrefs.GetInt ("cPiper" + a)));
			uPiper.color = Color.white;
			lPiper.text = "Piper";
		}
		countButter = PlayerPrefs.GetInt ("AButter Fish");
		for (int a = 0; a < countButter && a<5; a++) {
			 butter.Add (new ButterFish(PlayerPrefs.GetString ("Butter Fish" + a), PlayerPrefs.GetFloat ("wButter Fish" + a), PlayerPrefs.GetFloat ("soldButter Fish" + a), PlayerPrefs.GetInt ("cButter Fish" + a)));
			uButter.color = Color.white;
			lButter.text = "Butter Fish";
		}
		countPorae = PlayerPrefs.GetInt ("APorae");
		for (int a = 0; a < countPorae && a<5; a++) {
			 porae.Add (new Porae(PlayerPrefs.GetString ("Porae" + a), PlayerPrefs.GetFloat ("wPorae" + a), PlayerPrefs.GetFloat ("soldPorae" + a), PlayerPrefs.GetInt ("cPorae" + a)));
			uPorae.color = Color.white;
			lPorae.text = "Porae";
		}
		countGurnard = PlayerPrefs.GetInt ("AGurnard");
		for (int a = 0; a < countGurnard && a<5; a++) {
			 gurnard.Add (new Gurnard(PlayerPrefs.GetString ("Gurnard" + a), PlayerPrefs.GetFloat ("wGurnard" + a), PlayerPrefs.GetFloat ("soldGurnard" + a), PlayerPrefs.GetInt ("cGurnard" + a)));
			uGurnard.color = Color.white;
			lGurnard.text = "Gurnard";
		}
		countMullet = PlayerPrefs.GetInt ("AMullet");
		for (int a = 0; a < countMullet && a<5; a++) {
			 mullet.Add (new Mullet(PlayerPrefs.GetString ("Mullet" + a), PlayerPrefs.GetFloat ("wMullet" + a), PlayerPrefs.GetFloat ("soldMullet" + a), PlayerPrefs.GetInt ("cMullet" + a)));
			uMullet.color = Color.white;
			lMullet.text = "Mullet";
		}
		countBlueCod = PlayerPrefs.GetInt ("ABlue Cod");
		for (int a = 0; a < countBlueCod && a<5; a++) {
			 blueCod.Add (new BlueCod(PlayerPrefs.GetString ("Blue Cod" + a), PlayerPrefs.GetFloat ("wBlue Cod" + a), PlayerPrefs.GetFloat ("soldBlue Cod" + a), PlayerPrefs.GetInt ("cBlue Cod" + a)));
			uBlueCod.color = Color.white;
			lBlueCod.text = "Blue Cod";
		}
		// Uses the "Leather Jaket" spelling, which must stay identical to the string SaveFish
		// received or these slots would read as empty.
		countLeather = PlayerPrefs.GetInt ("ALeather Jaket");
		for (int a = 0; a < countLeather && a<5; a++) {
			 leather.Add (new Leather(PlayerPrefs.GetString ("Leather Jaket" + a), PlayerPrefs.GetFloat ("wLeather Jaket" + a), PlayerPrefs.GetFloat ("soldLeather Jaket" + a), PlayerPrefs.GetInt ("cLeather Jaket" + a)));
			uLeather.color = Color.white;
			lLeather.text = "Leather Jaket";
		}
		countSquid = PlayerPrefs.GetInt ("ASquid");
		for (int a = 0; a < countSquid && a<5; a++) {
			 squid.Add (new Squid(PlayerPrefs.GetString ("Squid" + a), PlayerPrefs.GetFloat ("wSquid" + a), PlayerPrefs.GetFloat ("soldSquid" + a), PlayerPrefs.GetInt ("cSquid" + a)));
			uSquid.color = Color.white;
			lSquid.text = "Squid";
		}
		countAngel = PlayerPrefs.GetInt ("AAngel Fish");
		for (int a = 0; a < countAngel && a<5; a++) {
			 angel.Add (new Angel(PlayerPrefs.GetString ("Angel Fish" + a), PlayerPrefs.GetFloat ("wAngel Fish" + a), PlayerPrefs.GetFloat ("soldAngel Fish" + a), PlayerPrefs.GetInt ("cAngel Fish" + a)));
			uAngel.color = Color.white;
			lAngel.text = "Angel Fish";
		}
		// Loads from the "Demoiselle" keys that the "Demosile" branch writes.
		countDemosile = PlayerPrefs.GetInt ("ADemoiselle");
		for (int a = 0; a < countDemosile && a<5; a++) {
			 demosile.Add (new Demosile(PlayerPrefs.GetString ("Demoiselle" + a), PlayerPrefs.GetFloat ("wDemoiselle" + a), PlayerPrefs.GetFloat ("soldDemoiselle" + a), PlayerPrefs.GetInt ("cDemoiselle" + a)));
			uDemosile.color = Color.white;
			lDemosile.text = "Demoiselle";
		}
		countRass = PlayerPrefs.GetInt ("AWrasse");
		for (int a = 0; a < countRass && a<5; a++) {
			 rass.Add (new Rass(PlayerPrefs.GetString ("Wrasse" + a), PlayerPrefs.GetFloat ("wWrasse" + a), PlayerPrefs.GetFloat ("soldWrasse" + a), PlayerPrefs.GetInt ("cWrasse" + a)));
			uRass.color = Color.white;
			lRass.text = "Wrasse";
		}
		countRockCod = PlayerPrefs.GetInt ("ARock Cod");
		for (int a = 0; a < countRockCod && a<5; a++) {
			 rockCod.Add (new RockCod(PlayerPrefs.GetString ("Rock Cod" + a), PlayerPrefs.GetFloat ("wRock Cod" + a), PlayerPrefs.GetFloat ("soldRock Cod" + a), PlayerPrefs.GetInt ("cRock Cod" + a)));
			uRockCod.color = Color.white;
			lRockCod.text = "Rock Cod";
		}
		
		countBlueMoki = PlayerPrefs.GetInt ("ABlue Moki");
		for (int a = 0; a < countBlueMoki && a<5; a++) {
			 blueMoki.Add (new BlueMoki(PlayerPrefs.GetString ("Blue Moki" + a), PlayerPrefs.GetFloat ("wBlue Moki" + a), PlayerPrefs.GetFloat ("soldBlue Moki" + a), PlayerPrefs.GetInt ("cBlue Moki" + a)));
			uBlueMoki.color = Color.white;
			lBlueMoki.text = "Blue Moki";
		}
		countGoat = PlayerPrefs.GetInt ("AGoat Fish");
		for (int a = 0; a < countGoat && a<5; a++) {
			 goat.Add (new Goat(PlayerPrefs.GetString ("Goat Fish" + a), PlayerPrefs.GetFloat ("wGoat Fish" + a), PlayerPrefs.GetFloat ("soldGoat Fish" + a), PlayerPrefs.GetInt ("cGoat Fish" + a)));
			uGoat.color = Color.white;
			lGoat.text = "Goat Fish";
		}
		// The "APig Fish" count fills countReef and the reef list, since the "Reef" branch saves
		// under "Pig Fish".
		countReef = PlayerPrefs.GetInt ("APig Fish");
		for (int a = 0; a < countReef && a<5; a++) {
			 reef.Add (new Reef(PlayerPrefs.GetString ("Pig Fish" + a), PlayerPrefs.GetFloat ("wPig Fish" + a), PlayerPrefs.GetFloat ("soldPig Fish" + a), PlayerPrefs.GetInt ("cPig Fish" + a)));
            uReef.color = Color.white;
            lReef.text = "Pig Fish";
		}
		countStrip = PlayerPrefs.GetInt ("AStriped Marlin");
		for (int a = 0; a < countStrip && a<5; a++) {
			 strip.Add (new Strip(PlayerPrefs.GetString ("Striped Marlin" + a), PlayerPrefs.GetFloat ("wStriped Marlin" + a), PlayerPrefs.GetFloat ("soldStriped Marlin" + a), PlayerPrefs.GetInt ("cStriped Marlin" + a)));
			uStrip.color = Color.white;
			lStrip.text = "Striped Marlin";
		}
		countSail = PlayerPrefs.GetInt ("ASail Fish");
		for (int a = 0; a < countSail && a<5; a++) {
			 sail.Add (new Sail(PlayerPrefs.GetString ("Sail Fish" + a), PlayerPrefs.GetFloat ("wSail Fish" + a), PlayerPrefs.GetFloat ("soldSail Fish" + a), PlayerPrefs.GetInt ("cSail Fish" + a)));
			uSail.color = Color.white;
			lSail.text = "Sail Fish";
		}
		countWahoo = PlayerPrefs.GetInt ("AWahoo");
		for (int a = 0; a < countWahoo && a<5; a++) {
			 wahoo.Add (new Wahoo(PlayerPrefs.GetString ("Wahoo" + a), PlayerPrefs.GetFloat ("wWahoo" + a), PlayerPrefs.GetFloat ("soldWahoo" + a), PlayerPrefs.GetInt ("cWahoo" + a)));
			uWahoo.color = Color.white;
			lWahoo.text = "Wahoo";
		}
		// Loads the "Mahi-mahi" keys that the "Mahi" branch writes.
		countMahi = PlayerPrefs.GetInt ("AMahi-mahi");
		for (int a = 0; a < countMahi && a<5; a++) {
			 mahi.Add (new Mahi(PlayerPrefs.GetString ("Mahi-mahi" + a), PlayerPrefs.GetFloat ("wMahi-mahi" + a), PlayerPrefs.GetFloat ("soldMahi-mahi" + a), PlayerPrefs.GetInt ("cMahi-mahi" + a)));
			uMahi.color = Color.white;
			lMahi.text = "Mahi-mahi";
		}
		// Loads the "Yellowfin Tuna" keys that the "YellowFin" branch writes.
		countYellowFin = PlayerPrefs.GetInt ("AYellowfin Tuna");
		for (int a = 0; a < countYellowFin && a<5; a++) {
			 yellowFin.Add (new YellowFin(PlayerPrefs.GetString ("Yellowfin Tuna" + a), PlayerPrefs.GetFloat ("wYellowfin Tuna" + a), PlayerPrefs.GetFloat ("soldYellowfin Tuna" + a), PlayerPrefs.GetInt ("cYellowfin Tuna" + a)));
			uYellowFin.color = Color.white;
			lYellowFin.text = "Yellowfin Tuna";
		}
		// Loads the "Skipjack Tuna" keys that the "Skip" branch writes.
		countSkip = PlayerPrefs.GetInt ("ASkipjack Tuna");
		for (int a = 0; a < countSkip && a<5; a++) {
			 skip.Add (new Skip(PlayerPrefs.GetString ("Skipjack Tuna" + a), PlayerPrefs.GetFloat ("wSkipjack Tuna" + a), PlayerPrefs.GetFloat ("soldSkipjack Tuna" + a), PlayerPrefs.GetInt ("cSkipjack Tuna" + a)));
			uSkip.color = Color.white;
			lSkip.text = "Skipjack Tuna";
		}
		
		countBronz = PlayerPrefs.GetInt ("ABronze Whaler");
		for (int a = 0; a < countBronz && a<5; a++) {
			 bronz.Add (new Bronz(PlayerPrefs.GetString ("Bronze Whaler" + a), PlayerPrefs.GetFloat ("wBronze Whaler" + a), PlayerPrefs.GetFloat ("soldBronze Whaler" + a), PlayerPrefs.GetInt ("cBronze Whaler" + a)));
			uBronz.color = Color.white;
			lBronz.text = "Bronze Whaler";
		}

		countStingRay = PlayerPrefs.GetInt ("ASting Ray");
		for (int a = 0; a < countStingRay && a<5; a++) {
			 stingRay.Add (new StingRay(PlayerPrefs.GetString ("Sting Ray" + a), PlayerPrefs.GetFloat ("wSting Ray" + a), PlayerPrefs.GetFloat ("soldSting Ray" + a), PlayerPrefs.GetInt ("cSting Ray" + a)));
			uStingRay.color = Color.white;
			lStingRay.text = "Sting Ray";
		}
		
		// Granddaddy Hapuka loads from its own keys, separate from the plain "Hapuka" records read
		// earlier.
		countGdaddy = PlayerPrefs.GetInt ("AGranddaddy Hapuka");
		for (int a = 0; a < countGdaddy && a<5; a++) {
			 granddaddy.Add (new GranddaddyHapuka(PlayerPrefs.GetString ("Granddaddy Hapuka" + a), PlayerPrefs.GetFloat ("wGranddaddy Hapuka" + a), PlayerPrefs.GetFloat ("soldGranddaddy Hapuka" + a), PlayerPrefs.GetInt ("cGranddaddy Hapuka" + a)));
			uGdaddy.color = Color.white;
			lGdaddy.text = "Granddaddy Hapuka";
		}

		countHoki = PlayerPrefs.GetInt ("AHoki");
		for (int a = 0; a < countHoki && a<5; a++) {
			 hoki.Add (new Hoki(PlayerPrefs.GetString ("Hoki" + a), PlayerPrefs.GetFloat ("wHoki" + a), PlayerPrefs.GetFloat ("soldHoki" + a), PlayerPrefs.GetInt ("cHoki" + a)));
			uHoki.color = Color.white;
			lHoki.text = "Hoki";
		}

		countBarracouta = PlayerPrefs.GetInt ("ABarracouta");
		for (int a = 0; a < countBarracouta && a<5; a++) {
			 barracouta.Add (new Barracouta(PlayerPrefs.GetString ("Barracouta" + a), PlayerPrefs.GetFloat ("wBarracouta" + a), PlayerPrefs.GetFloat ("soldBarracouta" + a), PlayerPrefs.GetInt ("cBarracouta" + a)));
			uBarracouta.color = Color.white;
			lBarracouta.text = "Barracouta";
		}
		countOrangeRoughy = PlayerPrefs.GetInt ("AOrange Roughy");
		for (int a = 0; a < countOrangeRoughy && a<5; a++) {
			 orangeRoughy.Add (new OrangeRoughy(PlayerPrefs.GetString ("Orange Roughy" + a), PlayerPrefs.GetFloat ("wOrange Roughy" + a), PlayerPrefs.GetFloat ("soldOrange Roughy" + a), PlayerPrefs.GetInt ("cOrange Roughy" + a)));
			uOrangeRoughy.color = Color.white;
			lOrangeRoughy.text = "Orange Roughy";
		}

		countSunFish = PlayerPrefs.GetInt ("ASun Fish");
		for (int a = 0; a < countSunFish && a<5; a++) {
			 sun.Add (new SunFish(PlayerPrefs.GetString ("Sun Fish" + a), PlayerPrefs.GetFloat ("wSun Fish" + a), PlayerPrefs.GetFloat ("soldSun Fish" + a), PlayerPrefs.GetInt ("cSun Fish" + a)));
			uSunFish.color = Color.white;
			lSunFish.text = "Sun Fish";
		}
		
		
		countMackerel = PlayerPrefs.GetInt ("ABlue Mackerel");
		for (int a = 0; a < countMackerel && a<5; a++) {
			 mackerel.Add (new Mackerel(PlayerPrefs.GetString ("Blue Mackerel" + a), PlayerPrefs.GetFloat ("wBlue Mackerel" + a), PlayerPrefs.GetFloat ("soldBlue Mackerel" + a), PlayerPrefs.GetInt ("cBlue Mackerel" + a)));
			uMackerel.color = Color.white;
			lMackerel.text = "Blue Mackerel";
		}
		
		countGemFish = PlayerPrefs.GetInt ("AGem Fish");
		for (int a = 0; a < countGemFish && a<5; a++) {
			 gemFish.Add (new GemFish(PlayerPrefs.GetString ("Gem Fish" + a), PlayerPrefs.GetFloat ("wGem Fish" + a), PlayerPrefs.GetFloat ("soldGem Fish" + a), PlayerPrefs.GetInt ("cGem Fish" + a)));
			uGemFish.color = Color.white;
			lGemFish.text = "Gem Fish";
		}
		
		countCardinalFish = PlayerPrefs.GetInt ("ACardinal Fish");
		for (int a = 0; a < countCardinalFish && a<5; a++) {
			 cardinalFish.Add (new CardinalFish(PlayerPrefs.GetString ("Cardinal Fish" + a), PlayerPrefs.GetFloat ("wCardinal Fish" + a), PlayerPrefs.GetFloat ("soldCardinal Fish" + a), PlayerPrefs.GetInt ("cCardinal Fish" + a)));
			uCardinalFish.color = Color.white;
			lCardinalFish.text = "Cardinal Fish";
		}
		
		countTrumpeter = PlayerPrefs.GetInt ("ATrumpeter");
		for (int a = 0; a < countTrumpeter && a<5; a++) {
			 trumpeter.Add (new Trumpeter(PlayerPrefs.GetString ("Trumpeter" + a), PlayerPrefs.GetFloat ("wTrumpeter" + a), PlayerPrefs.GetFloat ("soldTrumpeter" + a), PlayerPrefs.GetInt ("cTrumpeter" + a)));
			uTrumpeter.color = Color.white;
			lTrumpeter.text = "Trumpeter";
		}
		
		countBroadBill = PlayerPrefs.GetInt ("ABroadbill Swordfish");
		for (int a = 0; a < countBroadBill && a<5; a++) {
			 broadBill.Add (new BroadBill(PlayerPrefs.GetString ("Broadbill Swordfish" + a), PlayerPrefs.GetFloat ("wBroadbill Swordfish" + a), PlayerPrefs.GetFloat ("soldBroadbill Swordfish" + a), PlayerPrefs.GetInt ("cBroadbill Swordfish" + a)));
			uBroadBill.color = Color.white;
			lBroadBill.text = "Broadbill Swordfish";
		}
		
		countLingFish = PlayerPrefs.GetInt ("ALing Fish");
		for (int a = 0; a < countLingFish && a<5; a++) {
			 lingFish.Add (new LingFish(PlayerPrefs.GetString ("Ling Fish" + a), PlayerPrefs.GetFloat ("wLing Fish" + a), PlayerPrefs.GetFloat ("soldLing Fish" + a), PlayerPrefs.GetInt ("cLing Fish" + a)));
			uLingFish.color = Color.white;
			lLingFish.text = "Ling Fish";
		}
		
		countBlueNose = PlayerPrefs.GetInt ("ABluenose");
		for (int a = 0; a < countBlueNose && a<5; a++) {
			 blueNose.Add (new BlueNose(PlayerPrefs.GetString ("Bluenose" + a), PlayerPrefs.GetFloat ("wBluenose" + a), PlayerPrefs.GetFloat ("soldBluenose" + a), PlayerPrefs.GetInt ("cBluenose" + a)));
			uBlueNose.color = Color.white;
			lBlueNose.text = "Bluenose";
		}
		
		countRedCod = PlayerPrefs.GetInt ("ARed Cod");
		for (int a = 0; a < countRedCod && a<5; a++) {
			 redCod.Add (new RedCod(PlayerPrefs.GetString ("Red Cod" + a), PlayerPrefs.GetFloat ("wRed Cod" + a), PlayerPrefs.GetFloat ("soldRed Cod" + a), PlayerPrefs.GetInt ("cRed Cod" + a)));
			uRedCod.color = Color.white;
			lRedCod.text = "Red Cod";
		}
		
		countBlueMarlin = PlayerPrefs.GetInt ("ABlue Marlin");
		for (int a = 0; a < countBlueMarlin && a<5; a++) {
			 blueMarlin.Add (new BlueMarlin(PlayerPrefs.GetString ("Blue Marlin" + a), PlayerPrefs.GetFloat ("wBlue Marlin" + a), PlayerPrefs.GetFloat ("soldBlue Marlin" + a), PlayerPrefs.GetInt ("cBlue Marlin" + a)));
			uBlueMarlin.color = Color.white;
			lBlueMarlin.text = "Blue Marlin";
		}
		
		// Loads from "Bluefin Tuna" and "Bigeye Tuna" keys, the longer stored forms of the
		// "Bluefin" and "Bigeye" inputs.
		countBlueFin = PlayerPrefs.GetInt ("ABluefin Tuna");
		for (int a = 0; a < countBlueFin && a<5; a++) {
			 blueFin.Add (new BlueFin(PlayerPrefs.GetString ("Bluefin Tuna" + a), PlayerPrefs.GetFloat ("wBluefin Tuna" + a), PlayerPrefs.GetFloat ("soldBluefin Tuna" + a), PlayerPrefs.GetInt ("cBluefin Tuna" + a)));
			uBlueFin.color = Color.white;
			lBlueFin.text = "Bluefin Tuna";
		}
		
		countBigEye = PlayerPrefs.GetInt ("ABigeye Tuna");
		for (int a = 0; a < countBigEye && a<5; a++) {
			 bigEye.Add (new BigEye(PlayerPrefs.GetString ("Bigeye Tuna" + a), PlayerPrefs.GetFloat ("wBigeye Tuna" + a), PlayerPrefs.GetFloat ("soldBigeye Tuna" + a), PlayerPrefs.GetInt ("cBigeye Tuna" + a)));
			uBigEye.color = Color.white;
			lBigEye.text = "Bigeye Tuna";
		}
		
		countBlackGoat = PlayerPrefs.GetInt ("ABlack Goat Fish");
		for (int a = 0; a < countBlackGoat && a<5; a++) {
			 blackGoat.Add (new BlackGoat(PlayerPrefs.GetString ("Black Goat Fish" + a), PlayerPrefs.GetFloat ("wBlack Goat Fish" + a), PlayerPrefs.GetFloat ("soldBlack Goat Fish" + a), PlayerPrefs.GetInt ("cBlack Goat Fish" + a)));
			uBlackGoat.color = Color.white;
			lBlackGoat.text = "Black Goat Fish";
		}
		
		countFlounder = PlayerPrefs.GetInt ("AFlounder");
		for (int a = 0; a < countFlounder && a<5; a++) {
			 flounder.Add (new Flounder(PlayerPrefs.GetString ("Flounder" + a), PlayerPrefs.GetFloat ("wFlounder" + a), PlayerPrefs.GetFloat ("soldFlounder" + a), PlayerPrefs.GetInt ("cFlounder" + a)));
			uFlounder.color = Color.white;
			lFlounder.text = "Flounder";
		}
		
		countMirrorDory = PlayerPrefs.GetInt ("AMirror Dory");
		for (int a = 0; a < countMirrorDory && a<5; a++) {
			 mirrorDory.Add (new MirrorDory(PlayerPrefs.GetString ("Mirror Dory" + a), PlayerPrefs.GetFloat ("wMirror Dory" + a), PlayerPrefs.GetFloat ("soldMirror Dory" + a), PlayerPrefs.GetInt ("cMirror Dory" + a)));
			uMirrorDory.color = Color.white;
			lMirrorDory.text = "Mirror Dory";
		}
		
		countMako = PlayerPrefs.GetInt ("AMako");
		for (int a = 0; a < countMako && a<5; a++) {
			 mako.Add (new Mako(PlayerPrefs.GetString ("Mako" + a), PlayerPrefs.GetFloat ("wMako" + a), PlayerPrefs.GetFloat ("soldMako" + a), PlayerPrefs.GetInt ("cMako" + a)));
			uMako.color = Color.white;
			lMako.text = "Mako";
		}
		
		countSmoothDory = PlayerPrefs.GetInt ("ASmooth Oreo Dory");
		for (int a = 0; a < countSmoothDory && a<5; a++) {
			 smoothDory.Add (new SmoothDory(PlayerPrefs.GetString ("Smooth Oreo Dory" + a), PlayerPrefs.GetFloat ("wSmooth Oreo Dory" + a), PlayerPrefs.GetFloat ("soldSmooth Oreo Dory" + a), PlayerPrefs.GetInt ("cSmooth Oreo Dory" + a)));
			uSmoothDory.color = Color.white;
			lSmoothDory.text = "Smooth Oreo Dory";
		}
		
		countSweep = PlayerPrefs.GetInt ("ASweep");
		for (int a = 0; a < countSweep && a<5; a++) {
			 sweep.Add (new Sweep(PlayerPrefs.GetString ("Sweep" + a), PlayerPrefs.GetFloat ("wSweep" + a), PlayerPrefs.GetFloat ("soldSweep" + a), PlayerPrefs.GetInt ("cSweep" + a)));
			uSweep.color = Color.white;
			lSweep.text = "Sweep";
		}
		
		countSpottedGrouper = PlayerPrefs.GetInt ("ASpotted Grouper");
		for (int a = 0; a < countSpottedGrouper && a<5; a++) {
			 spottedGrouper.Add (new SpottedGrouper(PlayerPrefs.GetString ("Spotted Grouper" + a), PlayerPrefs.GetFloat ("wSpotted Grouper" + a), PlayerPrefs.GetFloat ("soldSpotted Grouper" + a), PlayerPrefs.GetInt ("cSpotted Grouper" + a)));
			uSpottedGrouper.color = Color.white;
			lSpottedGrouper.text = "Spotted Grouper";
		}
		
		countLemonFish = PlayerPrefs.GetInt ("ALemon Fish");
		for (int a = 0; a < countLemonFish && a<5; a++) {
			 lemonfish.Add (new LemonFish(PlayerPrefs.GetString ("Lemon Fish" + a), PlayerPrefs.GetFloat ("wLemon Fish" + a), PlayerPrefs.GetFloat ("soldLemon Fish" + a), PlayerPrefs.GetInt ("cLemon Fish" + a)));
			uLemonfish.color = Color.white;
			lLemonfish.text = "Lemon Fish";
		}
		
		
		//Common Dolphin
		countCommon = PlayerPrefs.GetInt ("ACommon");
		// The marine mammal entries load from their short stored names, such as "Common0", while
		// their labels get the longer display text.
		for (int a = 0; a < countCommon && a<5; a++) {
			 common.Add (new Common(PlayerPrefs.GetString ("Common" + a), PlayerPrefs.GetFloat ("wCommon" + a), PlayerPrefs.GetFloat ("soldCommon" + a), PlayerPrefs.GetInt ("cCommon" + a)));
			uCommon.color = Color.white;
			lCommon.text = "Common Dolphin";
		}
		
		//Orca
		countOrca = PlayerPrefs.GetInt ("AOrca");
		for (int a = 0; a < countOrca && a<5; a++) {
			 orca.Add (new Orca(PlayerPrefs.GetString ("Orca" + a), PlayerPrefs.GetFloat ("wOrca" + a), PlayerPrefs.GetFloat ("soldOrca" + a), PlayerPrefs.GetInt ("cOrca" + a)));
			uOrca.color = Color.white;
			lOrca.text = "Orca";
		}
		
		//Bottlenose
		countBottleNose = PlayerPrefs.GetInt ("ABottlenose");
		for (int a = 0; a < countBottleNose && a<5; a++) {
			 bottleNose.Add (new BottleNose(PlayerPrefs.GetString ("Bottlenose" + a), PlayerPrefs.GetFloat ("wBottlenose" + a), PlayerPrefs.GetFloat ("soldBottlenose" + a), PlayerPrefs.GetInt ("cBottlenose" + a)));
			uBottleNose.color = Color.white;
			lBottleNose.text = "Bottlenose Dolphin";

		}
		
		//Hector
		countHector = PlayerPrefs.GetInt ("AHector");
		for (int a = 0; a < countHector && a<5; a++) {
			 hector.Add (new Hector(PlayerPrefs.GetString ("Hector" + a), PlayerPrefs.GetFloat ("wHector" + a), PlayerPrefs.GetFloat ("soldHector" + a), PlayerPrefs.GetInt ("cHector" + a)));
			uHector.color = Color.white;
			lHector.text = "Hector Dolphin";

		}
		
		//Turtle
		countTurtle = PlayerPrefs.GetInt ("ATurtle");
		// Reads the "Turtle" keys that the "Sea Turtle" branch writes, and restores the label text
		// "Sea Turtle".
		for (int a = 0; a < countTurtle && a<5; a++) {
			 turtle.Add (new Turtle(PlayerPrefs.GetString ("Turtle" + a), PlayerPrefs.GetFloat ("wTurtle" + a), PlayerPrefs.GetFloat ("soldTurtle" + a), PlayerPrefs.GetInt ("cTurtle" + a)));
			uTurtle.color = Color.white;
			lTurtle.text = "Sea Turtle";

		}
		
		//blue
		countBlueWare = PlayerPrefs.GetInt ("ABlue Ware");
		// Reads the "Blue Ware" keys, with the label shown as "Blue Warehou", matching updateList.
		for (int a = 0; a < countBlueWare && a<5; a++) {
			 blueWare.Add (new BlueWare(PlayerPrefs.GetString ("Blue Ware" + a), PlayerPrefs.GetFloat ("wBlue Ware" + a), PlayerPrefs.GetFloat ("soldBlue Ware" + a), PlayerPrefs.GetInt ("cBlue Ware" + a)));
			uBlueWare.color = Color.white;
			lBlueWare.text = "Blue Warehou";

		}
		//seal
		countSeal = PlayerPrefs.GetInt ("ASeal");
		for (int a = 0; a < countSeal && a<5; a++) {
			 seal.Add (new Seal(PlayerPrefs.GetString ("Seal" + a), PlayerPrefs.GetFloat ("wSeal" + a), PlayerPrefs.GetFloat ("soldSeal" + a), PlayerPrefs.GetInt ("cSeal" + a)));
			uSeal.color = Color.white;
			lSeal.text = "Seal";

		}
		
		//amber
		countAmber = PlayerPrefs.GetInt ("AAmbergris");
		// Reads the "Ambergris" keys that the "Amber" branch writes.
		for (int a = 0; a < countAmber && a<5; a++) {
			 amber.Add (new Amber(PlayerPrefs.GetString ("Ambergris" + a), PlayerPrefs.GetFloat ("wAmbergris" + a), PlayerPrefs.GetFloat ("soldAmbergris" + a), PlayerPrefs.GetInt ("cAmbergris" + a)));
			uAmber.color = Color.white;
			lAmber.text = "Ambergris";

		}
	}
}
