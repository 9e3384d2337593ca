// Stand-in for UnityEngine's static services: Time, Screen, Application, Input and touches,
// PlayerPrefs kept in a text file, Debug, Handheld, AudioListener, the on-screen keyboard, Gizmos
// and the attributes the scripts carry.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		internal static double now;
		public static int frameCount;
		public static float time { get { return (float) now; } }
		public static float deltaTime { get { return Engine.Step * timeScale; } }
		public static float timeScale = 1f;
	}

	public static class Screen
	{
		public static int width = 480;
		public static int height = 320;
		public static int sleepTimeout;
		/// <summary>
		/// The fullscreen argument is ignored here, while Unity applies it.
		/// </summary>
		public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public enum RuntimePlatform { OSXEditor, WindowsEditor, IPhonePlayer, Android }

	public static class Application
	{
		internal static int pendingLevel = -1;
		public static int loadedLevel;
		/// <summary>
		/// Always Android, whatever the host runs on, whereas Unity reports the real platform.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		// Host: the addresses opened, in order.
		public static readonly List<string> openedURLs = new List<string>();

		public static void LoadLevel(int index) { pendingLevel = index; }
		public static void Quit() { Engine.Quit(); }

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
			openedURLs.Add(url);
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public enum KeyCode
	{
		None, Escape, Space, Return,
		JoystickButton0, JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4, JoystickButton5,
		JoystickButton6, JoystickButton7, JoystickButton8, JoystickButton9, JoystickButton10, JoystickButton11,
		JoystickButton12, JoystickButton13, JoystickButton14, JoystickButton15
	}

	public static class Input
	{
		internal static Touch[] frameTouches = new Touch[0];
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static readonly HashSet<string> buttons = new HashSet<string>();
		public static Vector3 acceleration;

		public static Touch[] touches { get { return (Touch[]) frameTouches.Clone(); } }
		public static int touchCount { get { return frameTouches.Length; } }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
		public static float GetAxis(string axisName) { float v; return axes.TryGetValue(axisName, out v) ? v : 0f; }
		public static bool GetButton(string buttonName) { return buttons.Contains(buttonName); }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;

		static string FilePath
		{
			get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt"; }
		}

		// Read at first use: one "key<TAB>type<TAB>value" line each.
		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null)
					return values;
				values = new Dictionary<string, object>();
				if (File.Exists(FilePath))
					foreach (string line in File.ReadAllLines(FilePath))
					{
						string[] f = line.Split('\t');
						if (f.Length == 3)
							values[Unescape(f[0])] = f[1] == "int" ? int.Parse(f[2]) : f[1] == "float" ? float.Parse(f[2], System.Globalization.CultureInfo.InvariantCulture) : (object) Unescape(f[2]);
					}
				return values;
			}
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }
		static string Unescape(string s) { return s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\"); }

		// Host: forget what was read, so the next use reads the file again.
		public static void Reload() { values = null; }

		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> p in Values)
			{
				string type = p.Value is int ? "int" : p.Value is float ? "float" : "string";
				string value = p.Value is float ? ((float) p.Value).ToString("R", System.Globalization.CultureInfo.InvariantCulture) : Escape(p.Value.ToString());
				lines.Add(Escape(p.Key) + "\t" + type + "\t" + value);
			}
			File.WriteAllLines(FilePath, lines);
		}

		public static void SetInt(string key, int value) { Values[key] = value; }
		public static void SetFloat(string key, float value) { Values[key] = value; }
		public static void SetString(string key, string value) { Values[key] = value ?? ""; }
		public static int GetInt(string key) { object v; return Values.TryGetValue(key, out v) && v is int ? (int) v : 0; }
		public static float GetFloat(string key) { object v; return Values.TryGetValue(key, out v) && v is float ? (float) v : 0f; }
		public static string GetString(string key) { object v; return Values.TryGetValue(key, out v) && v is string ? (string) v : ""; }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteAll() { Values.Clear(); }
	}

	public static class Debug
	{
		// Host: where Debug.Log writes; null writes nothing.
		public static TextWriter output = Console.Out;
		public static void Log(object message) { if (output != null) output.WriteLine(message); }
	}

	public static class Handheld
	{
		public static bool activityIndicator;
		public static void StartActivityIndicator() { activityIndicator = true; }
		public static void StopActivityIndicator() { activityIndicator = false; }
	}

	public static class AudioListener
	{
		public static bool pause;
		public static float volume = 1f;
	}

	public enum iPhoneKeyboardType { Default }

	public class iPhoneKeyboard
	{
		// Host: the keyboard opened last, to type into and finish.
		public static iPhoneKeyboard last;
		public string text;
		public bool done;
		public bool active = true;

		/// <summary>
		/// The keyboard type is ignored and nothing appears on screen, unlike Unity, which shows
		/// the system keyboard.
		/// </summary>
		public static iPhoneKeyboard Open(string text, iPhoneKeyboardType type)
		{
			last = new iPhoneKeyboard { text = text };
			return last;
		}

		// Host: the player presses done.
		public void Finish() { done = true; active = false; }
	}

	public static class Gizmos
	{
		/// <summary>
		/// Draws nothing, where Unity shows the icon in the scene view.
		/// </summary>
		public static void DrawIcon(Vector3 center, string name) { }
	}

	public class ExecuteInEditMode : Attribute { }

	/// <summary>
	/// The type is dropped, so adding a script here does not also add the component it requires, as
	/// Unity does.
	/// </summary>
	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type) { }
	}
}
