// Stand-in for Unity's engine (UnityEngine.GameObject): not Unity's code. Activation runs Awake,
// OnEnable and OnDisable as Unity does; Find and FindGameObjectsWithTag see active scene objects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool inScene;
		internal bool keep;

		public string tag = "Untagged";
		public int layer;
		public Transform transform { get; }

		/// <summary>A new object in the scene, as a scene or the code makes it.</summary>
		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool register)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			if (register)
				Engine.Register(this);
		}

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && !destroyed && (transform.parent == null ? inScene : transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (active == value)
				return;
			bool was = activeInHierarchy;
			active = value;
			if (!was && activeInHierarchy)
				Activate();
			else if (was && !activeInHierarchy)
				Deactivate();
		}

		/// <summary>Awake (once) and OnEnable for each component, then the active children.</summary>
		internal void Activate()
		{
			if (!activeInHierarchy || Engine.loading)
				return;
			foreach (Component c in components.ToList())
			{
				if (c is MonoBehaviour mb && activeInHierarchy)
					mb.Wake();
			}
			foreach (Transform child in transform.children.ToList())
			{
				if (child.gameObject.active)
					child.gameObject.Activate();
			}
		}

		internal void Deactivate()
		{
			foreach (Component c in components.ToList())
			{
				if (c is MonoBehaviour mb)
					mb.Sleep();
			}
			foreach (Transform child in transform.children.ToList())
			{
				if (child.gameObject.active)
					child.gameObject.Deactivate();
			}
		}

		public T GetComponent<T>()
		{
			return (T)(object)components.FirstOrDefault(c => c is T);
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(c => type.IsInstanceOfType(c));
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return transform.GetComponentsInChildren<T>(includeInactive);
		}

		public T GetComponentInChildren<T>()
		{
			return transform.GetComponentInChildren<T>();
		}

		public Component AddComponent(Type componentType)
		{
			Component c = (Component)Activator.CreateInstance(componentType);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour mb && activeInHierarchy && !Engine.loading)
				mb.Wake();
			return c;
		}

		public static GameObject Find(string name)
		{
			// Only the whole name is compared, so a name with slashes is not read as a path
			// through the hierarchy, as Unity's Find reads it.
			return Engine.SceneObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// A tag that is not defined gives an empty array here, where Unity throws.
			return Engine.SceneObjects().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
		}
	}
}
