// Stand-in for Unity's engine (Component, Behaviour, MonoBehaviour): not Unity's code. A
// MonoBehaviour gets Unity's messages (Awake, OnEnable, Start, Update, OnDisable ...) found by
// name, its coroutines and Invoke.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>()
		{
			if (gameObject.activeInHierarchy || transform.parent == null)
			{
				T mine = GetComponent<T>();
				if (mine != null)
					return mine;
			}
			foreach (Transform child in transform.children)
			{
				if (!child.gameObject.activeInHierarchy)
					continue;
				T found = child.GetComponentInChildren<T>();
				if (found != null)
					return found;
			}
			return default(T);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> found = new List<T>();
			Collect(transform, found, includeInactive);
			return found.ToArray();
		}

		static void Collect<T>(Transform t, List<T> found, bool includeInactive)
		{
			found.AddRange(t.gameObject.components.OfType<T>());
			foreach (Transform child in t.children)
			{
				if (includeInactive || child.gameObject.activeInHierarchy)
					Collect(child, found, includeInactive);
			}
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value)
					return;
				isEnabled = value;
				if (this is MonoBehaviour mb && gameObject != null && gameObject.activeInHierarchy && !Engine.loading)
				{
					if (value)
						mb.Wake();
					else
						mb.Disable();
				}
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;
		internal bool onEnableCalled;
		internal readonly List<Routine> coroutines = new List<Routine>();

		internal sealed class Routine
		{
			public IEnumerator body;
			public int frame;
		}

		static readonly Dictionary<(Type, string, Type), MethodInfo> methods = new Dictionary<(Type, string, Type), MethodInfo>();

		/// <summary>Calls one of Unity's messages, if the script has it; an exception is logged and the frame goes on, as in Unity.</summary>
		internal void Message(string method, object argument = null, Type argumentType = null)
		{
			MethodInfo m = FindMethod(GetType(), method, argumentType);
			if (m == null)
				return;
			try
			{
				m.Invoke(this, argument == null ? null : new[] { argument });
			}
			catch (TargetInvocationException e)
			{
				Engine.LogException(e.InnerException);
			}
		}

		static MethodInfo FindMethod(Type type, string method, Type argument)
		{
			if (methods.TryGetValue((type, method, argument), out MethodInfo found))
				return found;
			Type[] args = argument == null ? Type.EmptyTypes : new[] { argument };
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
				found = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, args, null);
			methods[(type, method, argument)] = found;
			return found;
		}

		/// <summary>Awake once, then OnEnable when enabled; the object is active.</summary>
		internal void Wake()
		{
			if (!awoken)
			{
				awoken = true;
				Message("Awake");
			}
			if (enabled && gameObject.activeInHierarchy && !onEnableCalled && !destroyed)
			{
				onEnableCalled = true;
				Message("OnEnable");
			}
		}

		/// <summary>The object goes inactive: OnDisable, and its coroutines stop.</summary>
		internal void Sleep()
		{
			coroutines.Clear();
			Disable();
		}

		internal void Disable()
		{
			if (onEnableCalled)
			{
				onEnableCalled = false;
				Message("OnDisable");
			}
		}

		/// <summary>Runs the routine to its first yield; each yield waits for the next frame.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Routine r = new Routine { body = routine, frame = Engine.frame };
			coroutines.Add(r);
			// The yielded value is never read, so yielding WaitForSeconds or another coroutine
			// waits just one frame in this stub, unlike Unity, which waits for that time or for
			// that coroutine to end.
			if (!routine.MoveNext())
				coroutines.Remove(r);
			return new Coroutine();
		}

		/// <summary>Resumes each coroutine that last ran in an earlier frame.</summary>
		internal void StepCoroutines()
		{
			foreach (Routine r in coroutines.ToList())
			{
				if (!coroutines.Contains(r) || r.frame == Engine.frame)
					continue;
				r.frame = Engine.frame;
				try
				{
					if (!r.body.MoveNext())
						coroutines.Remove(r);
				}
				catch (Exception e)
				{
					coroutines.Remove(r);
					Engine.LogException(e);
				}
			}
		}

		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add(new Engine.Pending { target = this, method = methodName, time = Time.time + time });
		}
	}

	public sealed class Coroutine
	{
	}
}
