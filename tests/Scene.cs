using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep their state in statics, as in Unity: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The host's part in a test: a new scene, objects built as a scene holds them, and what the
/// stand-ins print.
/// </summary>
public abstract class Scene
{
	readonly StringWriter output = new StringWriter();

	protected Scene()
	{
		Engine.Reset();
		Console.SetOut(output);
	}

	protected string Printed {
		get { return output.ToString(); }
	}

	/// <summary>
	/// An object with the parts the scripts look for (Animator, Rigidbody2D, Text) and the script.
	/// </summary>
	protected static T Make<T>(string tag = "Untagged") where T : MonoBehaviour, new()
	{
		GameObject go = Thing(tag);
		go.AddComponent<Animator>();
		go.AddComponent<Rigidbody2D>();
		go.AddComponent<Text>();
		return go.AddComponent<T>();
	}

	/// <summary>
	/// Make, for the script of that name.
	/// </summary>
	protected static MonoBehaviour Make(string script, string tag = "Untagged")
	{
		MethodInfo make = typeof(Scene).GetMethods(BindingFlags.NonPublic | BindingFlags.Static).First(m => m.Name == "Make" && m.IsGenericMethod);
		return (MonoBehaviour)make.MakeGenericMethod(typeof(Player).Assembly.GetType(script)).Invoke(null, new object[] { tag });
	}

	protected static void Set(object script, string field, object value)
	{
		script.GetType().GetField(field).SetValue(script, value);
	}

	protected static object Static<T>(string field)
	{
		return typeof(T).GetField(field).GetValue(null);
	}

	protected static GameObject Thing(string tag = "Untagged", bool active = true)
	{
		GameObject go = new GameObject(tag);
		go.tag = tag;
		go.SetActive(active);
		return go;
	}

	/// <summary>
	/// Fills the script's public GameObject fields with hidden objects of their own, and its string
	/// fields with their own names, as the scene does; returns the objects by field name.
	/// </summary>
	protected static Dictionary<string, GameObject> Wire(Component script)
	{
		Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
		foreach (FieldInfo f in script.GetType().GetFields()) {
			if (f.FieldType == typeof(GameObject))
				f.SetValue(script, objects[f.Name] = Thing(f.Name, false));
			if (f.FieldType == typeof(string))
				f.SetValue(script, f.Name);
		}
		return objects;
	}

	protected static string[] Shown(Dictionary<string, GameObject> objects)
	{
		return objects.Where(o => o.Value.activeSelf).Select(o => o.Key).OrderBy(n => n).ToArray();
	}

	protected static void Trigger(Component target, string tag, string message = "OnTriggerEnter2D")
	{
		target.gameObject.SendMessage(message, Thing(tag).AddComponent<Collider2D>());
	}

	protected static void Collide(Component target, string tag)
	{
		target.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Thing(tag)));
	}

	protected static bool Fired(Component script, string name)
	{
		return script.GetComponent<Animator>().GetBool(name);
	}

	protected static string Label(Component script)
	{
		return script.GetComponent<Text>().text;
	}
}
