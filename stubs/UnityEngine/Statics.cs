// A plain stand-in for the Unity engine, not the engine itself: the values, input, GUI and services that
// the scripts in src/ call. Nothing is loaded, opened or shown: what a script asks for is kept for the
// engine's part to read, and the requests print one line each.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public struct Vector2 {
		public float x, y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input {
		// Set by the engine's part for one frame: the key pressed, the mouse click in GUI coordinates
		// (from the top left) and the touches.
		public static string key;
		public static Vector2? click;
		public static Touch[] touches = new Touch[0];

		public static int touchCount {
			get { return touches.Length; }
		}

		public static Touch GetTouch(int index) {
			return touches[index];
		}

		public static bool GetKeyDown(string name) {
			return key == name;
		}
	}

	public static class Screen {
		public static int width = 1280;
		public static int height = 720;
		public static bool showCursor = true;
	}

	public static class Time {
		public static float timeScale = 1;
		public static float deltaTime;
		public static float time;
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public static class Application {
		// What the scripts asked for, kept for the engine's part.
		public static string loadedLevelName;
		public static int loadedLevel = -1;
		public static string openedURL;
		public static bool hasQuit;

		public static void LoadLevel(string name) {
			loadedLevelName = name;
			Console.WriteLine("LoadLevel " + name);
		}

		public static void LoadLevel(int index) {
			loadedLevel = index;
			Console.WriteLine("LoadLevel " + index);
		}

		public static void OpenURL(string url) {
			openedURL = url;
			Console.WriteLine("OpenURL " + url);
		}

		public static void Quit() {
			hasQuit = true;
			Console.WriteLine("Quit");
		}
	}

	public static class PlayerPrefs {
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt(string key, int value) {
			ints[key] = value;
			Console.WriteLine("PlayerPrefs " + key + " = " + value);
		}

		public static int GetInt(string key, int defaultValue = 0) {
			return ints.TryGetValue(key, out var value) ? value : defaultValue;
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public class GUIStyle {
		public Font font;
	}

	public class GUISkin {
		public GUIStyle box = new GUIStyle();
		public GUIStyle button = new GUIStyle();
	}

	public static class GUI {
		public static GUISkin skin = new GUISkin();
		// What this frame drew, in screen coordinates, for the engine's part to show.
		public static readonly List<(string control, string text, Rect rect)> drawn = new List<(string, string, Rect)>();
		static readonly Stack<Vector2> groups = new Stack<Vector2>();
		static Vector2 origin;

		public static void BeginGroup(Rect position) {
			groups.Push(origin);
			origin = new Vector2(origin.x + position.x, origin.y + position.y);
		}

		public static void EndGroup() {
			origin = groups.Pop();
		}

		public static bool Button(Rect position, string text) {
			var onScreen = Draw("Button", position, text);
			return Input.click.HasValue && onScreen.Contains(Input.click.Value);
		}

		public static void Label(Rect position, string text) {
			Draw("Label", position, text);
		}

		static Rect Draw(string control, Rect position, string text) {
			var onScreen = new Rect(origin.x + position.x, origin.y + position.y, position.width, position.height);
			drawn.Add((control, text, onScreen));
			return onScreen;
		}

		internal static void Reset() {
			skin = new GUISkin();
			drawn.Clear();
			groups.Clear();
			origin = new Vector2();
		}
	}
}
