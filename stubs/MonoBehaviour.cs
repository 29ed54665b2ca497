/*
 * Stand-in for Unity 4.6's UnityEngine.MonoBehaviour and its coroutines, not the real engine:
 * messages are found by their exact names, private or public, as Unity does.
 */
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		internal bool awoken, started;

		internal bool live {
			get { return !destroyed && gameObject.activeSelf; }
		}

		internal void Send(string methodName, object value)
		{
			MethodInfo m = GetType().GetMethod(methodName, Flags);
			if (m != null)
				m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new object[] { value }, null);
		}

		/// <summary>
		/// Runs that IEnumerator method at once up to its first yield.
		/// </summary>
		public void StartCoroutine(string methodName)
		{
			MethodInfo m = GetType().GetMethod(methodName, Flags, null, System.Type.EmptyTypes, null);
			if (m == null || m.ReturnType != typeof(IEnumerator)) {
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return;
			}
			Engine.Routine routine = new Engine.Routine { owner = this, name = methodName };
			routine.body = (IEnumerator)m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
			Engine.routines.Add(routine);
			Engine.Step(routine);
		}

		/// <summary>
		/// Stops every coroutine of that name running on this behaviour (Unity 4's rule).
		/// </summary>
		public void StopCoroutine(string methodName)
		{
			foreach (Engine.Routine r in Engine.routines)
				if ((object)r.owner == this && r.name == methodName)
					r.stopped = true;
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
