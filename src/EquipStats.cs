/*
 * Collects equipment bonuses in one MonoBehaviour. Single-purpose adders and the Random* pickers
 * each add an amount to a running total here. For most bonuses they also add it to a field on
 * another component, sometimes followed by a recalculation call on Stats or AllSkills. Each
 * Random* method takes an index, usually 0 to 5, that picks which bonus receives the amount, so
 * one roll can land on different stats. Start looks up the other components by object name, and
 * most adders and LoadEquip use those references. SaveEquip, ResetEquip and LoadEquip share one
 * set of PlayerPrefs keys.
 */
using UnityEngine;

/// <summary>
/// Holds equipment bonus totals and pushes each bonus into the component that uses it. Most adders
/// change two places: a field here, which is what SaveEquip persists, and a field on stats,
/// playerCon, air or coinTot, which is what the game reads. LoadEquip restores the fields here and
/// hands the sale, $2 a fish, less-air and ledge-air totals on to coinTot and air, which save none
/// of them; stats, playerCon and air.healMod load their own saved values.
/// </summary>
public class EquipStats : MonoBehaviour {
	public CoinTotal coinTot;
	public Stats stats;
	public AllSkills allSkills;
	public PlayerController playerCon;
	public Air air;

	/// <summary>
	/// Running totals of equipment bonuses. Each adder adds to its total, so applying the same item
	/// twice counts it twice. SaveEquip writes every float here to its own key, and LoadEquip reads
	/// them back.
	/// </summary>
	public float airPercent, airFlatNumber, luck, power, lung, aim, stealth, sellIncrease, expIncrease, swimSpeedIncrease, surfaceSpeedIncrease, sinkingSpeed, twentyFeetSpeedIncrease, hundyFeetSpeedIncrease, increaseOpen, increaseFishSize, increaseFishQuantity, increaseFishRarity, regainAirShell, regainAirFish, twoDollars, increaseFishValue, increaseLuckPercent, getFiftyDollarsPercent, pickUpMoreShell, openWaterStealthIncrease, seaWeedStealthIncrease, shellFishStealthIncrease, dragReduction, shotDistance, shotSpeed, accuracy, minDamage, maxDamage, ledgeAir, aimPercent, increaseStaticBreathhold, loseLessAirPercent;
	/// <summary>
	/// Flags for the per-depth air and aim bonuses. gainAirEveryXFeet and gainAimEveryXFeet copy
	/// them into playerCon when called. SaveEquip stores them through xf1 and xf2.
	/// </summary>
	public bool xFeetMask1, xFeetMask2;

	/// <summary>
	/// Integer copies of the two mask flags, 1 for true and 0 for false, because PlayerPrefs stores
	/// ints, floats and strings but not bools.
	/// </summary>
	public int xf1, xf2;
	public float stretch, improvedControl;
	/// <summary>
	/// Holds the index from the most recent RandomBungie call. A later call replaces it while
	/// fatiuge keeps accumulating.
	/// </summary>
	public int fatiugeType;
	public float fatiuge;
	/// <summary>
	/// Whole-number count. Fractional inputs are rounded by Mathf.RoundToInt, which sends .5 to the
	/// even neighbour: 1.5 gives 2, 0.5 gives 0.
	/// </summary>
	public int bouyFishAmount;
	public float increaseAirByBouy, looseBoyancyAt, increaseFishCarry, increaseFishSense, blackOutIncrease;


	void Start () {
		// GameObject.Find only sees active objects with exactly these names. If one is missing,
		// GetComponent is called on null and throws. These assignments replace anything set in the
		// Inspector.
		stats = GameObject.Find( "UI Root" ).GetComponent<Stats>();
		allSkills = GameObject.Find( "MidAnchor" ).GetComponent<AllSkills>();
		playerCon =	GameObject.Find( "Player" ).GetComponent<PlayerController>();
		air = GameObject.Find( "Player" ).GetComponent<Air>();
		coinTot = GameObject.Find( "CoinT" ).GetComponent<CoinTotal>();
	}

	public void SwimSpeed(float num){
		swimSpeedIncrease += num;
		// Both the saved total and the live playerCon value move by the same amount. That keeps
		// them equal only if playerCon.swimSpeedIncrease started at zero.
		playerCon.swimSpeedIncrease += num;
	}
	public void SurfaceSpeedIncrease(float num){
		surfaceSpeedIncrease += num;
		playerCon.surfaceSwimSpeed += num;
	}
	public void BlackOutIncrease(float num){
		// BlackOutCalc receives the increment num, not the new total. It also runs before either
		// total changes.
		allSkills.BlackOutCalc(num);
		blackOutIncrease += num;
		playerCon.healMod += num;
	}
	public void IncreaseFishCarry(float num){
		increaseFishCarry += num;
	}
	public void LoseBoyancyAt(float num){
		looseBoyancyAt += num;
		// Assigns the running total rather than adding num. Two calls of 5 leave boyancyBelt at
		// 10, not 15, if it started elsewhere.
		playerCon.boyancyBelt = looseBoyancyAt;
		// DWBCalc also receives the accumulated total, unlike BlackOutCalc, which gets only the
		// increment.
		allSkills.DWBCalc(looseBoyancyAt);
	}
	public void BoyFish(float num){
		bouyFishAmount += Mathf.RoundToInt(num);
	}
	public void SinkingSpeedIncrease(float num){
		sinkingSpeed += num;
		// sinkSpeed and tempSink both take the amount, so the two playerCon fields stay in step.
		playerCon.sinkSpeed += num;
		playerCon.tempSink += num;
	}
	public void TwentyFeetSpeedIncrease(float num){
		twentyFeetSpeedIncrease += num;
		playerCon.speedBelow20Feet += num;
	}
	public void HundredFeetSpeedIncrease(float num){
		hundyFeetSpeedIncrease += num;
		playerCon.speedBelow100Feet += num;
	}

	/// <summary>
	/// ReefStealth and ShellStealth add to the same saved total but to different playerCon fields,
	/// reef and shell. After a load, the saved number alone cannot tell them apart.
	/// </summary>
	public void ReefStealth(float num){
		shellFishStealthIncrease += num;
		playerCon.reef += num;
	}
	public void ShellStealth(float num){
		shellFishStealthIncrease += num;
		playerCon.shell += num;
	}
	public void SeaweedStealth(float num){
		seaWeedStealthIncrease += num;
		// Only seaweed stealth uses seaWeedStealthIncrease, so this saved total maps to
		// playerCon.weed alone.
		playerCon.weed += num;
	}
	public void OpenWaterStealth(float num){
		openWaterStealthIncrease += num;
		// increaseStealthOpen also adds to playerCon.open but records into increaseOpen.
		// Open-water stealth is therefore split across two saved totals.
		playerCon.open += num;
	}
	public void ExpIncrease(float num){
		expIncrease += num;
	}
	public void SellIncrease(float num){
		sellIncrease += num;
		// The stored total stays in whole units while coinTot gets a fraction: SellIncrease(10)
		// adds 0.1 to multi. LoadEquip rebuilds multi as sellIncrease * .01, so 25 saved becomes
		// 0.25.
		coinTot.multi += num * .01f;
	}
	public void addAirFlat(float num){
		airFlatNumber += num;
		// stats is not handed the number. Only CalcLung is called, after airFlatNumber has
		// changed.
		stats.CalcLung();
	}
	public void addLuck(float num){
		luck += num;
		// The total here keeps the exact float while stats.luck, an int, gets the rounded amount.
		// addLuck(2.5) adds 2.5 here but 2 to stats.luck, and the two drift apart over repeated
		// fractional calls.
		stats.luck += Mathf.RoundToInt(num);
		stats.CalcLuck();
	}
	public void addPower(float num){
		power += num;
		stats.power += num;
		stats.CalcPower();
	}
	public void addLung(float num){
		lung += num;
		stats.lungCapacity += num;
		// Each stat adder follows the same order: update the total, add the amount to the Stats
		// field, then call the matching Calc method.
		stats.CalcLung();
	}
	public void addAim(float num){
		aim += num;
		stats.aim += num;
		stats.CalcAim();
	}
	public void addStealth(float num){
		stealth += num;
		stats.stealth += num;
		stats.CalcStealth();
	}
	public void addStretch(float num){
		stretch += num;
	}
	public void addImprovedControl(float num){
		improvedControl += num;
		// ImprovedCalc is called with no argument, after improvedControl has changed.
		allSkills.ImprovedCalc();
	}
	/// <summary>
	/// ran selects the stat: 0 luck, 1 power, 2 lung, 3 aim, 4 stealth. Any other value, including
	/// 5 or a negative, changes nothing. Each branch matches the single-stat adder of the same
	/// stat.
	/// </summary>
	public void randomStat(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			lung += amount;
			stats.lungCapacity += amount;
			stats.CalcLung();
		} 
		if (ran == 3) {
			aim += amount;
			stats.aim += amount;
			stats.CalcAim();
		} 
		if (ran == 4) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		} 
	}

	/// <summary>
	/// ran selects: 0 luck, 1 power, 2 stealth, 3 increaseStaticBreathhold, 4 aimPercent, 5
	/// airPercent followed by CalcLung. Values 3 and 4 only change the total here and push nothing
	/// to another component. Out-of-range ran does nothing. RandomMask2 to RandomMask15 use the
	/// same table, so a change to one mapping has to be repeated in all fifteen.
	/// </summary>
	public void RandomMask1(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	public void RandomMask2(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	public void RandomMask3(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	public void RandomMask4(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	public void RandomMask5(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	public void RandomMask6(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	public void RandomMask7(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	public void RandomMask8(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	public void RandomMask9(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	public void RandomMask10(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	public void RandomMask11(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	public void RandomMask12(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	public void RandomMask13(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	public void RandomMask14(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	public void RandomMask15(int ran,float amount){
		if (ran == 0) {
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		} 
		if (ran == 1) {
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		} 
		if (ran == 2) {
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3) {
			increaseStaticBreathhold += amount;
		}
		if (ran == 4) {
			aimPercent += amount;
		}
		if (ran == 5) {
			airPercent += amount;
			stats.CalcLung();
		}
	}
	/// <summary>
	/// Every ran from 0 to 5 does the same thing: record ran as fatiugeType and add amount to
	/// fatiuge. For example, (2, 5) then (4, 3) leaves type 4 and fatiuge 8. Any ran outside 0 to 5
	/// changes neither.
	/// </summary>
	public void RandomBungie(int ran,float amount){
		if (ran == 0) {
			fatiugeType = ran;
			fatiuge += amount;
		}
		if (ran == 1) {
			fatiugeType = ran;
			fatiuge += amount;
		}
		if (ran == 2) {
			fatiugeType = ran;
			fatiuge += amount;
		}
		if (ran == 3) {
			fatiugeType = ran;
			fatiuge += amount;
		}
		if (ran == 4) {
			fatiugeType = ran;
			fatiuge += amount;
		}
		if (ran == 5) {
			fatiugeType = ran;
			fatiuge += amount;
		}
	}
	/// <summary>
	/// ran 0 rounds the amount into bouyFishAmount, 1 adds to aimPercent, and 2 adds to airPercent
	/// and recalculates lung. Values 3 to 5 each add the full amount to stealth and to a second
	/// stat, luck, power or aim.
	/// </summary>
	public void RandomBouy1(int ran,float amount){
		if (ran == 0) {
			bouyFishAmount += Mathf.RoundToInt(amount);
		}
		if (ran == 1)
		{
			aimPercent += amount;
		}
		if (ran == 2)
		{
			airPercent += amount;
			stats.CalcLung();
		}
		// The whole amount goes to both stats, so (3, 4) gives +4 stealth and +4 luck rather than
		// splitting it.
		if (ran == 3){
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		}
		if (ran == 4){
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		}
		if (ran == 5){
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
			aim += amount;
			stats.aim += amount;
			stats.CalcAim();
		}
	}
	/// <summary>
	/// ran 0 adds rounded fish, 1 adds increaseAirByBouy, and 2 goes through BlackOutIncrease.
	/// Values 3 to 5 only touch totals or Stats: exp, stealth plus lung, and power plus lung.
	/// </summary>
	public void RandomBouy2(int ran,float amount){
		if (ran == 0)
		{
			bouyFishAmount += Mathf.RoundToInt(amount);
		}
		if (ran == 1)
		{
			increaseAirByBouy += amount;
		}
		if (ran == 2){
			// Routing through BlackOutIncrease also runs BlackOutCalc and adds to
			// playerCon.healMod, not just the saved total.
			BlackOutIncrease(amount);
		}
		if (ran == 3)
		{
			// Same effect as ExpIncrease. The bonus exists only in the total here, for other code
			// to read.
			expIncrease += amount;
		}
		if (ran == 4)
		{
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
			lung += amount;
			stats.lungCapacity += amount;
			stats.CalcLung();
		}
		if (ran == 5)
		{
			power += amount;
			stats.power += amount;
			stats.CalcPower();
			lung += amount;
			stats.lungCapacity += amount;
			stats.CalcLung();
		}
	}
	/// <summary>
	/// ran 0 matches addAirFlat, 3 matches addLuck and 4 matches PickupMoreShell. Values 1, 2 and 5
	/// only change totals here.
	/// </summary>
	public void RandomBelt(int ran,float amount){
		if (ran == 0)
		{
			airFlatNumber += amount;
			stats.CalcLung();
		}
		if (ran == 1)
		{
			increaseFishCarry += amount;
		}
		if (ran == 2)
		{
			increaseFishSense += amount;
		}
		if (ran == 3)
		{
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		}
		if (ran == 4)
		{
			pickUpMoreShell += amount;
			allSkills.shellCalc();
		}
		if (ran == 5)
		{
			increaseStaticBreathhold += amount;
		}
	}
	public void RandomFin1(int ran,float amount){
		if (ran == 0)
		{
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		}
		if (ran == 1)
		{
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		}
		if (ran == 2)
		{
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3)
		{
			// Unlike SinkingSpeedIncrease, this adds straight to playerCon and leaves sinkingSpeed
			// unchanged.
			playerCon.sinkSpeed += amount;
			playerCon.tempSink += amount;
		}
		if (ran == 4)
		{
			increaseFishValue += amount;
		}
		if (ran == 5)
		{
			getFiftyDollarsPercent += amount;
		}
	}
	/// <summary>
	/// Same index table as RandomFin1: luck, power, stealth, playerCon sink speed,
	/// increaseFishValue, getFiftyDollarsPercent.
	/// </summary>
	public void RandomFin2(int ran,float amount){
		if (ran == 0)
		{
			luck += amount;
			stats.luck += Mathf.RoundToInt(amount);
			stats.CalcLuck();
		}
		if (ran == 1)
		{
			power += amount;
			stats.power += amount;
			stats.CalcPower();
		}
		if (ran == 2)
		{
			stealth += amount;
			stats.stealth += amount;
			stats.CalcStealth();
		}
		if (ran == 3)
		{
			playerCon.sinkSpeed += amount;
			playerCon.tempSink += amount;
		}
		if (ran == 4)
		{
			increaseFishValue += amount;
		}
		if (ran == 5)
		{
			getFiftyDollarsPercent += amount;
		}
	}
	public void AirPercent(float num){
		airPercent += num;
	}
	public void PickupMoreShell(float num){
		pickUpMoreShell += num;
		allSkills.shellCalc();
	}
	public void regenBreathFaster(float num){
		// The amount goes only to the Air component. There is no total here, and SaveEquip has no
		// key for it.
		air.healMod += num;
	}
	public void regainAirShellFish(float num){
		regainAirShell += num;
	}
	public void regainAirFishShot(float num){
		regainAirFish += num;
	}
	public void allFishSoldTwo(float num){
		twoDollars += num;
		// coinTot.two gets the amount unscaled, unlike the sale bonus. LoadEquip sets it straight
		// from twoDollars.
		coinTot.two += num;
	}
	public void tenPercentLessAirSwimming(float num){
		loseLessAirPercent += num;
		// The amount goes to air.percent as given. LoadEquip later assigns air.percent from
		// loseLessAirPercent, replacing whatever had been added.
		air.percent += num;
	}
	public void increaseStealthOpen(float num){
		increaseOpen += num;
		playerCon.open += num;
	}
	public void ledgeGrabAir(float num){
		ledgeAir += num;
		air.ledgeAir += num;
		// ledgeCalc is called after both ledgeAir values have been raised.
		allSkills.ledgeCalc();
	}
	/// <summary>
	/// airGain is the air granted and feetStep the depth step. Neither is stored here, so neither is saved.
	/// The mask flag is copied from xFeetMask1 at call time, so set that flag before calling.
	/// </summary>
	public void gainAirEveryXFeet(float airGain, float feetStep){
		// Both depth fields grow by feetStep on each call. Two calls with 10 move xFeet and
		// xFeetChange by 20, and xAir by the two air amounts.
		playerCon.xFeet += feetStep;
		playerCon.xFeetChange += feetStep;
		playerCon.xAir += airGain;
		// The two checks together copy the flag's current value, true or false, into
		// playerCon.xFeetMask.
		if (xFeetMask1) {
			playerCon.xFeetMask = true;
		}
		if (!xFeetMask1) {
			playerCon.xFeetMask = false;
		}
	}
	/// <summary>
	/// Works like gainAirEveryXFeet but on playerCon's y fields, with the mask taken from
	/// xFeetMask2.
	/// </summary>
	public void gainAimEveryXFeet(float num, float feetStep){
		playerCon.yFeet += feetStep;
		playerCon.yFeetChange += feetStep;
		if (xFeetMask2) {
			playerCon.yFeetMask = true;
		}
		if (!xFeetMask2) {
			playerCon.yFeetMask = false;
		}
	}
	/// <summary>
	/// Writes each total under its own key. The key strings, including "ledgeAir" without the E
	/// suffix and the spelling "loseBoyanceyAtE", must match LoadEquip and ResetEquip exactly.
	/// </summary>
	public void SaveEquip() {
		PlayerPrefs.SetFloat("airPercentE", airPercent);
		PlayerPrefs.SetFloat("airFlatNumberE", airFlatNumber);
		PlayerPrefs.SetFloat("luckE", luck);
		PlayerPrefs.SetFloat("powerE", power);
		PlayerPrefs.SetFloat("lungE", lung);
		PlayerPrefs.SetFloat("aimE", aim);
		PlayerPrefs.SetFloat("stealthE", stealth);
		PlayerPrefs.SetFloat("sellIncreaseE", sellIncrease);
		PlayerPrefs.SetFloat("expIncreaseE", expIncrease);
		PlayerPrefs.SetFloat("swimSpeedIncreaseE", swimSpeedIncrease);
		PlayerPrefs.SetFloat("surfaceSpeedIncreaseE", surfaceSpeedIncrease);
		PlayerPrefs.SetFloat("sinkingSpeedE", sinkingSpeed);
		PlayerPrefs.SetFloat("twentyFeetSpeedIncreaseE", twentyFeetSpeedIncrease);
		PlayerPrefs.SetFloat("hundyFeetSpeedIncreaseE", hundyFeetSpeedIncrease);
		PlayerPrefs.SetFloat("increaseOpenE", increaseOpen);		
		PlayerPrefs.SetFloat("increaseFishSizeE", increaseFishSize);
		PlayerPrefs.SetFloat("increaseFishQuantityE", increaseFishQuantity);
		PlayerPrefs.SetFloat("increaseFishRarityE", increaseFishRarity);
		PlayerPrefs.SetFloat("regainAirShellE", regainAirShell);
		PlayerPrefs.SetFloat("regainAirFishE", regainAirFish);
		PlayerPrefs.SetFloat("twoDollarsE", twoDollars);
		PlayerPrefs.SetFloat("increaseFishValueE", increaseFishValue);
		PlayerPrefs.SetFloat("increaseLuckPercentE", increaseLuckPercent);
		PlayerPrefs.SetFloat("getFiftyDollarsPercentE", getFiftyDollarsPercent);
		PlayerPrefs.SetFloat("pickUpMoreShellE", pickUpMoreShell);
		PlayerPrefs.SetFloat("openWaterStealthIncreaseE", openWaterStealthIncrease);
		PlayerPrefs.SetFloat("seaWeedStealthIncreaseE", seaWeedStealthIncrease);
		PlayerPrefs.SetFloat("shellFishStealthIncreaseE", shellFishStealthIncrease);
		PlayerPrefs.SetFloat("dragReductionE", dragReduction);
		PlayerPrefs.SetFloat("shotDistanceE", shotDistance);
		PlayerPrefs.SetFloat("shotSpeedE", shotSpeed);
		PlayerPrefs.SetFloat("accuracyE", accuracy);
		PlayerPrefs.SetFloat("minDamageE", minDamage);	
		PlayerPrefs.SetFloat("maxDamageE", maxDamage);
		PlayerPrefs.SetFloat("aimPercentE", aimPercent);
		PlayerPrefs.SetFloat("increaseStaticBreathholdE", increaseStaticBreathhold);
		PlayerPrefs.SetFloat("loseLessAirPercentE", loseLessAirPercent);
		PlayerPrefs.SetFloat("ledgeAir", ledgeAir);
		PlayerPrefs.SetFloat("improvedConModE", improvedControl);
		PlayerPrefs.SetFloat("fatiugeE", fatiuge);
		PlayerPrefs.SetInt("fatiugeTypeE", fatiugeType);
		PlayerPrefs.SetInt("bouyFishAmountE", bouyFishAmount);
		// Reads back the value just written and raises anything below -1 to -1. A field of -4 is
		// stored as -1, while the field itself keeps -4 until the next LoadEquip.
		if (PlayerPrefs.GetInt ("bouyFishAmountE") < -1) {
			PlayerPrefs.SetInt("bouyFishAmountE", -1);
		}
		PlayerPrefs.SetFloat("stretchE", stretch);
		PlayerPrefs.SetFloat("loseBoyanceyAtE", looseBoyancyAt);
		PlayerPrefs.SetFloat("airBouyE", increaseAirByBouy);
		PlayerPrefs.SetFloat("increaseFishCarryE", increaseFishCarry);
		PlayerPrefs.SetFloat("increaseFishSenseE", increaseFishSense);
		PlayerPrefs.SetFloat("blackOutIncreaseE", blackOutIncrease);
		// The two checks together set xf1 to 1 for true and 0 for false before it is stored.
		if (xFeetMask1) {
			xf1 = 1;
		}
		if (!xFeetMask1) {
			xf1 = 0;
		}
		PlayerPrefs.SetInt("xf1E", xf1);
		if (xFeetMask2) {
			xf2 = 1;
		}
		if (!xFeetMask2) {
			xf2 = 0;
		}
		PlayerPrefs.SetInt("xf2E", xf2);
	}

	/// <summary>
	/// Writes 0 under every key SaveEquip uses but leaves this object's fields, coinTot and air as
	/// they are. The zeros only take effect in play after LoadEquip runs.
	/// </summary>
	public void ResetEquip() {//reset equip values
		PlayerPrefs.SetFloat("airPercentE", 0);
		PlayerPrefs.SetFloat("airFlatNumberE", 0);
		PlayerPrefs.SetFloat("luckE", 0);
		PlayerPrefs.SetFloat("powerE", 0);
		PlayerPrefs.SetFloat("lungE", 0);
		PlayerPrefs.SetFloat("aimE", 0);
		PlayerPrefs.SetFloat("stealthE", 0);
		PlayerPrefs.SetFloat("sellIncreaseE", 0);
		PlayerPrefs.SetFloat("expIncreaseE", 0);
		PlayerPrefs.SetFloat("swimSpeedIncreaseE", 0);
		PlayerPrefs.SetFloat("surfaceSpeedIncreaseE", 0);
		PlayerPrefs.SetFloat("sinkingSpeedE", 0);
		PlayerPrefs.SetFloat("twentyFeetSpeedIncreaseE", 0);
		PlayerPrefs.SetFloat("hundyFeetSpeedIncreaseE", 0);
		PlayerPrefs.SetFloat("increaseOpenE", 0);		
		PlayerPrefs.SetFloat("increaseFishSizeE", 0);
		PlayerPrefs.SetFloat("increaseFishQuantityE", 0);
		PlayerPrefs.SetFloat("increaseFishRarityE", 0);
		PlayerPrefs.SetFloat("regainAirShellE", 0);
		PlayerPrefs.SetFloat("regainAirFishE", 0);
		PlayerPrefs.SetFloat("twoDollarsE", 0);
		PlayerPrefs.SetFloat("increaseFishValueE", 0);
		PlayerPrefs.SetFloat("increaseLuckPercentE", 0);
		PlayerPrefs.SetFloat("getFiftyDollarsPercentE", 0);
		PlayerPrefs.SetFloat("pickUpMoreShellE", 0);
		PlayerPrefs.SetFloat("openWaterStealthIncreaseE", 0);
		PlayerPrefs.SetFloat("seaWeedStealthIncreaseE", 0);
		PlayerPrefs.SetFloat("shellFishStealthIncreaseE", 0);
		PlayerPrefs.SetFloat("dragReductionE", 0);
		PlayerPrefs.SetFloat("shotDistanceE", 0);
		PlayerPrefs.SetFloat("shotSpeedE", 0);
		PlayerPrefs.SetFloat("accuracyE", 0);
		PlayerPrefs.SetFloat("minDamageE", 0);	
		PlayerPrefs.SetFloat("maxDamageE", 0);
		PlayerPrefs.SetFloat("aimPercentE", 0);
		PlayerPrefs.SetFloat("increaseStaticBreathholdE", 0);
		PlayerPrefs.SetFloat("loseLessAirPercentE", 0);
		PlayerPrefs.SetFloat("ledgeAir", 0);
		PlayerPrefs.SetFloat("improvedConModE", 0);
		PlayerPrefs.SetFloat("fatiugeE", 0);
		PlayerPrefs.SetInt("fatiugeTypeE", 0);
		PlayerPrefs.SetInt("bouyFishAmountE", 0);
		PlayerPrefs.SetFloat("loseBoyanceyAtE", 0);
		PlayerPrefs.SetFloat("stretchE", 0);
		PlayerPrefs.SetFloat("airBouyE", 0);
		PlayerPrefs.SetFloat("increaseFishCarryE", 0);
		PlayerPrefs.SetFloat("increaseFishSenseE", 0);
		PlayerPrefs.SetFloat("blackOutIncreaseE", 0);
		PlayerPrefs.SetInt("xf1E", 0);
		PlayerPrefs.SetInt("xf2E", 0);
	}

	/// <summary>
	/// A key that was never saved reads as 0, so the first load gives zero bonuses. The values are
	/// copied into this object's fields, and the four that only this save keeps into coinTot and air.
	/// </summary>
	public void LoadEquip() {
		airPercent = PlayerPrefs.GetFloat("airPercentE");
		airFlatNumber = PlayerPrefs.GetFloat("airFlatNumberE");
		luck = PlayerPrefs.GetFloat("luckE");
		power = PlayerPrefs.GetFloat("powerE");
		lung = PlayerPrefs.GetFloat("lungE");
		aim = PlayerPrefs.GetFloat("aimE");
		stealth = PlayerPrefs.GetFloat("stealthE");
		sellIncrease = PlayerPrefs.GetFloat("sellIncreaseE");
		expIncrease = PlayerPrefs.GetFloat("expIncreaseE");
		swimSpeedIncrease = PlayerPrefs.GetFloat("swimSpeedIncreaseE");
		surfaceSpeedIncrease = PlayerPrefs.GetFloat("surfaceSpeedIncreaseE");
		sinkingSpeed = PlayerPrefs.GetFloat("sinkingSpeedE");
		twentyFeetSpeedIncrease = PlayerPrefs.GetFloat("twentyFeetSpeedIncreaseE");
		hundyFeetSpeedIncrease = PlayerPrefs.GetFloat("hundyFeetSpeedIncreaseE");
		increaseOpen = PlayerPrefs.GetFloat("increaseOpenE");		
		increaseFishSize = PlayerPrefs.GetFloat("increaseFishSizeE");
		increaseFishQuantity = PlayerPrefs.GetFloat("increaseFishQuantityE");
		increaseFishRarity = PlayerPrefs.GetFloat("increaseFishRarityE");
		regainAirShell = PlayerPrefs.GetFloat("regainAirShellE");
		regainAirFish = PlayerPrefs.GetFloat("regainAirFishE");
		twoDollars = PlayerPrefs.GetFloat("twoDollarsE");
		increaseFishValue = PlayerPrefs.GetFloat("increaseFishValueE");
		increaseLuckPercent = PlayerPrefs.GetFloat("increaseLuckPercentE");
		getFiftyDollarsPercent = PlayerPrefs.GetFloat("getFiftyDollarsPercentE");
		pickUpMoreShell = PlayerPrefs.GetFloat("pickUpMoreShellE");
		openWaterStealthIncrease = PlayerPrefs.GetFloat("openWaterStealthIncreaseE");
		seaWeedStealthIncrease = PlayerPrefs.GetFloat("seaWeedStealthIncreaseE");
		shellFishStealthIncrease = PlayerPrefs.GetFloat("shellFishStealthIncreaseE");
		dragReduction = PlayerPrefs.GetFloat("dragReductionE");
		shotDistance = PlayerPrefs.GetFloat("shotDistanceE");
		shotSpeed = PlayerPrefs.GetFloat("shotSpeedE");
		accuracy = PlayerPrefs.GetFloat("accuracyE");
		minDamage = PlayerPrefs.GetFloat("minDamageE");	
		maxDamage = PlayerPrefs.GetFloat("maxDamageE");
		aimPercent = PlayerPrefs.GetFloat("aimPercentE");
		increaseStaticBreathhold = PlayerPrefs.GetFloat("increaseStaticBreathholdE");
		loseLessAirPercent = PlayerPrefs.GetFloat("loseLessAirPercentE");
		ledgeAir = PlayerPrefs.GetFloat("ledgeAir");
		// Assignment rather than addition, so loading twice does not stack the sale and $2 bonuses
		// on coinTot. These lines read sellIncrease, twoDollars, loseLessAirPercent and ledgeAir,
		// so they must stay after those fields are loaded.
		coinTot.multi = sellIncrease * .01f;
		coinTot.two = twoDollars;
		air.percent = loseLessAirPercent;
		air.ledgeAir = ledgeAir;
		improvedControl = PlayerPrefs.GetFloat("improvedConModE");
		fatiuge = PlayerPrefs.GetFloat("fatiugeE");
		fatiugeType = PlayerPrefs.GetInt("fatiugeTypeE");
		// When written by SaveEquip this is never below -1, because of the clamp there.
		bouyFishAmount = PlayerPrefs.GetInt("bouyFishAmountE");
		stretch = PlayerPrefs.GetFloat("stretchE");
		looseBoyancyAt = PlayerPrefs.GetFloat("loseBoyanceyAtE");
		increaseAirByBouy = PlayerPrefs.GetFloat("airBouyE");
		increaseFishCarry = PlayerPrefs.GetFloat("increaseFishCarryE");
		increaseFishSense = PlayerPrefs.GetFloat("increaseFishSenseE");
		blackOutIncrease = PlayerPrefs.GetFloat("blackOutIncreaseE");
		xf1 = PlayerPrefs.GetInt ("xf1E");
		// Only 1 sets the flag and only 0 clears it. Any other stored integer leaves xFeetMask1 as
		// it was before the load.
		if (xf1 == 1) {
			xFeetMask1 = true;
		}
		if (xf1 == 0) {
			xFeetMask1 = false;
		}
		xf2 = PlayerPrefs.GetInt ("xf2E");
		if (xf2 == 1) {
			xFeetMask2 = true;
		}
		if (xf2 == 0) {
			xFeetMask2 = false;
		}
	}
}
