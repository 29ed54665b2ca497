/*
 * Drives the three enemy scripts controlenemy, enemysurvival and enemyaventure through walking,
 * damage, death, respawn and their reaction to the hero's health. Each test builds its enemy with
 * Foe, which seeds health and the shared statics Darah.darah and kejuhan.scoree before one frame
 * runs, so values a test needs at start-up must be set before Foe. Engine.Run and Engine.Frame
 * then advance time, and Trigger sends collision messages whose tag names what was hit. Results
 * are read from position, velocity, the Animator bools through Fired, and statics such as
 * score.gold.
 */
using UnityEngine;
using Xunit;

public class EnemyTests : Scene
{
	/// <summary>
	/// The fields are set by reflection after Wire, which only fills GameObject and string fields,
	/// so it cannot overwrite them. A kejauhan of 20 matches the 20-unit jumps that the respawn
	/// asserts expect.
	/// </summary>
	static T Foe<T>(int darah, int tambahdarah = 60) where T : MonoBehaviour, new()
	{
		T foe = Make<T>();
		Wire(foe);
		Set(foe, "darah", darah);
		Set(foe, "tambahdarah", tambahdarah);
		Set(foe, "kejauhan", 20);
		// The statics are reset before the first frame because start-up reads them. Hero health 0
		// would make an enemy rush off or destroy itself.
		Darah.darah = 100;
		kejuhan.scoree = 0;
		// One frame runs so start-up sees the seeded values. For example, stone 2 turns darah 10
		// into 110.
		Engine.Frame();
		return foe;
	}

	/// <summary>
	/// Reads the public GOLD field by reflection, so one helper serves whichever enemy type is
	/// passed.
	/// </summary>
	static GameObject Gold(Component foe)
	{
		return (GameObject)foe.GetType().GetField("GOLD").GetValue(foe);
	}

	[Fact]
	public void ArcadeEnemyWalksDiesDropsGoldAndComesBackOnceAhead()
	{
		// Stone 1 must be set before Foe's frame. The arcade numbers below (darah 50 to 60,
		// tambahdarah 60 to 70) assume it.
		character.stone = 1;
		score.gold = 0;
		controlenemy foe = Foe<controlenemy>(50);
		foe.kecepatan = 3;
		// At speed 3, one second of walking should put the enemy at x 3.
		Engine.Run(1);
		Assert.Equal(3, foe.transform.position.x, 3);
		Trigger(foe, "panggilan");
		Assert.True(Fired(foe, "attack"));
		// pedang3 (40) plus pedang1 (20) takes darah from 50 to -10. The next frame shows it dead
		// with its gold drop visible.
		Trigger(foe, "pedang3");
		Trigger(foe, "pedang1");
		Engine.Frame();
		float x = foe.transform.position.x;
		Assert.True(Fired(foe, "dead") && Gold(foe).activeSelf);
		// Just under two seconds the dead enemy holds still. One more 60th of a second crosses the
		// two-second mark, when gold is paid and the enemy respawns.
		Engine.Run(1.98f);
		Assert.Equal(x, foe.transform.position.x);
		Engine.Run(1 / 60f);
		Assert.Equal(15, score.gold);
		Assert.False(Gold(foe).activeSelf);
		// Respawn gives darah the old tambahdarah (60) and raises tambahdarah by 10 to 70. It then
		// moves the enemy kejauhan (20) ahead and throws it up at 30.
		Assert.Equal(60, foe.darah);
		Assert.Equal(70, foe.tambahdarah);
		Assert.Equal(x + 20, foe.transform.position.x, 3);
		Assert.Equal(30, foe.rigidbody2D.velocity.y);
		// Two more seconds bring no second payment, so gold is paid once per death.
		Engine.Run(2);
		Assert.Equal(15, score.gold);
	}

	/// <summary>
	/// darah 1000 is more than any sword does, so no hit kills and the loss equals the damage
	/// exactly.
	/// </summary>
	[Theory]
	[InlineData("pedang1", 20)]
	[InlineData("pedang2", 30)]
	[InlineData("pedang3", 40)]
	[InlineData("pedang4", 50)]
	[InlineData("pedang5", 60)]
	[InlineData("pedang6", 70)]
	[InlineData("pedang7", 100)]
	[InlineData("pedangdewa", 300)]
	public void ArcadeEnemyTakesTheSwordsDamage(string sword, int damage)
	{
		character.stone = 1;
		controlenemy foe = Foe<controlenemy>(1000);
		Trigger(foe, sword);
		Assert.Equal(1000 - damage, foe.darah);
	}

	[Fact]
	public void StrongerStonesMakeStrongerArcadeEnemies()
	{
		// With stone 2, start-up adds 100 to both values: darah 10 becomes 110 and tambahdarah 60
		// becomes 160.
		character.stone = 2;
		controlenemy foe = Foe<controlenemy>(10);
		Assert.Equal(110, foe.darah);
		Assert.Equal(160, foe.tambahdarah);
		Trigger(foe, "pedangdewa");
		// pedangdewa's 300 kills the 110 enemy. After 2.1 seconds darah is the old tambahdarah
		// (160) and tambahdarah has gained 60 to reach 220, against the 10 added under stone 1.
		Engine.Run(2.1f);
		Assert.Equal(160, foe.darah);
		Assert.Equal(220, foe.tambahdarah);
	}

	/// <summary>
	/// Exp of 99 adds nothing, 100 adds 1, 250 adds 2 and 450 adds 4, to both darah and
	/// tambahdarah. Two frames show the growth is added once, not every frame.
	/// </summary>
	[Theory]
	[InlineData(99, 0)]
	[InlineData(100, 1)]
	[InlineData(250, 2)]
	[InlineData(450, 4)]
	public void ArcadeEnemyGrowsOnceAtTheExpSteps(int exp, int growth)
	{
		character.stone = 1;
		controlenemy foe = Foe<controlenemy>(50);
		kejuhan.scoree = exp;
		Engine.Run(2 / 60f);
		Assert.Equal(50 + growth, foe.darah);
		Assert.Equal(60 + growth, foe.tambahdarah);
	}

	/// <summary>
	/// A jurang trigger kills any of the three types. About a second later each respawns 20 ahead
	/// and alive, thrown up at 36, except enemyaventure, which gets no upward speed.
	/// </summary>
	[Theory]
	[InlineData("controlenemy", 36)]
	[InlineData("enemysurvival", 36)]
	[InlineData("enemyaventure", 0)]
	public void FallenEnemyComesBackAheadAndAliveASecondLater(string script, float rise)
	{
		// The cast on the middle branch gives the conditional its common type, MonoBehaviour.
		MonoBehaviour foe = script == "controlenemy" ? Foe<controlenemy>(100)
			: script == "enemysurvival" ? (MonoBehaviour)Foe<enemysurvival>(100) : Foe<enemyaventure>(100);
		Trigger(foe, "jurang");
		Assert.True(Fired(foe, "dead"));
		// At 0.98 seconds the one-second delay has not passed, so the enemy is still at x 0.
		// Another 2/60 passes it.
		Engine.Run(0.98f);
		Assert.Equal(0, foe.transform.position.x);
		Engine.Run(2 / 60f);
		Assert.Equal(20, foe.transform.position.x);
		Assert.False(Fired(foe, "dead"));
		Assert.Equal(rise, foe.rigidbody2D.velocity.y);
	}

	[Fact]
	public void ArcadeEnemyRushesOffWhenTheHeroIsDead()
	{
		controlenemy foe = Foe<controlenemy>(50);
		// Hero health 0 makes the arcade enemy run off at x velocity 3000 on the next frame.
		Darah.darah = 0;
		Engine.Frame();
		Assert.Equal(3000, foe.rigidbody2D.velocity.x);
	}

	[Fact]
	public void SurvivalEnemyWalksAttacksDiesAndComesBackOnceTurned()
	{
		score.gold = 0;
		// Here darah is 300 and tambahdarah 50. pedang7 and pedangbonus together must be enough to
		// kill it.
		enemysurvival foe = Foe<enemysurvival>(300, 50);
		foe.kecepatan = 2;
		Engine.Run(1);
		Assert.Equal(2, foe.transform.position.x, 3);
		Trigger(foe, "Player");
		Assert.True(Fired(foe, "attack"));
		Trigger(foe, "pedang7");
		Trigger(foe, "pedangbonus");
		Engine.Frame();
		float x = foe.transform.position.x;
		Assert.True(Fired(foe, "dead") && Gold(foe).activeSelf);
		// Two seconds after death, 10 gold is paid and darah is reset to the old tambahdarah (50),
		// which rises to 100. The enemy turns to 180 degrees and moves 20 to the left.
		Engine.Run(2);
		Assert.Equal(10, score.gold);
		Assert.False(Gold(foe).activeSelf);
		Assert.Equal(50, foe.darah);
		Assert.Equal(100, foe.tambahdarah);
		Assert.Equal(Quaternion.Euler(0, 180, 0), foe.transform.rotation);
		Assert.Equal(x - 20, foe.transform.position.x, 3);
		Engine.Run(2);
		Assert.Equal(10, score.gold);
	}

	[Fact]
	public void SurvivalEnemyTurnsAtTheGroundsEndsSpeedsUpInTriggersAndGoesWithTheHero()
	{
		enemysurvival foe = Foe<enemysurvival>(1000);
		foe.kecepatan = 2;
		// The tanahkanan trigger turns the enemy to walk left at speed 2, reaching x -2 in a
		// second. tanahkiri turns it back to face right.
		Trigger(foe, "tanahkanan");
		Engine.Run(1);
		Assert.Equal(-2, foe.transform.position.x, 3);
		Trigger(foe, "tanahkiri");
		Assert.Equal(Quaternion.Euler(0, 0, 0), foe.transform.rotation);
		// Inside an enemytrigger1 area the speed becomes 5, and leaving it restores 2.
		Trigger(foe, "enemytrigger1");
		Assert.Equal(5, foe.kecepatan);
		Trigger(foe, "enemytrigger1", "OnTriggerExit2D");
		Assert.Equal(2, foe.kecepatan);
		// pedangdewa does 500 to a survival enemy, against 300 to an arcade one.
		Trigger(foe, "pedangdewa");
		Assert.Equal(500, foe.darah);
		// With the hero at 0 health the survival enemy is destroyed. Unity's overloaded == makes
		// the destroyed component compare equal to null.
		Darah.darah = 0;
		Engine.Frame();
		Assert.True(foe == null);
	}

	[Fact]
	public void AdventureEnemyStopsToAttackDiesAndComesBackOnceTurned()
	{
		scoreadventure.goldz = 0;
		enemyaventure foe = Foe<enemyaventure>(150, 100);
		foe.kecepatan = 2;
		// seranganke 3 selects the attack3 trigger when the Player is touched.
		foe.seranganke = 3;
		Engine.Run(1);
		Assert.True(Fired(foe, "run"));
		Trigger(foe, "Player");
		Assert.True(Fired(foe, "attack3"));
		// While attacking it does not walk, so it stays at x 2 with run off.
		Engine.Run(1);
		Assert.Equal(2, foe.transform.position.x, 3);
		Assert.False(Fired(foe, "run"));
		Trigger(foe, "Player", "OnTriggerExit2D");
		// A little over a second after the hero leaves, it runs again at speed 4.
		Engine.Run(1.1f);
		Assert.Equal(4, foe.kecepatan);
		Assert.True(Fired(foe, "run"));
		Trigger(foe, "pedang7");
		Trigger(foe, "pedangbonus");
		Assert.True(Fired(foe, "kena"));
		Engine.Frame();
		float x = foe.transform.position.x;
		Assert.True(Fired(foe, "dead") && Gold(foe).activeSelf);
		// Adventure gold goes to scoreadventure.goldz, one per kill, within a second. Respawn sets
		// darah to 100 and tambahdarah to 300, and moves the enemy 20 to the left.
		Engine.Run(1);
		Assert.Equal(1, scoreadventure.goldz);
		Assert.False(Gold(foe).activeSelf);
		Assert.Equal(100, foe.darah);
		Assert.Equal(300, foe.tambahdarah);
		Assert.Equal(x - 20, foe.transform.position.x, 3);
		Engine.Run(1);
		Assert.Equal(1, scoreadventure.goldz);
	}

	[Fact]
	public void AdventureEnemyKeepsToItsLaneAndGoesWithTheHero()
	{
		enemyaventure foe = Foe<enemyaventure>(1000);
		// Under atas it drifts down 4 in a second. After leaving atas and entering tengah it holds
		// at -4, and bawah brings it back up to 0.
		Trigger(foe, "atas");
		Engine.Run(1);
		Assert.Equal(-4, foe.transform.position.y, 3);
		Trigger(foe, "atas", "OnTriggerExit2D");
		Trigger(foe, "tengah");
		Engine.Run(1);
		Assert.Equal(-4, foe.transform.position.y, 3);
		Trigger(foe, "bawah");
		Engine.Run(1);
		Assert.Equal(0, foe.transform.position.y, 3);
		// Setting kirikanan clears bawah on the next frame.
		foe.kirikanan = true;
		Engine.Frame();
		Assert.False(foe.bawah);
		Trigger(foe, "pedangdewa");
		Assert.Equal(500, foe.darah);
		Darah.darah = 0;
		Engine.Frame();
		Assert.True(foe == null);
	}
}
