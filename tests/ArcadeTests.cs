/*
 * Checks the arcade scripts one behaviour at a time. Each test builds only what it needs, runs
 * frames through Engine and stands in for physics with Trigger and Collide. It reads results from
 * static fields, labels, active objects and PlayerPrefs. Health, gold and exp are static fields,
 * so tests set them directly before acting. Saving is checked after LoadLevel plus one frame,
 * because at the end of that frame every object is destroyed and each OnDestroy runs.
 */
using UnityEngine;
using Xunit;

public class ArcadeTests : Scene
{
	static Player Hero()
	{
		Player hero = Make<Player>("Player");
		hero.kecepatan = 4;
		// Health is set before the first frame, so the damage checks below read as 100 minus the
		// loss.
		Darah.darah = 100;
		Engine.Frame();
		return hero;
	}

	[Fact]
	public void HeroRunsAttacksPicksUpAndScoresAboutOnceASecond()
	{
		Player hero = Hero();
		kejuhan.scoree = score.gold = unlockchara.stoneenam = 0;
		hero.transform.position = Vector3.zero;
		hero.Attack3();
		// Three seconds at kecepatan 4 gives x = 4 × 3 = 12. Scoring about once a second gives 2
		// or 3, depending on which side of the last frame the third point lands.
		Engine.Run(3);
		Assert.True(Fired(hero, "attack3"));
		Assert.Equal(12, hero.transform.position.x, 2);
		Assert.InRange(kejuhan.scoree, 2, 3);
		// With speed set, one second moves the hero 10 further, from 12 to 22.
		hero.speed = true;
		Engine.Run(1);
		Assert.Equal(22, hero.transform.position.x, 2);
		Trigger(hero, "gold");
		Collide(hero, "azazel");
		Assert.Equal(1, score.gold);
		Assert.Equal(1, unlockchara.stoneenam);
		hero.EXITON();
		Assert.Contains("Application.Quit", Printed);
	}

	[Fact]
	public void HeroAttacksOnlyWhenAllowed()
	{
		Player hero = Hero();
		// Attack is refused while bisanyerang is false, and Attack2 is refused while mulainol is
		// true, so neither trigger may have fired.
		hero.bisanyerang = false;
		hero.Attack();
		Engine.Frame();
		hero.bisanyerang = true;
		hero.mulainol = true;
		hero.Attack2();
		Engine.Frame();
		Assert.False(Fired(hero, "attack1") || Fired(hero, "attack2"));
	}

	/// <summary>
	/// Each row gives the tag, whether the hit comes as a collision rather than a trigger, and the
	/// damage. For example, enemytrigger2 leaves 100 − 10 = 90.
	/// </summary>
	[Theory]
	[InlineData("enemy4", true, 12)]
	[InlineData("enemytrigger", false, 5)]
	[InlineData("enemytrigger1", false, 8)]
	[InlineData("enemytrigger2", false, 10)]
	[InlineData("enemytrigger3", false, 12)]
	public void HeroTakesDamageByTagUnlessItCantBeHit(string tag, bool collision, int damage)
	{
		Player hero = Hero();
		for (int hit = 0; hit < 2; hit++) {
			if (collision)
				Collide(hero, tag);
			else
				Trigger(hero, tag);
			// Once bisanyerang is false, the second hit must cost nothing, so health ends exactly
			// one hit down.
			hero.bisanyerang = false;
		}
		Assert.Equal(100 - damage, Darah.darah);
		Assert.True(Fired(hero, "kena"));
	}

	[Fact]
	public void HeroJumpsOnceUntilItLandsOnTanah()
	{
		Player hero = Hero();
		hero.speed = true;
		hero.JUMPON();
		Assert.True(Fired(hero, "jump"));
		Assert.False(hero.speed);
		Assert.Equal(7, hero.rigidbody2D.velocity.y);
		// Zeroed so the next check shows whether a second jump was allowed before landing.
		hero.rigidbody2D.velocity = Vector3.zero;
		hero.JUMPON();
		Assert.Equal(0, hero.rigidbody2D.velocity.y);
		// Landing on tanah is what allows the next jump.
		Collide(hero, "tanah");
		Assert.True(Fired(hero, "run"));
		hero.JUMPON();
		Assert.Equal(7, hero.rigidbody2D.velocity.y);
	}

	[Fact]
	public void SpecialAttackDrainsFiveAboutEachSecondUntilReleased()
	{
		Player hero = Hero();
		hero.Attack3special();
		Assert.True(Fired(hero, "attack4"));
		// Holding for 2.1 s drains twice: 100 to 95 to 90. After release, one more 5 is still
		// taken within two seconds, then nothing more.
		Engine.Run(2.1f);
		Assert.Equal(90, Darah.darah);
		hero.RElEASEAttack3special();
		Assert.False(Fired(hero, "attack4"));
		Engine.Run(2);
		Assert.Equal(85, Darah.darah);
		Engine.Run(2);
		Assert.Equal(85, Darah.darah);
	}

	[Fact]
	public void HeroIsDeadBelowOneAndStops()
	{
		Player hero = Hero();
		// Touching camerakill drops health to 0. From then on the hero is dead and neither runs,
		// moves nor jumps.
		Trigger(hero, "camerakill");
		Assert.Equal(0, Darah.darah);
		float x = hero.transform.position.x;
		Engine.Run(1);
		Assert.False(hero.hidup);
		Assert.False(Fired(hero, "run"));
		Assert.Equal(x, hero.transform.position.x);
		hero.JUMPON();
		Assert.False(Fired(hero, "jump"));
		// One is the lowest live value, so a frame later hidup is true again. Leaving jurang also
		// empties health.
		Darah.darah = 1;
		Engine.Frame();
		Assert.True(hero.hidup);
		Trigger(hero, "jurang", "OnTriggerExit2D");
		Assert.Equal(0, Darah.darah);
	}

	[Fact]
	public void FormChangesASecondLaterFromOneHealthButNotWhenDead()
	{
		ButtonBerubah forms = Make<ButtonBerubah>();
		var o = Wire(forms);
		Engine.Frame();
		// At 0 health the change is refused outright. At 1, berubah fires at once, and the form
		// object and its next button appear between 0.9 and 1.1 s later.
		Darah.darah = 0;
		forms.changeFIRE();
		Engine.Run(1.1f);
		Assert.False(Fired(forms, "berubah"));
		Assert.Empty(Shown(o));
		Darah.darah = 1;
		forms.changeEARTH();
		Assert.True(Fired(forms, "berubah"));
		Engine.Run(0.9f);
		Assert.Empty(Shown(o));
		Engine.Run(0.2f);
		Assert.Equal(new[] { "berubahtanah", "buttonkegelapan" }, Shown(o));
		forms.changeDARK();
		Engine.Run(1.1f);
		Assert.Equal(new[] { "berubahkegelapan", "buttonapi" }, Shown(o));
		forms.changeFIRE();
		Engine.Run(1.1f);
		Assert.Equal(new[] { "berbubahapi", "buttontanah" }, Shown(o));
	}

	[Fact]
	public void HealthStartsFromItsUpgradeAndShowsGameOverBelowOne()
	{
		// A darahup of 3 in PlayerPrefs starts health at 160. Health below one is raised to 0 and
		// shows aktifgameover instead of deaktif, and raising health back to 1 reverses the swap.
		PlayerPrefs.SetInt("darahup", 3);
		Darah health = Make<Darah>();
		var o = Wire(health);
		Engine.Frame();
		Assert.Equal(160, Darah.darah);
		Assert.Equal("160", Label(health));
		Assert.Equal(new[] { "deaktif" }, Shown(o));
		Darah.darah = -4;
		Engine.Frame();
		Assert.Equal(0, Darah.darah);
		Assert.Equal(new[] { "aktifgameover" }, Shown(o));
		Darah.darah = 1;
		Engine.Frame();
		Assert.Equal(new[] { "deaktif" }, Shown(o));
		// A darahup above 20 is brought back to 20 within a frame, and that is the value the
		// unload saves.
		Darah.darahup = 25;
		Engine.Frame();
		Assert.Equal(20, Darah.darahup);
		Application.LoadLevel("menu");
		Engine.Frame();
		Assert.Equal(20, PlayerPrefs.GetInt("darahup", 0));
	}

	[Fact]
	public void CamerasFollowTheHeroAdvanceWhileItLivesAndStopAtIt()
	{
		CameraTracksPlayer tracking = Make<CameraTracksPlayer>();
		tracking.transform.position = new Vector3(0, 2, -10);
		Engine.Frame();
		// With no Player-tagged object, the tracker logs an error and stays put. Once one exists,
		// it takes the hero's x and keeps its own y and z.
		Assert.Contains("Error: Couldn't find an object with tag 'Player'!", Printed);
		Assert.Equal(0, tracking.transform.position.x);
		Thing("Player").transform.position = new Vector3(5, 1, 0);
		cameramaju maju = Make<cameramaju>();
		camerakill kill = Make<camerakill>();
		// A kecepatan of 3 for one second gives x = 3.
		kill.kecepatan = 3;
		Darah.darah = 10;
		Engine.Run(1);
		Assert.Equal(new Vector3(5, 2, -10), tracking.transform.position);
		Assert.Equal(8, maju.transform.position.x, 3);
		Assert.Equal(3, kill.transform.position.x, 3);
		// After camerakill touches the hero with health at 0, neither camera advances.
		Collide(kill, "Player");
		Darah.darah = 0;
		Engine.Run(1);
		Assert.Equal(8, maju.transform.position.x, 3);
		Assert.Equal(3, kill.transform.position.x, 3);
	}

	[Fact]
	public void ExpShowsLevelsPaysGoldOnceThereAndKeepsTheBest()
	{
		PlayerPrefs.SetInt("Hscore", 120);
		kejuhan exp = Make<kejuhan>();
		var levels = Wire(exp);
		Engine.Frame();
		// The label shows the current exp and then the best, which is read from Hscore.
		Assert.Equal("EXP : 0\nC.EXP : 120", Label(exp));
		kejuhan.scoree = 1;
		Engine.Frame();
		Assert.Equal(new[] { "levelsatu" }, Shown(levels));
		score.gold = 0;
		kejuhan.scoree = 150;
		// Runs two frames (2/60 s). An exp of 150 pays 35 gold and shows levelsatu and leveltiga,
		// and the best on the label updates at once.
		Engine.Run(2 / 60f);
		Assert.Equal(35, score.gold);
		Assert.Equal("EXP : 150\nC.EXP : 150", Label(exp));
		Assert.Equal(new[] { "levelsatu", "leveltiga" }, Shown(levels));
		kejuhan.scoree = 151;
		// Two seconds later no level notice remains, and the unload saves 151 as the new best over
		// 120.
		Engine.Run(2);
		Assert.Empty(Shown(levels));
		Application.LoadLevel("menu");
		Engine.Frame();
		Assert.Equal(151, PlayerPrefs.GetInt("Hscore", 0));
	}

	[Fact]
	public void SurvivalExpHasItsOwnStepsAndBest()
	{
		PlayerPrefs.SetInt("Hscoree", 300);
		kejuhansurv exp = Make<kejuhansurv>();
		var levels = Wire(exp);
		Engine.Frame();
		score.gold = 0;
		// In survival, 150 pays nothing, while 900 pays 150 and shows levelsepuluh. Its best is
		// kept under Hscoree.
		kejuhansurv.scoree = 150;
		Engine.Frame();
		Assert.Equal(0, score.gold);
		kejuhansurv.scoree = 900;
		Engine.Run(2 / 60f);
		Assert.Equal(150, score.gold);
		Assert.Equal(new[] { "levelsepuluh" }, Shown(levels));
		Application.LoadLevel("menu");
		Engine.Frame();
		Assert.Equal(900, PlayerPrefs.GetInt("Hscoree", 0));
	}

	[Fact]
	public void GoldIsReadShownAndSaved()
	{
		// Gold is read from duit and duitz, shown as "Gold : n", and the changed totals are saved
		// back when the level unloads.
		PlayerPrefs.SetInt("duit", 40);
		PlayerPrefs.SetInt("duitz", 7);
		score gold = Make<score>();
		scoreadventure goldz = Make<scoreadventure>();
		Engine.Frame();
		Assert.Equal("Gold : 40", Label(gold));
		Assert.Equal("Gold : 7", Label(goldz));
		score.gold += 5;
		scoreadventure.goldz += 1;
		Application.LoadLevel("menu");
		Engine.Frame();
		Assert.Equal(45, PlayerPrefs.GetInt("duit", 0));
		Assert.Equal(8, PlayerPrefs.GetInt("duitz", 0));
	}
}
