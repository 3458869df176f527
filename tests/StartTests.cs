/*
 * Drives the start menu, the save and the options through scripted presses and restarts, checking
 * PlayerPrefs and the components the game reads. Continue is tested with an existing save, with no
 * save and after a new game wipes the save. The save timing test shows when PlayerPrefs is
 * written, and the menu tests follow which panels are active after each press.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>The start: the start menu, options and saving, from the host.</summary>
public class StartTests : Play
{
	[Fact]
	public void NewGameStoresTheNameShowsHowToPlayAndNamesTheCompetitions()
	{
		// The typed name goes to PlayerPrefs and to Comps, and Ok opens the how-to-play panel.
		string said = Do("press StartMenu.New", "type StartMenu.name1 Gary", "press StartMenu.Ok");

		Assert.Contains("shown: Buttons.howToPlay", said);
		Assert.Equal("Gary", PlayerPrefs.GetString("name"));
		Assert.Equal("Gary", Get<Comps>().playerName);
		// The rival who had the player's name now has another.
		Assert.Equal("Stan", Get<Comps>().computerNames[0]);
		Assert.False(Get<Buttons>().start);
	}

	[Fact]
	public void ContinueAfterARestartRestoresTheSavedGame()
	{
		NewGame();
		Bought("buy_1000");
		Bought("2500_exp");
		Do("contact trigger enter Player Paua", "tap 6 -5", "run 5");
		Do("press ShopGuns.suitSelect2", "press ShopGuns.suitPurchase", "press AllSkills.SurfaceSpeedButton");
		// Saves a first place in one competition, which must show as its medal after Continue.
		Get<Comps>().CompSave("buttercc", "1st");
		float coins = Get<CoinTotal>().coinTot;
		float accuracy = Get<EquipStats>().accuracy;
		// Escape saves the game before the restart.
		Do("esc");

		Restart();
		Do("press StartMenu.Continue");

		Assert.Equal(coins, Get<CoinTotal>().coinTot);
		Assert.Equal(5, Get<Stats>().level);
		Assert.Equal(1, Get<ShopGuns>().countGuns[1]);
		Assert.True(Get<ShopGuns>().suitEquiped[1]);
		Assert.Equal(accuracy, Get<EquipStats>().accuracy);
		Assert.Equal("Paua", Get<Totals>().pauaList[0].name);
		Assert.True(Get<Comps>().medalButter[0].activeSelf);
		Assert.Equal(1, Get<AllSkills>().surfaceSpeedLevel);
		// After Continue the start screen is hidden.
		Assert.False(Get<StartMenu>().start.activeSelf);
	}

	[Fact]
	public void ContinueWithNoSaveDoesNothing()
	{
		string said = Do("press StartMenu.Continue");

		// Without a save, Continue prints nothing and leaves the start flag set.
		Assert.Equal("", said);
		Assert.True(Get<Buttons>().start);
	}

	[Fact]
	public void ANewGameWipesAnEarlierSave()
	{
		NewGame();
		Bought("buy_1000");
		Do("esc");
		Restart();

		NewGame("Bo");

		// The new game has already reset the saved coins to 0 before Continue is pressed.
		Assert.Equal(0f, PlayerPrefs.GetFloat("coinTot"));
		Do("press StartMenu.Continue");
		Assert.Equal("Bo", Get<Comps>().playerName);
	}

	[Fact]
	public void PlayIsSavedEveryThirtySecondsAndOnEscape()
	{
		NewGame();
		Bought("2500_exp");
		Do("run 1");
		// One run step after the purchase, the 2500 experience is already saved.
		Assert.Equal(2500f, PlayerPrefs.GetFloat("exp"));

		Bought("5000_exp");
		Do("run 880");
		// 880 more steps are not enough for the next save, which the 30 after them bring: 2500 +
		// 5000 = 7500.
		Assert.Equal(2500f, PlayerPrefs.GetFloat("exp"));
		Do("run 30");
		Assert.Equal(7500f, PlayerPrefs.GetFloat("exp"));

		Bought("10000_exp");
		Do("esc");
		Restart();
		// Escape saves without waiting for the timer: 7500 + 10000 = 17500.
		Assert.Equal(17500f, PlayerPrefs.GetFloat("exp"));
	}

	[Fact]
	public void LoadingScreensCycle()
	{
		GameObject[] screens = Get<Buttons>().ls;
		for (int i = 0; i < 10; i++)
		{
			Do("press Buttons.LoadUp");
			// The first press shows screen 0, and the index wraps after nine presses, so the tenth
			// press (i = 9) shows screen 0 again.
			Assert.Equal(i % 9, Array.FindIndex(screens, s => s.activeSelf));
		}

		Do("press Load.LoadUp");
		// Load has its own screens, and one press shows its screen 1.
		Assert.True(Get<Load>().ls[1].activeSelf);
	}

	[Fact]
	public void MenusOpenAndClose()
	{
		NewGame();
		Assert.False(Get<Buttons>().mainB.activeSelf);
		Buttons b = Get<Buttons>();

		Do("press Buttons.BackHTP", "press Buttons.HowToPlay");
		Assert.True(b.htp1.activeSelf);
		Do("press Buttons.HTP");
		Assert.True(b.howToPlay.activeSelf && b.htp2.activeSelf && !b.htp1.activeSelf);
		Do("press Buttons.HTP", "press Buttons.HTP");
		Assert.True(b.htp1.activeSelf && !b.htp3.activeSelf);
		Do("press Buttons.BackHTP", "press Buttons.Char");
		Assert.True(b.character.activeSelf && !b.mainB.activeSelf);
		Do("press Buttons.SwitchSkills");
		Assert.True(b.skill1.activeSelf && b.misc1.activeSelf);
		Do("press Buttons.MoreSkills");
		Assert.True(b.skills.activeSelf && b.skill2.activeSelf && !b.character.activeSelf);
		Do("press Buttons.SwitchStats", "press Buttons.LevelUp", "press Buttons.BackChar");
		Assert.True(b.mainB.activeSelf && !b.character.activeSelf);
		Do("press Buttons.Skill");
		Assert.True(b.skills.activeSelf);
		Do("press Buttons.Misc1", "press Buttons.Misc2");
		Assert.True(b.misc2.activeSelf && !b.misc1.activeSelf);
		Do("press Buttons.OpenOptions");
		Assert.True(b.options.activeSelf && !b.mainB.activeSelf);
		Do("press Buttons.CloseOptions", "press Buttons.Play");
		Assert.True(!b.options.activeSelf && !b.mainB.activeSelf);

		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		Do("press Buttons.LinkFB", "press Buttons.LinkInsta", "press Buttons.LinkPelretia");
		Console.SetOut(console);
		// Each link press must write one "[open url] http" line to Console.Out; splitting on it
		// counts the lines.
		Assert.Equal(3, printed.ToString().Split("[open url] http").Length - 1);
	}

	[Fact]
	public void MusicAndVibrationSettingsSurviveARestart()
	{
		NewGame();
		Do("press Buttons.MusicOff", "press Buttons.VibeOff");
		// MusicOff stops the playing source at once.
		Assert.False(Get<Buttons>().playing.isPlaying);

		Restart();
		// Both settings must come back off after a restart, and on again after the next restart.
		Assert.False(Get<Buttons>().musicOn);
		Assert.False(Get<Buttons>().vibeOn);

		Do("press Buttons.MusicOn", "press Buttons.VibeOn");
		Restart();
		Assert.True(Get<Buttons>().musicOn);
		Assert.True(Get<Buttons>().vibeOn);
	}
}
