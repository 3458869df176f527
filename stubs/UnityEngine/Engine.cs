// Stand-in for Unity's engine (its player loop): not Unity's code. The host builds the scene and
// calls Frame once per frame; this runs Start, physics motion, Update, coroutines, Invoke, delayed
// Destroy and scene loads in Unity's order, and delivers the contacts the host reports.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Engine
	{
		internal sealed class Pending
		{
			public MonoBehaviour target;
			public string method;
			public float time;
		}

		static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
		internal static readonly List<Pending> invokes = new List<Pending>();
		static readonly HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)>();
		internal static bool loading;
		internal static int frame;
		internal static string sceneToLoad;

		/// <summary>Builds a scene by name; the host sets it, and LoadScene calls it.</summary>
		public static Action<string> sceneBuilder;

		internal static void Register(GameObject go)
		{
			go.inScene = true;
			scene.Add(go);
			foreach (Transform child in go.transform.children)
				Register(child.gameObject);
		}

		/// <summary>Exceptions the scripts threw; Unity logs them and goes on.</summary>
		public static readonly List<Exception> errors = new List<Exception>();

		/// <summary>Logs an exception a script threw and goes on, as Unity does.</summary>
		public static void LogException(Exception e)
		{
			errors.Add(e);
			Console.WriteLine("[exception] " + e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n').FirstOrDefault()?.Trim());
		}

		/// <summary>The objects of the scene, in the order they were made.</summary>
		public static IReadOnlyList<GameObject> SceneObjects()
		{
			return scene;
		}

		/// <summary>Empties the scene, kept objects too, and starts the clock again: a new start of the program.</summary>
		public static void Reset()
		{
			foreach (GameObject go in scene.ToList())
				DestroyNow(go);
			scene.Clear();
			destroyQueue.Clear();
			invokes.Clear();
			touching.Clear();
			errors.Clear();
			sceneToLoad = null;
			frame = 0;
			Time.time = 0;
		}

		/// <summary>Marks an object as a prefab: kept out of the scene, never found nor updated.</summary>
		public static GameObject Prefab(GameObject go)
		{
			scene.Remove(go);
			go.inScene = false;
			foreach (Transform child in go.transform.children)
				Prefab(child.gameObject);
			return go;
		}

		/// <summary>Builds the scene with Awake and OnEnable held back, then runs them, as a scene load does.</summary>
		public static void LoadScene(string sceneName)
		{
			foreach (GameObject go in scene.Where(g => !g.transform.root.gameObject.keep).ToList())
				DestroyNow(go);
			touching.Clear();
			loading = true;
			try
			{
				sceneBuilder(sceneName);
			}
			finally
			{
				loading = false;
			}
			foreach (GameObject go in scene.Where(g => g.transform.parent == null).ToList())
				go.Activate();
		}

		/// <summary>One frame: Start, physics, Update, coroutines, Invoke, then what ends the frame.</summary>
		public static void Frame()
		{
			frame++;
			Time.time += Time.deltaTime;
			// What is made during the frame has its Start, Update and coroutines from the next frame on.
			List<MonoBehaviour> behaviours = scene.SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
			foreach (MonoBehaviour mb in behaviours)
			{
				if (!mb.started && Live(mb))
				{
					mb.started = true;
					mb.Message("Start");
				}
			}
			foreach (Rigidbody2D body in scene.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<Rigidbody2D>().ToList())
				body.Step(Time.deltaTime);
			foreach (MonoBehaviour mb in behaviours)
			{
				if (mb.started && Live(mb))
					mb.Message("Update");
			}
			foreach (MonoBehaviour mb in behaviours)
			{
				if (!mb.destroyed && mb.gameObject.activeInHierarchy)
					mb.StepCoroutines();
			}
			foreach (Pending p in invokes.Where(p => p.time <= Time.time).ToList())
			{
				invokes.Remove(p);
				if (!p.target.destroyed)
					p.target.Message(p.method);
			}
			EndFrame();
		}

		/// <summary>Destroys what is due and loads a scene that was asked for.</summary>
		public static void EndFrame()
		{
			foreach (KeyValuePair<Object, float> d in destroyQueue.Where(d => d.Value <= Time.time + 1e-4f).ToList())
			{
				destroyQueue.Remove(d);
				DestroyNow(d.Key);
			}
			if (sceneToLoad != null)
			{
				string name = sceneToLoad;
				sceneToLoad = null;
				LoadScene(name);
			}
			PlayerPrefs.Save();
		}

		static bool Live(MonoBehaviour mb)
		{
			return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
		}

		static void DestroyNow(Object obj)
		{
			if (obj.destroyed)
				return;
			if (obj is GameObject go)
			{
				foreach (Transform child in go.transform.children.ToList())
					DestroyNow(child.gameObject);
				if (go.activeInHierarchy)
					go.Deactivate();
				foreach (Component c in go.components.ToList())
					DestroyNow(c);
				go.destroyed = true;
				scene.Remove(go);
				if (go.transform.parent != null)
					go.transform.parent.children.Remove(go.transform);
				return;
			}
			if (obj is Component comp)
			{
				if (comp is MonoBehaviour mb)
				{
					if (mb.gameObject.activeInHierarchy)
						mb.Sleep();
					mb.Message("OnDestroy");
				}
				comp.destroyed = true;
				comp.gameObject.components.Remove(comp);
				return;
			}
			obj.destroyed = true;
		}

		/// <summary>
		/// Delivers a contact between two objects to both, as Unity's physics would: trigger or
		/// collision, enter or exit. Nothing is delivered while either has no enabled collider.
		/// </summary>
		public static bool Contact(GameObject a, GameObject b, bool trigger, bool enter)
		{
			Collider2D ca = a.components.OfType<Collider2D>().FirstOrDefault(c => c.enabled);
			Collider2D cb = b.components.OfType<Collider2D>().FirstOrDefault(c => c.enabled);
			if (!a.activeInHierarchy || !b.activeInHierarchy || (enter && (ca == null || cb == null)))
				return false;
			if (enter)
			{
				touching.Add((a, b));
				touching.Add((b, a));
			}
			else
			{
				touching.Remove((a, b));
				touching.Remove((b, a));
			}
			string message = (trigger ? "OnTrigger" : "OnCollision") + (enter ? "Enter2D" : "Exit2D");
			Send(a, message, trigger ? (object)cb : new Collision2D(b));
			Send(b, message, trigger ? (object)ca : new Collision2D(a));
			return true;
		}

		static void Send(GameObject to, string message, object other)
		{
			foreach (MonoBehaviour mb in to.components.OfType<MonoBehaviour>().ToList())
			{
				if (!mb.destroyed && mb.gameObject.activeInHierarchy)
					mb.Message(message, other, other is Collision2D ? typeof(Collision2D) : typeof(Collider2D));
			}
		}

		internal static bool Touching(GameObject a, GameObject b)
		{
			return touching.Contains((a, b));
		}
	}
}
