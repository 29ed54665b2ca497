using UnityEngine;
using Xunit;

public class AdTests : Scene
{
	/// <summary>
	/// Stands for a tap on a button. OnMouseDown reaches the object's behaviours at once, with no
	/// frame in between, and nothing happens if the object is inactive.
	/// </summary>
	static void Click(Component button)
	{
		button.gameObject.SendMessage("OnMouseDown", null);
	}

	[Fact]
	public void RewardedAdsPayFiveHundredGoldTwoSecondsLater()
	{
		iklanunitycanvas canvas = Make<iklanunitycanvas>();
		Make<iklanunity>();
		GameObject dapatya = Wire(Make<jikalebih>())["dapatya"];
		Engine.Frame();
		// Set only after the first frame, once every Awake and Start has run, so the payouts below
		// count from 0.
		score.gold = 0;
		canvas.iklan();
		Engine.Frame();
		Assert.True(dapatya.activeSelf);
		// 1.9 s is 114 frames and 0.2 s is 12 more, so the 500 arrives at about two seconds and
		// not before.
		Engine.Run(1.9f);
		Assert.Equal(0, score.gold);
		Engine.Run(0.2f);
		Assert.Equal(500, score.gold);
		Assert.False(dapatya.activeSelf);
		// The click is seen only by the next frame, which Run supplies, and it earns a second 500
		// on the same delay.
		Engine.Click();
		Engine.Run(2.1f);
		Assert.Equal(1000, score.gold);
	}

	[Fact]
	public void AdButtonsDriveTheBannerAndTheInterstitialWithTheirToasts()
	{
		Make<AdmobMIRETRA>();
		Make<AdmobMIRETRA_Interstitial>();
		clickToShowBanner show = Make<clickToShowBanner>();
		clickToShowMargin margin = Make<clickToShowMargin>();
		clickToShowMarginAndThenAlign align = Make<clickToShowMarginAndThenAlign>();
		clickToShowRules rules = Make<clickToShowRules>();
		clicktoloadinterstitial interstitial = Make<clicktoloadinterstitial>();
		clickToHideBanner hide = Make<clickToHideBanner>();
		Engine.Frame();
		Click(show);
		Click(margin);
		Click(align);
		Click(rules);
		Click(interstitial);
		Click(hide);
		Assert.Equal(string.Join("\n", "Admob: banner shown", "admob.admob: You've just clicked showBanner, 0",
			"Admob: margins 0.3, 0.3", "admob.admob: You've just clicked margin, 0",
			"Admob: margins 0.1, 0", "Admob: rules ALIGN_PARENT_BOTTOM", "admob.admob: You've just clicked margin&align, 0",
			"Admob: rules ALIGN_PARENT_LEFT, CENTER_VERTICAL", "admob.admob: You've just clicked rules, 0",
			"Admob: interstitial shown", "admob.admob: this text show when AdOpened, 1",
			"Admob: banner hidden", "admob.admob: You've just clicked hideBanner, 0", ""), Printed);
	}

	[Fact]
	public void MarginAndRulesClicksDoNothingWithoutAdmob()
	{
		// No AdmobMIRETRA is in this scene, so its _get finds none and these clicks print nothing.
		clickToShowMargin margin = Make<clickToShowMargin>();
		clickToShowMarginAndThenAlign align = Make<clickToShowMarginAndThenAlign>();
		clickToShowRules rules = Make<clickToShowRules>();
		Engine.Frame();
		Click(margin);
		Click(align);
		Click(rules);
		Assert.Equal("", Printed);
	}

	[Fact]
	public void PanelHidesTheBannerWhileShownAndOpensTheInterstitial()
	{
		scriptmuncul panel = Make<scriptmuncul>();
		GameObject muncul = Wire(panel)["muncul"];
		Engine.Frame();
		AdmobMIRETRA._showBanner();
		Engine.Frame();
		Assert.EndsWith("Admob: banner hidden\n", Printed);
		panel.klikmuncul();
		Assert.True(muncul.activeSelf);
		Assert.False(panel.gameObject.activeSelf);
		Assert.EndsWith("Admob: interstitial shown\n", Printed);
		AdmobMIRETRA._showBanner();
		// The panel is now inactive, so frames no longer call its Update and the banner stays
		// shown.
		Engine.Frame();
		Assert.EndsWith("Admob: banner shown\n", Printed);
	}
}
