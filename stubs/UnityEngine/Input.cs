// Stand-in for Unity's engine (Time, Input, Camera, Screen, Application, Handheld, Debug): not
// Unity's code. The host sets each frame's touches, mouse and keys; screen point = world point.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>The fixed frame time the host runs at.</summary>
		public static float deltaTime = 1f / 30f;
		public static float time;
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended
	}

	public struct Touch
	{
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		/// <summary>This frame's touches, mouse and keys, as the host sets them.</summary>
		public static Touch[] touches = new Touch[0];
		public static Vector3 mousePosition;
		public static readonly bool[] mouseHeld = new bool[3];
		public static readonly bool[] mouseDown = new bool[3];
		public static readonly bool[] mouseUp = new bool[3];
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static bool GetMouseButton(int button) { return mouseHeld[button]; }
		public static bool GetMouseButtonDown(int button) { return mouseDown[button]; }
		public static bool GetMouseButtonUp(int button) { return mouseUp[button]; }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
	}

	public class Camera : Behaviour
	{
		/// <summary>The first active camera tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
				{
					Camera c = go.GetComponent<Camera>();
					if (c != null)
						return c;
				}
				return null;
			}
		}

		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
		public Vector3 WorldToScreenPoint(Vector3 position) { return position; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int sleepTimeout;
		public static int width = 1920;
		public static int height = 1080;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Application
	{
		public static bool runInBackground;

		/// <summary>No browser here: the address is printed.</summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("[open url] " + url);
		}
	}

	public static class Handheld
	{
		public static void Vibrate()
		{
			Console.WriteLine("[vibrate]");
		}
	}

	public static class Debug
	{
		/// <summary>Writes to standard error, so the player's view on standard output stays readable.</summary>
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}
}
