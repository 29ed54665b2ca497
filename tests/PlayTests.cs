/*
 * Covers in-game helpers: health and exp boosts, the legend timer, moving ground, panel show and
 * hide scripts, keyboard keys and the Space key that ends a run. Each test sets the shared statics
 * Darah.darah, kejuhan.scoree, score.gold or scoreadventure.goldz first. It then makes and wires
 * its scripts and runs a frame, so their start-up code acts on those values.
 */
using UnityEngine;
using Xunit;

public class PlayTests : Scene
{
	[Fact]
	public void PickupsHealAndBoostAndTheLegendComesAfterTwoMinutes()
	{
		Darah.darah = 100;
		kejuhan.scoree = 0;
		power pickup = Make<power>();
		Make<pedangtujuhbonus>();
		Make<expboost>();
		GameObject legenda = Wire(Make<legendaktif>())["legenda"];
		// Start-up of these scripts lifts health from 100 to 150 and exp from 0 to 99.
		Engine.Frame();
		Assert.Equal(150, Darah.darah);
		Assert.Equal(99, kejuhan.scoree);
		// The pickup ignores enemy1 and reacts to Player by firing dead. A second later it sits at
		// x 900 and has added 25 health.
		Trigger(pickup, "enemy1");
		Trigger(pickup, "Player");
		Assert.True(Fired(pickup, "dead"));
		Engine.Run(1);
		Assert.Equal(900, pickup.transform.position.x);
		Assert.Equal(175, Darah.darah);
		// The legend appears at two minutes: hidden at about 119.9 seconds, shown at about 120.1.
		Engine.Run(118.9f);
		Assert.False(legenda.activeSelf);
		Engine.Run(0.2f);
		Assert.True(legenda.activeSelf);
	}

	[Fact]
	public void GroundMovesAheadOnlyForAnotherGround()
	{
		tanah ground = Make<tanah>();
		ground.kejauhan = 50;
		Engine.Frame();
		// Only another tanah moves the ground ahead by its kejauhan of 50; a Player does not.
		Trigger(ground, "Player");
		Assert.Equal(0, ground.transform.position.x);
		Trigger(ground, "tanah");
		Assert.Equal(50, ground.transform.position.x);
	}

	[Fact]
	public void PanelHelpersShowAndHideTheirObjects()
	{
		// The objects of objekaktif and langsungaktif go into one dictionary, so Shown lists
		// aktifboost and panel from both together.
		var atStart = Wire(Make<objekaktif>());
		foreach (var pair in Wire(Make<langsungaktif>()))
			atStart.Add(pair.Key, pair.Value);
		var swap = Wire(Make<langsungaktifnon>());
		// nonaktif starts shown so that hiding it at start can be seen.
		swap["nonaktif"].SetActive(true);
		munculafterklik show = Make<munculafterklik>();
		menghilangafterklik hide = Make<menghilangafterklik>();
		setActiveAnim anim = Make<setActiveAnim>();
		klikdelay klik = Make<klikdelay>();
		GameObject shown = Wire(show)["muncul"], hidden = Wire(hide)["menghilang"], animated = Wire(anim)["muncul"];
		hidden.SetActive(true);
		Engine.Frame();
		Assert.Equal(new[] { "aktifboost", "panel" }, Shown(atStart));
		Assert.Equal(new[] { "aktif" }, Shown(swap));
		show.klikmuncul();
		hide.klikmenghilang();
		anim.klikmuncul();
		klik.KLIKUpdate();
		Assert.True(shown.activeSelf && animated.activeSelf && Fired(klik, "klik"));
		Assert.False(hidden.activeSelf);
	}

	[Fact]
	public void KeysAddGoldTakeHealthAndRaiseTheSword()
	{
		Make<score>();
		Make<scoreadventure>();
		Wire(Make<Darah>());
		Wire(Make<inventory>());
		// With darahup at 0, health starts at the base 100. Holding S for three frames leaves it
		// at 95 and the sword upgrade at 3.
		Darah.darahup = 0;
		Engine.Frame();
		// The A key sets both gold totals to 100000.
		Engine.Press(KeyCode.A);
		Engine.Frame();
		Assert.Equal(100000, score.gold);
		Assert.Equal(100000, scoreadventure.goldz);
		Engine.Release(KeyCode.A);
		Engine.Press(KeyCode.S);
		Engine.Run(3 / 60f);
		Engine.Release(KeyCode.S);
		Engine.Frame();
		Assert.Equal(95, Darah.darah);
		Assert.Equal(3, inventory.upgrade);
		Assert.Equal(100000, score.gold);
	}

	[Theory]
	[InlineData("Player")]
	[InlineData("playerStory")]
	[InlineData("playeradventure")]
	public void ReleasingSpaceEndsTheRun(string hero)
	{
		// For each of the three hero scripts, releasing Space sets health to 0.
		Wire(Make(hero, "Player"));
		Darah.darah = 100;
		Engine.Frame();
		Engine.Release(KeyCode.Space);
		Engine.Frame();
		Assert.Equal(0, Darah.darah);
	}
}
