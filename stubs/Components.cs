/*
 * Stand-in for Unity 4.6's Animator and 2D physics types (UnityEngine), not the real engine: no
 * animation and no physics; the host sends collisions and triggers with SendMessage.
 */
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Animator : Component
	{
		readonly Dictionary<string, bool> values = new Dictionary<string, bool>();

		public void SetTrigger(string name)
		{
			values[name] = true;
		}

		public void SetBool(string name, bool value)
		{
			values[name] = value;
		}

		/// <summary>
		/// A bool's value, or whether a trigger was set.
		/// </summary>
		public bool GetBool(string name)
		{
			bool value;
			return values.TryGetValue(name, out value) && value;
		}
	}

	public sealed class Rigidbody2D : Component
	{
		public Vector2 velocity;
	}

	public sealed class Collider2D : Component
	{
	}

	public sealed class Collision2D
	{
		public Collision2D(GameObject other)
		{
			gameObject = other;
		}

		/// <summary>
		/// The other object.
		/// </summary>
		public GameObject gameObject { get; private set; }
	}
}
