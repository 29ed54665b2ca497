/*
 * Stand-in for Unity 4.6's player loop (no real engine here): the host builds objects in code, then
 * runs frames, presses keys and clicks through Engine; the scripts see it through Time and Input.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Advertisements;

namespace UnityEngine
{
	public static class Engine
	{
		internal sealed class Routine
		{
			internal MonoBehaviour owner;
			internal string name;
			internal IEnumerator body;
			internal double due;
			internal bool stopped;
		}

		public const float frameTime = 1f / 60;
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<Routine> routines = new List<Routine>();
		static double clock;

		/// <summary>
		/// One frame: Awake and Start of the behaviours new to it, Update, OnGUI, the due coroutines,
		/// rigidbody motion, then the level asked for loads. Inactive objects get no calls.
		/// </summary>
		public static void Frame()
		{
			Input.Next();
			Time.deltaTime = frameTime * Time.timeScale;
			clock += Time.deltaTime;
			Time.time = (float)clock;
			foreach (MonoBehaviour b in Behaviours())
				if (!b.awoken && b.live) {
					b.awoken = true;
					b.Send("Awake", null);
				}
			foreach (MonoBehaviour b in Behaviours())
				if (!b.started && b.live) {
					b.started = true;
					b.Send("Start", null);
				}
			Call("Update");
			Call("OnGUI");
			foreach (Routine r in routines.ToArray())
				if (!r.stopped && r.owner.live && clock >= r.due - 1e-6)
					Step(r);
			routines.RemoveAll(r => r.stopped || !r.owner.live);
			foreach (GameObject go in scene.ToArray()) {
				Rigidbody2D body = go.GetComponent<Rigidbody2D>();
				if (body != null && go.activeSelf)
					go.transform.position = go.transform.position + (Vector3)body.velocity * Time.deltaTime;
			}
			if (Application.levelToLoad != null) {
				foreach (GameObject go in scene.ToArray())
					Object.Destroy(go);
				Application.loadedLevelName = Application.levelToLoad;
				Application.levelToLoad = null;
			}
		}

		/// <summary>
		/// Runs frames for that many seconds.
		/// </summary>
		public static void Run(float seconds)
		{
			for (int n = (int)Math.Round(seconds / frameTime); n > 0; n--)
				Frame();
		}

		/// <summary>
		/// Press, Release and Click are seen by the next frame.
		/// </summary>
		public static void Press(KeyCode key)
		{
			Input.pressed.Add(key);
		}

		public static void Release(KeyCode key)
		{
			Input.released.Add(key);
		}

		public static void Click()
		{
			Input.clicked = true;
		}

		/// <summary>
		/// An empty scene at time 0, no PlayerPrefs, no input, the ads not yet started.
		/// </summary>
		public static void Reset()
		{
			scene.Clear();
			routines.Clear();
			clock = 0;
			Time.time = Time.deltaTime = 0;
			Time.timeScale = 1;
			PlayerPrefs.values.Clear();
			Application.loadedLevelName = "";
			Application.levelToLoad = null;
			Input.held.Clear();
			Input.pressed.Clear();
			Input.released.Clear();
			Input.clicked = false;
			Input.Next();
			Advertisement.initialized = false;
			AdmobMIRETRA.bannerShown = false;
		}

		internal static T Find<T>() where T : Component
		{
			foreach (GameObject go in scene) {
				T found = go.GetComponent<T>();
				if (go.activeSelf && found != null)
					return found;
			}
			return null;
		}

		internal static void Step(Routine r)
		{
			if (!r.body.MoveNext()) {
				r.stopped = true;
				return;
			}
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.due = clock + (wait == null ? 0 : wait.seconds);
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> found = new List<MonoBehaviour>();
			foreach (GameObject go in scene.ToArray())
				if (go.activeSelf)
					foreach (Component c in go.components)
						if (c is MonoBehaviour)
							found.Add((MonoBehaviour)c);
			return found;
		}

		static void Call(string methodName)
		{
			foreach (MonoBehaviour b in Behaviours())
				if (b.started && b.live)
					b.Send(methodName, null);
		}
	}

	public static class Time
	{
		public static float timeScale { get; set; } = 1;
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public enum KeyCode
	{
		Space = 32,
		A = 97,
		S = 115
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>(), released = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		internal static bool clicked, click;

		internal static void Next()
		{
			down.Clear();
			down.UnionWith(pressed);
			up.Clear();
			up.UnionWith(released);
			held.UnionWith(pressed);
			held.ExceptWith(released);
			pressed.Clear();
			released.Clear();
			click = clicked;
			clicked = false;
		}

		public static bool GetKey(KeyCode key)
		{
			return held.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return down.Contains(key);
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return up.Contains(key);
		}

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && click;
		}
	}

	/// <summary>
	/// Kept in memory for the run.
	/// </summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}
	}

	public static class Application
	{
		internal static string levelToLoad;
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>
		/// At the end of the frame every object of the scene is destroyed; the host builds the level.
		/// </summary>
		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}

		public static void Quit()
		{
			Console.WriteLine("Application.Quit");
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("Application.OpenURL " + url);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class GUI
	{
		/// <summary>
		/// True in a frame with a click.
		/// </summary>
		public static bool Button(Rect position, string text)
		{
			return Input.click;
		}
	}

	/// <summary>
	/// No Java here: prints the class and its arguments, so a Toast prints its text.
	/// </summary>
	public class AndroidJavaObject
	{
		public AndroidJavaObject(string className, params object[] args)
		{
			Console.WriteLine(className + ": " + string.Join(", ", args));
		}
	}
}
