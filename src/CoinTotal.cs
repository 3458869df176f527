/*
 * Keeps the player's cash. Fish income is scaled by multi, a flat two and the purchaser's
 * coinBoost; after each change the formatted total is copied to every display label and saved to
 * PlayerPrefs, and LoadCoin restores it.
 */
using UnityEngine;


public class CoinTotal : MonoBehaviour {

//Holds the Total Cash

	public float coinTot;
	public PurchaserAndroid pa;
	public UILabel[] coinDisplay;
	public float multi;
	public float two;
	public float runningTotal;

	public void FishTotal(float addCoin){
		// For example, 10 coins with multi 0.5, two 2 and coinBoost 2 add (15 + 2) * 2 = 34.
		coinTot = coinTot + ((addCoin * (1 +multi) + two) * pa.coinBoost);
		for (int i = 0; i < coinDisplay.Length; i++) {
			coinDisplay[i].text = "Cash: $" + coinTot.ToString ("F2");
		}

		//For Achievment
		runningTotal += addCoin;
		// The achievement sum counts unscaled income and is reported on every call once it reaches
		// 5000.
		if(runningTotal >= 5000){
			Social.ReportProgress ("ACHIEVEMENT_ID_PLACEHOLDER", 100.0, (bool success) => {
			});
		}


		SaveCoin ();

	}

	public void ChangeTotal(float addCoin){
		// Adds the amount as given, with no multiplier or boost.
		coinTot = coinTot + addCoin;
		for (int i = 0; i < coinDisplay.Length; i++) {
			coinDisplay[i].text = "Cash: $" + coinTot.ToString ("F2");
		}

		SaveCoin ();
	}

	public void SaveCoin(){
		PlayerPrefs.SetFloat ("coinTot", coinTot);
		PlayerPrefs.SetFloat ("runningTotal", runningTotal);
	}

	public void ResetCoin(){
		// Writes only the saved value; coinTot and the labels keep their current values until
		// LoadCoin runs.
		PlayerPrefs.SetFloat ("coinTot", 20);
	}

	



	public void LoadCoin(){
		coinTot = PlayerPrefs.GetFloat ("coinTot");
		runningTotal = PlayerPrefs.GetFloat ("runningTotal");
		for (int i = 0; i < coinDisplay.Length; i++) {
			coinDisplay[i].text = "Cash: $" + coinTot.ToString ("F2");
		}
	}
}
