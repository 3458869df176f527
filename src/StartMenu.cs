/*
 * Runs the start menu. New and Cancel swap which panels are shown. Continue restores a saved
 * character, and Ok starts a fresh one under the typed name. Both of those paths then hide the
 * start object, clear buttons.start and pass the stored name to comps.
 */
using UnityEngine;

public class StartMenu : MonoBehaviour {

	public GameObject ner;

	//------GAME OBJECTS------//
	public GameObject warning, con, wel,nz;

	public UILabel name1,name2;
	public GameObject start;

	//-----SCRIPTS-----//
	public Buttons buttons;

	public Stats stats;

	public CoinTotal ct;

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

	public Totals tot;

	public Comps comps;

	public PlayerController pc;

	public Air air;

	public GameObject htp;

	public PurchaserAndroid pa;

	public Depth d;
	//----INTS----//
	public int hasStartedNew;

	void Start ()
	{
		// If no name was ever saved, GetString returns an empty string and the label reads just
		// "Continue with ".
		name2.text = "Continue with " + PlayerPrefs.GetString("name");
	}

	public void New()
	{
		ner.SetActive(false);
		con.SetActive(false);
		warning.SetActive(false);
		wel.SetActive(true);
		nz.SetActive(false);

	}

	public void Cancel ()
	{
		ner.SetActive(true);
		con.SetActive(true);
		warning.SetActive(true);
		wel.SetActive(false);
		nz.SetActive(true);
	}

	public void Continue ()
	{
		// A missing name key also gives an empty string, so Continue does nothing until a game has
		// been started with Ok.
		if (PlayerPrefs.GetString("name") != string.Empty)
		{

			buttons.charName = PlayerPrefs.GetString("name");
			stats.LoadGame();
			ct.LoadCoin();
			sf.LoadFins();
			sg.LoadGlove();
			sb.LoadBoot();
			sm.LoadMask();
			sgu.LoadGuns();
			sws.LoadWet();
			sbel.LoadBelt();
			sbun.LoadBungie();
			sboi.LoadBuoy();
			eq.LoadEquip();
			pc.LoadPlayer();
			air.LoadAir();
			stats.Spiff();
			tot.LoadFish();
			comps.LoadComp();
			// Once every load call has finished, the same closing steps follow as in Ok, except
			// that the how-to-play panel is not shown.
			allSkills.LoadUpdateSkills();


			start.SetActive(false);
			buttons.start = false;

			comps.playerName = PlayerPrefs.GetString("name");
			comps.ChangeCompName();

		}
	}


	public void Ok ()
	{
		// DeleteAll erases every saved key, including all progress of any earlier character. It
		// runs before the new name is written, so that name is the only key left.
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetString("name",name1.text);
		buttons.charName = name1.text;
		start.SetActive(false);
		buttons.start = false;
		comps.playerName = PlayerPrefs.GetString("name");
		comps.ChangeCompName();
		// The how-to-play panel opens only for a new game, not when continuing.
		htp.SetActive(true);
	}
}
