/*
 * Exercises the hero scripts playerStory and playeradventure through the button methods (such as
 * KANANON and KIRIKANANOFF) and through collision and trigger messages. Hero makes the script on a
 * Player-tagged object, wires it, sets Darah.darah to 100 and runs a frame, so each test starts at
 * full health. Movement buttons mostly take effect on the next frame, which is why velocity is
 * read after Engine.Frame. Damage is read from the shared static Darah.darah, and attack score
 * from kejuhansurv.scoree.
 */
using UnityEngine;
using Xunit;

public class HeroTests : Scene
{
	static T Hero<T>() where T : MonoBehaviour, new()
	{
		T hero = Make<T>("Player");
		Wire(hero);
		Darah.darah = 100;
		Engine.Frame();
		return hero;
	}

	[Fact]
	public void StoryHeroRunsClimbsAttacksAndScores()
	{
		kejuhansurv.scoree = 0;
		playerStory hero = Hero<playerStory>();
		// KANANON gives speed 10 to the right with run after a frame. KIRIKANANOFF stops both at
		// once, with no frame needed.
		hero.KANANON();
		Engine.Frame();
		Assert.Equal(10, hero.rigidbody2D.velocity.x);
		Assert.True(Fired(hero, "run"));
		hero.KIRIKANANOFF();
		Assert.Equal(0, hero.rigidbody2D.velocity.x);
		Assert.False(Fired(hero, "run"));
		// With melambat set, moving left gives only -2 and turns the hero to 180 degrees.
		hero.melambat = true;
		hero.KIRION();
		Engine.Frame();
		Assert.Equal(-2, hero.rigidbody2D.velocity.x);
		Assert.Equal(Quaternion.Euler(0, 180, 0), hero.transform.rotation);
		hero.KIRIKANANOFF();
		Vector3 start = hero.transform.position;
		// A second of climbing while slowed moves the hero 2 right and 7 up and faces it right
		// again. The same second down returns it to the start.
		hero.ATASON();
		Engine.Run(1);
		Assert.Equal(Quaternion.Euler(0, 0, 0), hero.transform.rotation);
		Assert.Equal(start.x + 2, hero.transform.position.x, 3);
		Assert.Equal(start.y + 7, hero.transform.position.y, 3);
		hero.ATASOFF();
		hero.BAWAHON();
		Engine.Run(1);
		hero.BAWAHOFF();
		Engine.Frame();
		Assert.Equal(start.x, hero.transform.position.x, 3);
		Assert.Equal(start.y, hero.transform.position.y, 3);
		hero.Attack();
		Engine.Frame();
		hero.Attack2();
		Engine.Frame();
		hero.Attack3();
		// VERTAHAN, called after KANANON, still leaves kanan false and run off.
		hero.BERUBAH();
		hero.KANANON();
		hero.VERTAHAN();
		Engine.Frame();
		Assert.False(hero.kanan || Fired(hero, "run"));
		foreach (string trigger in new[] { "attack1", "attack2", "attack3", "berubah", "bertahan" })
			Assert.True(Fired(hero, trigger), trigger);
		// These attacks leave kejuhansurv.scoree between 2 and 3.
		Assert.InRange(kejuhansurv.scoree, 2, 3);
	}

	[Fact]
	public void AdventureHeroChangesLaneAttacksAndHaltsWhenDead()
	{
		playeradventure hero = Hero<playeradventure>();
		// Wire is called again so the test holds the lane objects; these replace the ones wired in
		// Hero.
		var lanes = Wire(hero);
		// ATASON shows only tengahatas and moves at (2, 10). BAWAHON mirrors it, with tengahbawah
		// and (-2, -10).
		hero.ATASON();
		Engine.Frame();
		Assert.Equal(new[] { "tengahatas" }, Shown(lanes));
		Assert.Equal(new Vector2(2, 10), hero.rigidbody2D.velocity);
		hero.ATASOFF();
		hero.BAWAHON();
		Engine.Frame();
		Assert.Equal(new[] { "tengahbawah" }, Shown(lanes));
		Assert.Equal(new Vector2(-2, -10), hero.rigidbody2D.velocity);
		// Attack3 to Attack9 are called by name through SendMessage, and each must set its
		// matching lowercase trigger.
		for (int n = 3; n <= 9; n++) {
			hero.gameObject.SendMessage("Attack" + n, null);
			Assert.True(Fired(hero, "attack" + n));
		}
		// At 0 health the hero stops and ignores ATASON, leaving atas false.
		Darah.darah = 0;
		Engine.Frame();
		Assert.Equal(new Vector2(0, 0), hero.rigidbody2D.velocity);
		hero.ATASON();
		Assert.False(hero.atas);
	}

	/// <summary>
	/// Story heroes are hit by collisions and adventure heroes by triggers, except enemy8, which is
	/// a collision for both. The damage for a tag differs between the two scripts.
	/// </summary>
	[Theory]
	[InlineData("playerStory", "enemy1", true, 3)]
	[InlineData("playerStory", "enemy2", true, 4)]
	[InlineData("playerStory", "enemy3", true, 5)]
	[InlineData("playerStory", "enemy4", true, 8)]
	[InlineData("playerStory", "enemy5", true, 9)]
	[InlineData("playerStory", "enemy6", true, 10)]
	[InlineData("playerStory", "enemy7", true, 12)]
	[InlineData("playerStory", "enemy8", true, 13)]
	[InlineData("playeradventure", "enemy1", false, 2)]
	[InlineData("playeradventure", "enemy2", false, 4)]
	[InlineData("playeradventure", "enemy3", false, 6)]
	[InlineData("playeradventure", "enemy4", false, 8)]
	[InlineData("playeradventure", "enemy8", true, 13)]
	public void StoryAndAdventureHeroesTakeDamageByTagUnlessTheyCantBeHit(string script, string tag, bool collision, int damage)
	{
		MonoBehaviour hero = Make(script, "Player");
		Wire(hero);
		Darah.darah = 100;
		Engine.Frame();
		// Two hits are sent, but bisanyerang is set false after the first, so only one counts. For
		// example, enemy4 on a story hero takes 100 to 92.
		for (int hit = 0; hit < 2; hit++) {
			if (collision)
				Collide(hero, tag);
			else
				Trigger(hero, tag);
			Set(hero, "bisanyerang", false);
		}
		Assert.Equal(100 - damage, Darah.darah);
		Assert.True(Fired(hero, "kena"));
	}

	[Fact]
	public void TheBossKnocksAMovingHeroBack()
	{
		playerStory hero = Hero<playerStory>();
		hero.KANANON();
		Engine.Frame();
		// Colliding with enemybos while moving right knocks the hero back to -6, clears kanan and
		// fires kenaparah. Moving left, the trigger knocks it to +6. The two boss hits take 40
		// health in all.
		Collide(hero, "enemybos");
		Assert.Equal(-6, hero.rigidbody2D.velocity.x);
		Assert.True(Fired(hero, "kenaparah"));
		Assert.False(hero.kanan);
		hero.KIRION();
		Engine.Frame();
		Trigger(hero, "enemybos");
		Assert.Equal(6, hero.rigidbody2D.velocity.x);
		Assert.Equal(60, Darah.darah);
	}

	[Fact]
	public void StoryHeroPicksUpUnlocksTheLegendAndDies()
	{
		playerStory hero = Hero<playerStory>();
		// The gold and legend pickups each add one, to score.gold and unlockchara.stonedelapan.
		score.gold = unlockchara.stonedelapan = 0;
		Trigger(hero, "gold");
		Trigger(hero, "legend");
		Assert.Equal(1, score.gold);
		Assert.Equal(1, unlockchara.stonedelapan);
		// Leaving the jurang trigger sets health to 0.
		Trigger(hero, "jurang", "OnTriggerExit2D");
		Assert.Equal(0, Darah.darah);
		Darah.darah = 100;
		hero.KANANON();
		Engine.Frame();
		// camerakill clears hidup and stops the movement, and afterwards the direction buttons are
		// ignored.
		Trigger(hero, "camerakill");
		Engine.Frame();
		Assert.False(hero.hidup || hero.kanan);
		hero.KIRION();
		hero.ATASON();
		Assert.False(hero.kiri || hero.atas);
	}
}
