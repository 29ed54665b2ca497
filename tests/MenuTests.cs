/*
 * Checks the menu scripts: mainmenu mode buttons, the adventure map, level locks, the pause panel
 * and the start screen. Scene changes are read from Application.loadedLevelName, which stays empty
 * until a load happens, and ad or link calls are read from their lines in Printed. Most tests run
 * just short of a delay and then just past it (1.9 then 0.2 seconds, or 0.9 then 0.2) to pin its
 * length. The character script uses the shared ad counters jangkaiklan and jangkaiklanunity and
 * keeps the chosen stone across a scene load.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	static mainmenu Menu()
	{
		mainmenu menu = Make<mainmenu>();
		Wire(menu);
		Engine.Frame();
		return menu;
	}

	[Fact]
	public void ArcadeIsChosenAndLoadsTwoSecondsLaterWithFullHealthAndNoBanner()
	{
		mainmenu menu = Menu();
		// The banner is shown first so that SELECTARCADE hiding it appears in the output.
		AdmobMIRETRA._showBanner();
		// Health is lowered to 3 so the reset to 100 on loading arcade is visible.
		Darah.darah = 3;
		menu.SELECTARCADE();
		Assert.True(Fired(menu, "hidelevel"));
		Engine.Run(1.9f);
		Assert.Equal("", Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("saracde", Application.loadedLevelName);
		Assert.Equal(100, Darah.darah);
		Assert.Contains("banner hidden", Printed);
	}

	[Theory]
	[InlineData("SELECTSTORY", "sstory")]
	[InlineData("SELECTADVENTURE", "sadventure")]
	[InlineData("SELECTONEVSONE", "svs")]
	public void OtherModesLoadTwoSecondsLater(string button, string level)
	{
		mainmenu menu = Menu();
		menu.gameObject.SendMessage(button, null);
		Assert.True(Fired(menu, "hidelevel"));
		Engine.Run(1.9f);
		Assert.Equal("", Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Theory]
	[InlineData("RETRY", "saracde")]
	[InlineData("BACK", "back")]
	public void RetryAndBackRestartTimeCountTowardsAnAdAndLoad(string button, string level)
	{
		mainmenu menu = Menu();
		// paused stops time. RETRY or BACK restarts it, adds one to each ad counter (2 to 3) and
		// loads after two seconds.
		menu.paused();
		Assert.Equal(0, Time.timeScale);
		character.jangkaiklan = character.jangkaiklanunity = 2;
		menu.gameObject.SendMessage(button, null);
		Assert.Equal(1, Time.timeScale);
		Assert.True(Fired(menu, "klik"));
		Assert.Equal(3, character.jangkaiklan);
		Assert.Equal(3, character.jangkaiklanunity);
		Engine.Run(2.1f);
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Fact]
	public void ExitShowsAReadyAdThenQuitsAndLinksOpenTwoSecondsLater()
	{
		mainmenu menu = Menu();
		// With no iklanunitycanvas in the scene, EXIT shows no ad. Once one exists, EXIT shows the
		// Unity ad.
		menu.EXIT();
		Assert.DoesNotContain("Unity Ads", Printed);
		Make<iklanunitycanvas>();
		Engine.Frame();
		menu.EXIT();
		menu.REVIEW();
		menu.FACEBOOK();
		Assert.Contains("Unity Ads: ad shown", Printed);
		// Quit and both links wait two seconds before being printed.
		Engine.Run(1.9f);
		Assert.DoesNotContain("Application.", Printed);
		Engine.Run(0.2f);
		Assert.Contains("Application.Quit", Printed);
		Assert.Contains("Application.OpenURL rate", Printed);
		Assert.Contains("Application.OpenURL facebook", Printed);
	}

	[Theory]
	[InlineData("INFO", "info")]
	[InlineData("infoout", "infoout")]
	[InlineData("SHOWSTONE", "showstone")]
	[InlineData("HIDELEVEL", "hidelevel")]
	[InlineData("SHOWSTORE", "showstore")]
	[InlineData("HIDESTORE", "hidestore")]
	public void PanelButtonsFireTheirTriggers(string button, string trigger)
	{
		mainmenu menu = Menu();
		menu.gameObject.SendMessage(button, null);
		Assert.True(Fired(menu, trigger));
	}

	[Theory]
	[InlineData("FIRESTONE", 1, "stoneapi")]
	[InlineData("STROMSTONE", 2, "stoneangin")]
	[InlineData("CRYSTALSTONE", 3, "stonecrystal")]
	[InlineData("ICESTONE", 4, "stoneice")]
	[InlineData("EARTHSTONE", 5, "stonetanah")]
	[InlineData("AZAZELSTONE", 6, "stoneazazel")]
	[InlineData("BLACKSTONE", 7, "stonehitam")]
	[InlineData("LEGENDARYSTONE", 8, "legendarystone")]
	public void AChosenStoneShowsAloneAndTheNextSceneReadsIt(string button, int stone, string shown)
	{
		mainmenu menu = Menu();
		var stones = Wire(Make<character>());
		// All stone objects start shown, so the assert proves the chosen one is the only one left
		// visible.
		foreach (GameObject go in stones.Values)
			go.SetActive(true);
		menu.gameObject.SendMessage(button, null);
		Assert.True(Fired(menu, "hidestone"));
		Engine.Frame();
		Assert.Equal(stone, character.stone);
		Assert.Equal(new[] { shown }, Shown(stones));
		// After a load, a fresh character starting from stone 0 reads the choice back.
		Application.LoadLevel("menu");
		Engine.Frame();
		character.stone = 0;
		Wire(Make<character>());
		Engine.Frame();
		Assert.Equal(stone, character.stone);
	}

	[Fact]
	public void CharacterShowsAnAdOnlyPastItsCount()
	{
		// The counters must pass 8 and 6 for the Admob and Unity ads. At 9 and 7 both ads show and
		// both counters return to 0.
		Wire(Make<character>());
		Engine.Frame();
		character.jangkaiklan = 8;
		character.jangkaiklanunity = 6;
		Engine.Frame();
		Assert.DoesNotContain("shown", Printed);
		character.jangkaiklan = 9;
		character.jangkaiklanunity = 7;
		Engine.Frame();
		Assert.Contains("Admob: interstitial shown", Printed);
		Assert.Contains("Unity Ads: ad shown", Printed);
		Assert.Equal(0, character.jangkaiklan);
		Assert.Equal(0, character.jangkaiklanunity);
	}

	[Theory]
	[InlineData("arcade1", "advsatu")]
	[InlineData("arcade2", "advdua")]
	[InlineData("arcade3", "advtiga")]
	[InlineData("arcade4", "advempat")]
	[InlineData("arcade5", "advlima")]
	[InlineData("arcade6", "advenam")]
	[InlineData("arcade7", "advtujuh")]
	[InlineData("arcade8", "advdelapan")]
	[InlineData("arcade9", "advsembilan")]
	[InlineData("arcade10", "advsepuluh")]
	[InlineData("arcade11", "advsebelas")]
	[InlineData("arcade12", "advduabelas")]
	[InlineData("arcade13", "advtigabelas")]
	public void AdventureMapLoadsEachLevelASecondLater(string button, string level)
	{
		mainmenuadveture map = Make<mainmenuadveture>();
		Wire(map);
		Engine.Frame();
		// Each arcade button fires hide at once and loads its level after one second.
		map.gameObject.SendMessage(button, null);
		Assert.True(Fired(map, "hide"));
		Engine.Run(0.9f);
		Assert.Equal("", Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Fact]
	public void AdventureMapGoesBackAndTogglesItsPanel()
	{
		mainmenuadveture map = Make<mainmenuadveture>();
		Wire(map);
		Engine.Frame();
		map.CLOSEDGAN();
		map.show();
		Assert.True(Fired(map, "hide") && Fired(map, "play"));
		map.BACK();
		Assert.True(Fired(map, "klik"));
		Engine.Run(1.1f);
		Assert.Equal("back", Application.loadedLevelName);
	}

	[Fact]
	public void OnlyTheLockOfTheReachedLevelGoesAndTheLevelIsSaved()
	{
		// With levelz saved as 3, only the lock whose nilailevel is 3 is destroyed; the lock for
		// level 4 stays.
		PlayerPrefs.SetInt("levelz", 3);
		Make<unlockleveladventure>();
		jikalock reached = Make<jikalock>(), other = Make<jikalock>();
		reached.nilailevel = 3;
		other.nilailevel = 4;
		Engine.Frame();
		Assert.True(reached == null);
		Assert.False(other == null);
		// A changed levelz is saved to PlayerPrefs when a scene loads.
		unlockleveladventure.levelz = 4;
		Application.LoadLevel("map");
		Engine.Frame();
		Assert.Equal(4, PlayerPrefs.GetInt("levelz", 0));
	}

	[Fact]
	public void PauseHoldsTimeAndResumeHidesThePanelASecondLater()
	{
		menupause pause = Make<menupause>();
		Engine.Frame();
		Assert.Equal(1, Time.timeScale);
		// noltime holds timeScale at 0 each frame. RESUME restarts time and hides the panel after
		// a second, and showing the panel again stops time.
		pause.noltime = true;
		Engine.Frame();
		Assert.Equal(0, Time.timeScale);
		pause.RESUME();
		Assert.True(Fired(pause, "klik"));
		Engine.Run(0.9f);
		Assert.True(pause.gameObject.activeSelf);
		Engine.Run(0.2f);
		Assert.False(pause.gameObject.activeSelf);
		Assert.Equal(1, Time.timeScale);
		pause.gameObject.SetActive(true);
		Engine.Frame();
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void PauseBackCountsTowardsAnAdAndLoadsASecondLater()
	{
		menupause pause = Make<menupause>();
		Wire(pause);
		pause.noltime = true;
		Engine.Frame();
		// BACKs adds one to each ad counter and loads back after a second.
		character.jangkaiklan = character.jangkaiklanunity = 0;
		pause.BACKs();
		Assert.True(Fired(pause, "klik"));
		Assert.Equal(1, character.jangkaiklan);
		Assert.Equal(1, character.jangkaiklanunity);
		Engine.Run(1.1f);
		Assert.Equal("back", Application.loadedLevelName);
	}

	[Fact]
	public void StartScreenHoldsTimeUntilAClick()
	{
		StartScreenScript start = Make<StartScreenScript>();
		// The start screen keeps time at 0 and hide shown until a click, then restores time and
		// hides it.
		var hide = Wire(start)["hide"];
		hide.SetActive(true);
		Engine.Run(1);
		Assert.Equal(0, Time.timeScale);
		Assert.True(hide.activeSelf);
		Engine.Click();
		Engine.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.False(hide.activeSelf);
	}
}
