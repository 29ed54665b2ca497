/*
 * The short example: plays Unity's part from the main menu into an arcade run. It builds each scene
 * in code as the scene would hold it, calls the scripts as their buttons would, sends the collisions
 * and triggers that physics would, and runs the frames.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	static GameObject Make(string name, bool active = true)
	{
		GameObject go = new GameObject(name);
		go.SetActive(active);
		return go;
	}

	// What the hero's sword, an enemy's blow or a pickup would touch: an object with that tag.
	static Collider2D Touch(string tag)
	{
		GameObject go = Make(tag);
		go.tag = tag;
		return go.AddComponent<Collider2D>();
	}

	static void Main()
	{
		// The main menu: its Arcade button.
		GameObject menu = Make("main menu");
		menu.AddComponent<Animator>();
		menu.AddComponent<mainmenu>().saracde = "arcade";
		Engine.Frame();
		menu.SendMessage("SELECTARCADE", null);
		while (Application.loadedLevelName != "arcade")
			Engine.Frame();
		Console.WriteLine("Level loaded after " + Time.time.ToString("0.00") + " s: " + Application.loadedLevelName);

		// The arcade level.
		GameObject hero = Make("hero");
		hero.tag = "Player";
		hero.AddComponent<Animator>();
		hero.AddComponent<Rigidbody2D>();
		Player player = hero.AddComponent<Player>();
		player.kecepatan = 4;

		GameObject healthLabel = Make("health");
		Text health = healthLabel.AddComponent<Text>();
		Darah darah = healthLabel.AddComponent<Darah>();
		darah.deaktif = Make("controls");
		darah.aktifgameover = Make("game over", false);

		GameObject goldLabel = Make("gold");
		Text gold = goldLabel.AddComponent<Text>();
		goldLabel.AddComponent<score>();

		GameObject expLabel = Make("exp");
		Text exp = expLabel.AddComponent<Text>();
		kejuhan levels = expLabel.AddComponent<kejuhan>();
		foreach (System.Reflection.FieldInfo level in typeof(kejuhan).GetFields())
			if (level.FieldType == typeof(GameObject))
				level.SetValue(levels, Make(level.Name, false));

		GameObject camera = Make("camera");
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<CameraTracksPlayer>();

		GameObject enemy = Make("enemy");
		enemy.transform.position = new Vector3(12, 0, 0);
		enemy.AddComponent<Animator>();
		enemy.AddComponent<Rigidbody2D>();
		controlenemy foe = enemy.AddComponent<controlenemy>();
		foe.kecepatan = -2;
		foe.darah = foe.tambahdarah = 60;
		foe.kejauhan = 30;
		foe.GOLD = Make("enemy's gold", false);

		// A few seconds of play, a line a second.
		for (int second = 1; second <= 7; second++) {
			if (second == 1) {
				player.Attack();
				enemy.SendMessage("OnTriggerEnter2D", Touch("pedang3"));
				enemy.SendMessage("OnTriggerEnter2D", Touch("pedang3"));
				Console.WriteLine("The hero attacks: the enemy falls and drops its gold");
			}
			if (second == 3) {
				hero.SendMessage("OnTriggerEnter2D", Touch("enemytrigger"));
				hero.SendMessage("OnTriggerEnter2D", Touch("gold"));
				Console.WriteLine("The hero is hit by an enemy and picks up gold");
			}
			if (second == 4) {
				player.JUMPON();
				Engine.Run(0.5f);
				hero.SendMessage("OnCollisionEnter2D", new Collision2D(Make("ground")));
				hero.GetComponent<Rigidbody2D>().velocity = Vector3.zero;
				Console.WriteLine("The hero jumps and lands on the ground");
			}
			if (second == 6) {
				hero.SendMessage("OnTriggerExit2D", Touch("jurang"));
				Console.WriteLine("The hero falls into a chasm");
			}
			Engine.Run(second == 4 ? 0.5f : 1);
			Console.WriteLine(Time.time.ToString("0.0") + " s | health " + health.text + " | " + gold.text + " | "
				+ exp.text.Replace("\n", ", ") + " | hero x " + hero.transform.position.x.ToString("0.0")
				+ " | camera x " + camera.transform.position.x.ToString("0.0") + " | enemy x "
				+ enemy.transform.position.x.ToString("0.0"));
		}
		Console.WriteLine("Game over shows: " + darah.aktifgameover.activeSelf);
	}
}
