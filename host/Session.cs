// Unity's part for one run of the game: loads scene "2", runs frames with the player's touches and
// keys, presses UI buttons, delivers the contacts Unity's physics would, and after each typed
// command tells what a player would see change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Keeps three things between commands: the fingers still down, the last snapshot of what is on
	/// show, and a count of scene builds. Each Do compares a new snapshot with the old one to
	/// report changes.
	/// </summary>
	public class Session
	{
		/// <summary>
		/// Fingers stay down across commands. After each frame the ended ones are removed and the
		/// rest become Stationary.
		/// </summary>
		readonly List<Touch> fingers = new List<Touch>();
		Dictionary<object, string> shown = new Dictionary<object, string>();
		int loads;

		/// <summary>Starts the game: the saved game is kept in the file prefsPath.</summary>
		public Session(string prefsPath)
		{
			Engine.Reset();
			PlayerPrefs.path = prefsPath;
			// The build hook counts every load, so Do can tell when a command reloads the scene.
			Engine.sceneBuilder = name =>
			{
				loads++;
				SceneTwo.Build(name);
			};
			Engine.LoadScene("2");
			// The first load is not counted. Later loads make loads differ from the value Do
			// saved.
			loads = 0;
			// The starting snapshot, so the first command reports only its own changes.
			shown = See();
		}

		/// <summary>Reached only through the paid respec (PurchaserAndroid.ProcessPurchase): no button calls them.</summary>
		static readonly HashSet<string> PaidOnly = new HashSet<string> { "Stats.Respec", "AllSkills.Respec" };

		/// <summary>Runs one typed command and returns what a player would see change.</summary>
		public string Do(string line)
		{
			// Empty entries are dropped, so runs of spaces split like a single space.
			string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0)
				return "";
			int before = loads;
			StringBuilder said = new StringBuilder();
			try
			{
				switch (w[0])
				{
					case "run":
						// A count of zero or less runs no frames.
						for (int i = int.Parse(w[1]); i > 0; i--)
							Frame();
						break;
					case "touch":
						fingers.Clear();
						fingers.Add(new Touch { position = Point(w, 1), phase = TouchPhase.Began });
						Frame();
						break;
					case "move":
						// Needs a finger already down. Otherwise fingers[0] throws, and the
						// command is answered with "cannot do".
						fingers[0] = new Touch { position = Point(w, 1), phase = TouchPhase.Moved };
						Frame();
						break;
					case "release":
						// Keeps the finger's position. Frame removes the ended finger afterwards.
						fingers[0] = new Touch { position = fingers[0].position, phase = TouchPhase.Ended };
						Frame();
						break;
					case "tap":
						// Each inner command reports and snapshots its own changes. The outer
						// snapshot that follows usually finds nothing new.
						said.Append(Do("touch " + w[1] + " " + w[2]));
						said.Append(Do("release"));
						break;
					case "fire":
						Vector2 at = Point(w, 1);
						fingers.Clear();
						// Frame one puts two fingers down. After it both are Stationary, then the
						// second one lifts in frame two, and release lifts the first.
						fingers.Add(new Touch { position = at, phase = TouchPhase.Began });
						fingers.Add(new Touch { position = at, phase = TouchPhase.Began });
						Frame();
						fingers[1] = new Touch { position = at, phase = TouchPhase.Ended };
						Frame();
						said.Append(Do("release"));
						break;
					case "esc":
						// Frame clears the keys after running, so Escape counts for one frame
						// only.
						Input.keysDown.Add(KeyCode.Escape);
						Frame();
						break;
					case "press":
						string[] call = w[1].Split('.');
						Component target = Component(call[0]);
						MethodInfo method = target.GetType().GetMethod(call[1], BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
						// A method must be public, instance and parameterless. The PaidOnly names
						// are refused even though they exist.
						if (method == null || PaidOnly.Contains(w[1]))
							throw new ArgumentException("no button " + w[1]);
						try
						{
							method.Invoke(target, null);
						}
						catch (TargetInvocationException e)
						{
							// An exception from the button is logged, not returned, and the
							// command still ends its frame and reports changes.
							Engine.LogException(e.InnerException);
						}
						Engine.EndFrame();
						break;
					case "type":
						((UILabel)Resolve(w[1])).text = string.Join(" ", w.Skip(2));
						break;
					case "contact":
						if (!new[] { "trigger", "collision" }.Contains(w[1]) || !new[] { "enter", "exit" }.Contains(w[2]))
							throw new ArgumentException("contact trigger|collision enter|exit A B");
						// The first object's name is one word. The second may hold spaces, as in
						// "contact trigger enter Player Paua (1)".
						if (!Engine.Contact(Named(w[3]), Named(string.Join(" ", w.Skip(4))), w[1] == "trigger", w[2] == "enter"))
							said.Append("  no contact: an object is inactive or has no enabled collider\n");
						Engine.EndFrame();
						break;
					case "show":
						string path = string.Join(" ", w.Skip(1));
						said.Append("  " + path + " = " + Text(Resolve(path)) + "\n");
						break;
					case "seed":
						UnityEngine.Random.InitState(int.Parse(w[1]));
						break;
					default:
						// Returns before the snapshot, so shown keeps its old value.
						return "  unknown command: " + line.Trim() + "\n";
				}
			}
			catch (Exception e)
			{
				// Changes made before the exception are not reported now. They show up in the next
				// command's comparison.
				return "  cannot do \"" + line.Trim() + "\": " + e.Message + "\n";
			}
			Dictionary<object, string> now = See();
			// After a reload, the change list is replaced by a single line.
			if (loads != before)
				said.Append("  scene \"2\" loaded again\n");
			else
				said.Append(Changes(shown, now));
			shown = now;
			return said.ToString();
		}

		/// <summary>One frame with this frame's touches, mouse and keys, as Unity reads them.</summary>
		void Frame()
		{
			Input.touches = fingers.ToArray();
			bool down = fingers.Count > 0;
			// The mouse follows the first finger. With no finger down the mouse position keeps its
			// last value.
			Input.mouseDown[0] = down && fingers[0].phase == TouchPhase.Began;
			Input.mouseUp[0] = down && fingers[0].phase == TouchPhase.Ended;
			Input.mouseHeld[0] = down && fingers[0].phase != TouchPhase.Ended;
			if (down)
				Input.mousePosition = fingers[0].position;
			Engine.Frame();
			Input.keysDown.Clear();
			fingers.RemoveAll(f => f.phase == TouchPhase.Ended);
			for (int i = 0; i < fingers.Count; i++)
				fingers[i] = new Touch { position = fingers[i].position, phase = TouchPhase.Stationary };
		}

		static Vector2 Point(string[] w, int at)
		{
			if (w.Length <= at)
				return GameObject.Find("Player").transform.position + new Vector3(5, 0);
			return new Vector2(float.Parse(w[at], CultureInfo.InvariantCulture), float.Parse(w[at + 1], CultureInfo.InvariantCulture));
		}

		/// <summary>What is on show: each object's active state, each label's text, each sprite's.</summary>
		static Dictionary<object, string> See()
		{
			// The keys are the objects and components themselves, so two objects with the same
			// name are still told apart.
			Dictionary<object, string> seen = new Dictionary<object, string>();
			foreach (GameObject go in Engine.SceneObjects())
			{
				if (go.transform.parent != null && go.transform.parent.name == "Waypoints")
					continue;
				seen[go] = go.activeSelf ? "shown" : "hidden";
				UILabel label = go.GetComponent<UILabel>();
				if (label != null)
					seen[label] = label.text;
				UISprite sprite = go.GetComponent<UISprite>();
				if (sprite != null)
					seen[sprite] = sprite.enabled ? "shown" : "hidden";
			}
			return seen;
		}

		static string Changes(Dictionary<object, string> before, Dictionary<object, string> now)
		{
			StringBuilder said = new StringBuilder();
			foreach (string state in new[] { "hidden", "shown" })
			{
				// Labels are left out here. An entry that existed before is listed when its value
				// changed. A new entry is listed only when it is a shown root GameObject, active
				// in the hierarchy, so its new children and sprites are not listed.
				List<string> names = now.Where(n => n.Value == state && !(n.Key is UILabel)
					&& (before.TryGetValue(n.Key, out string was) ? was != state : state == "shown" && n.Key is GameObject go && go.activeInHierarchy && go.transform.parent == null))
					.Select(n => ((UnityEngine.Object)n.Key).name).ToList();
				if (names.Count > 0)
					said.Append("  " + state + ": " + string.Join(", ", names) + "\n");
			}
			// GameObjects in the old snapshot that are no longer in the scene.
			List<string> gone = before.Keys.OfType<GameObject>().Where(g => !now.ContainsKey(g)).Select(g => g.name).ToList();
			if (gone.Count > 0)
				said.Append("  gone: " + string.Join(", ", gone) + "\n");
			foreach (KeyValuePair<object, string> n in now.Where(n => n.Key is UILabel))
			{
				// A label is listed when it is new or its text changed.
				if (!before.TryGetValue(n.Key, out string was) || was != n.Value)
					said.Append("  " + ((UILabel)n.Key).name + ": \"" + n.Value + "\"\n");
			}
			return said.ToString();
		}

		/// <summary>The scene's component of the named type, or null.</summary>
		static Component Held(string typeName)
		{
			// The first match in the order SceneObjects gives, or null when there is none.
			return Engine.SceneObjects().SelectMany(g => g.GetComponents(typeName)).FirstOrDefault();
		}

		/// <summary>The scene's component of the named type.</summary>
		static Component Component(string typeName)
		{
			Component found = Held(typeName);
			if (found == null)
				throw new ArgumentException("no " + typeName + " in the scene");
			return found;
		}

		/// <summary>The active object of that name; of several, the one nearest the diver.</summary>
		static GameObject Named(string name)
		{
			Vector3 diver = GameObject.Find("Player").transform.position;
			// Inactive objects are ignored. Of several with the name, the one nearest the diver
			// wins.
			GameObject found = Engine.SceneObjects().Where(g => g.name == name && g.activeInHierarchy)
				.OrderBy(g => Vector3.Distance(g.transform.position, diver)).FirstOrDefault();
			if (found == null)
				throw new ArgumentException("no active object named " + name);
			return found;
		}

		/// <summary>
		/// A value by its path: a component type or an object's name, then fields, properties,
		/// components and [index], e.g. CoinTotal.coinDisplay[0].text or Player.transform.position.
		/// </summary>
		static object Resolve(string path)
		{
			string[] parts = path.Split('.');
			// The first part is tried as a component type name, then as an active object's name.
			object at = (object)Held(parts[0]) ?? Named(parts[0]);
			foreach (string part in parts.Skip(1))
			{
				string member = part.Split('[')[0];
				// On a GameObject, a part is first tried as a component type name on it or its
				// children. Otherwise it is a field of any visibility, then a public property.
				// "transform" is lowercase, so it reaches the property, while "Transform" would
				// match the component.
				Component component = (at as GameObject)?.GetComponentsInChildren<Component>(true).FirstOrDefault(c => c.GetType().Name == member);
				if (component != null)
					at = component;
				else
				{
					Type t = at.GetType();
					FieldInfo f = t.GetField(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					PropertyInfo p = f == null ? t.GetProperty(member, BindingFlags.Instance | BindingFlags.Public) : null;
					if (f == null && p == null)
						throw new ArgumentException("no " + member + " on " + t.Name);
					at = f != null ? f.GetValue(at) : p.GetValue(at);
				}
				if (part.Contains('['))
					at = ((IList)at)[int.Parse(part.Split('[', ']')[1])];
			}
			return at;
		}

		static string Text(object value)
		{
			if (value is UnityEngine.Object o)
				return o ? o.name + " (" + o.GetType().Name + ")" : "null";
			if (value is IEnumerable items && !(value is string))
				return "[" + string.Join(", ", items.Cast<object>().Select(Text)) + "]";
			if (value is float f)
				return f.ToString("0.###", CultureInfo.InvariantCulture);
			return value == null ? "null" : value is string ? "\"" + value + "\"" : value.ToString();
		}
	}
}
