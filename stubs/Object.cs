/*
 * Stand-in for Unity 4.6's scene objects (UnityEngine: Object, GameObject, Component, Transform),
 * not the real engine: only the members the scripts, the example and the tests call.
 */
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>
		/// The GameObject leaves the scene and each of its behaviours' OnDestroy runs.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject go = obj as GameObject;
			if (go == null)
				return;
			go.destroyed = true;
			Engine.scene.Remove(go);
			foreach (Component c in go.components) {
				if (c is MonoBehaviour)
					((MonoBehaviour)c).Send("OnDestroy", null);
				c.destroyed = true;
			}
		}

		public static void DestroyObject(Object obj)
		{
			Destroy(obj);
		}

		// As in Unity, a destroyed object equals null.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object && this == (Object)other;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;
		public string tag = "Untagged";

		/// <summary>
		/// The new object joins the scene, active, with its Transform.
		/// </summary>
		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public Transform transform {
			get { return GetComponent<Transform>(); }
		}

		public bool activeSelf {
			get { return active; }
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T)
					return (T)c;
			return null;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			foreach (GameObject go in Engine.scene)
				if (go.active && go.tag == tag)
					return go;
			return null;
		}

		/// <summary>
		/// Calls the method of that name on each behaviour of this object that has it.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			if (!active || destroyed)
				return;
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour)
					((MonoBehaviour)c).Send(methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public Rigidbody2D rigidbody2D {
			get { return gameObject.GetComponent<Rigidbody2D>(); }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		/// <summary>
		/// Objects have no children here: this is the object's own component.
		/// </summary>
		public T GetComponentInChildren<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public sealed class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.Euler(0, 0, 0);

		/// <summary>
		/// Moves along the object's own axes.
		/// </summary>
		public void Translate(Vector3 translation)
		{
			position = position + rotation * translation;
		}
	}
}
