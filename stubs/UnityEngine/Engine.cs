// Stand-in for the Unity player loop, and the host's calls (the example and the tests play the
// host's part): scene makers, frames of 0.02 s of game time, touches, keys and pauses. It sends the
// scripts' messages by name, runs coroutines and Invoke in game time, destroys at the end of the
// frame and loads scenes as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Drives the scripts one frame at a time on the host's call, each frame adding Step times
	/// Time.timeScale to game time. Components added while a scene maker runs wait in a queue and
	/// all wake after it returns. Start comes at the top of the next frame, while destroys and a
	/// pending scene load wait until after OnGUI. Objects not kept by DontDestroyOnLoad are
	/// destroyed before the new scene is made.
	/// </summary>
	public static class Engine
	{
		class Routine
		{
			public MonoBehaviour owner;
			public Stack<IEnumerator> stack = new Stack<IEnumerator>();
			public Coroutine handle = new Coroutine();
			public double wakeAt;
			public int startedIn;
			public Coroutine waitFor;
		}

		class HostTouch
		{
			public int id;
			public Vector2 position;
			public bool tap, began, released, finished;
			public GameObject pressed;
		}

		public const float Step = 0.02f;
		// Host: the maker of each scene's objects, by scene number.
		public static readonly Dictionary<int, Action> Scenes = new Dictionary<int, Action>();
		// Host: the scenes loaded, in order, and the exceptions the scripts threw.
		public static readonly List<int> LoadedScenes = new List<int>();
		public static readonly List<Exception> Errors = new List<Exception>();
		public static bool HasQuit;
		internal static readonly List<GameObject> Objects = new List<GameObject>();

		static readonly List<Behaviour> asleep = new List<Behaviour>();
		static readonly HashSet<Behaviour> awake = new HashSet<Behaviour>();
		static readonly HashSet<Behaviour> started = new HashSet<Behaviour>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<(MonoBehaviour, string, double)> invokes = new List<(MonoBehaviour, string, double)>();
		static readonly List<Object> doomed = new List<Object>();
		static readonly List<HostTouch> hostTouches = new List<HostTouch>();
		static readonly HashSet<KeyCode> hostKeys = new HashSet<KeyCode>();
		static readonly Dictionary<(Type, string), MethodInfo[]> methods = new Dictionary<(Type, string), MethodInfo[]>();
		static bool making;
		static int nextFinger;

		// Host: a clean engine, with the scene makers and saved prefs forgotten.
		public static void Reset()
		{
			Objects.Clear(); asleep.Clear(); awake.Clear(); started.Clear(); routines.Clear(); invokes.Clear();
			doomed.Clear(); hostTouches.Clear(); hostKeys.Clear(); Scenes.Clear(); LoadedScenes.Clear(); Errors.Clear();
			Input.frameTouches = new Touch[0]; Input.keysDown.Clear(); Input.axes.Clear(); Input.buttons.Clear();
			Input.acceleration = Vector3.zero;
			Time.now = 0; Time.frameCount = 0; Time.timeScale = 1f; Screen.width = 480; Screen.height = 320;
			Application.loadedLevel = 0; Application.pendingLevel = -1; Application.openedURLs.Clear();
			AudioListener.pause = false; AudioListener.volume = 1f; Handheld.activityIndicator = false;
			iPhoneKeyboard.last = null; Physics.Reset(); PlayerPrefs.Reload(); HasQuit = false; making = false;
		}

		// Host: load the first scene; it gets no OnLevelWasLoaded.
		public static void Start(int level)
		{
			Make(level);
		}

		// Host: run frames for this much real time (frames of 0.02 s).
		public static void Run(float seconds)
		{
			int frames = (int) Math.Ceiling(seconds / Step - 1e-4);
			for (int i = 0; i < frames && !HasQuit; i++)
				Frame();
		}

		// Host: touches and keys, seen by the scripts from the next frame on.
		public static int Tap(Vector2 point) { return AddTouch(point, true); }
		public static int Hold(Vector2 point) { return AddTouch(point, false); }
		public static int Tap(GameObject target) { return Tap(Centre(target)); }
		public static int Hold(GameObject target) { return Hold(Centre(target)); }
		public static void Release(int finger) { hostTouches.Find(t => t.id == finger).released = true; }
		public static void Press(KeyCode key) { hostKeys.Add(key); }
		public static void SetAxis(string axis, float value) { Input.axes[axis] = value; }
		public static void SetButton(string button, bool down) { if (down) Input.buttons.Add(button); else Input.buttons.Remove(button); }
		public static void Pause(bool paused) { SendAll("OnApplicationPause", paused); }

		// Host: the script of type T on the live object of that name.
		public static T Script<T>(string objectName) where T : Component
		{
			GameObject o = GameObject.Find(objectName);
			return o == null ? null : o.GetComponent<T>();
		}

		static Vector2 Centre(GameObject target)
		{
			GUIElement e = target.GetComponent<GUIElement>();
			if (e == null)
				throw new ArgumentException(target.name + " has no GUI element to touch");
			Rect r = e.ScreenRect();
			return new Vector2(r.x + r.width / 2, r.y + r.height / 2);
		}

		static int AddTouch(Vector2 point, bool tap)
		{
			hostTouches.Add(new HostTouch { id = nextFinger, position = point, tap = tap });
			return nextFinger++;
		}

		internal static void Quit()
		{
			SendAll("OnApplicationQuit");
			PlayerPrefs.Save();
			HasQuit = true;
		}

		internal static void Register(GameObject o) { Objects.Add(o); }

		internal static void Added(Component c)
		{
			Behaviour b = c as Behaviour;
			if (b == null)
				return;
			asleep.Add(b);
			if (!making)
				WakeAll();
		}

		internal static bool IsAwake(Behaviour b) { return awake.Contains(b); }

		static void WakeAll()
		{
			while (asleep.Count > 0)
			{
				Behaviour b = asleep[0];
				asleep.RemoveAt(0);
				if (b.destroyed)
					continue;
				awake.Add(b);
				Send(b, "Awake");
				Send(b, "Main");
				if (b.enabled)
					Send(b, "OnEnable");
			}
		}

		static void Make(int level)
		{
			Application.loadedLevel = level;
			LoadedScenes.Add(level);
			Action maker;
			making = true;
			try
			{
				if (Scenes.TryGetValue(level, out maker))
					maker();
			}
			finally
			{
				making = false;
			}
			WakeAll();
		}

		internal static void Keep(Object obj)
		{
			GameObject o = obj is Component ? ((Component) obj).gameObject : obj as GameObject;
			if (o != null)
				o.kept = true;
		}

		internal static void Destroy(Object obj)
		{
			if (obj != null && !doomed.Contains(obj))
				doomed.Add(obj);
		}

		static void DestroyNow(Object obj)
		{
			GameObject o = obj as GameObject;
			if ((object) o == null)
			{
				Component c = (Component) obj;
				Gone(c);
				c.gameObject.components.Remove(c);
				return;
			}
			if (o.destroyed)
				return;
			foreach (Transform child in o.transform.children.ToArray())
				DestroyNow(child.gameObject);
			foreach (Component c in o.components)
				Gone(c);
			o.destroyed = true;
			Objects.Remove(o);
		}

		/// <summary>
		/// Only OnDisable is sent when a behaviour goes; Unity also calls OnDestroy on it, which
		/// this stub never sends.
		/// </summary>
		static void Gone(Component c)
		{
			Behaviour b = c as Behaviour;
			if (b != null && b.enabled && awake.Contains(b) && !c.destroyed)
				Send(b, "OnDisable");
			c.destroyed = true;
			awake.Remove(b);
			started.Remove(b);
			routines.RemoveAll(r => r.owner == c);
			invokes.RemoveAll(i => i.Item1 == c);
		}

		internal static List<Collider> Colliders()
		{
			List<Collider> all = new List<Collider>();
			foreach (GameObject o in Objects)
				if (o.active)
					foreach (Component c in o.components)
						if (c is Collider && ((Collider) c).enabled && !c.destroyed)
							all.Add((Collider) c);
			return all;
		}

		static List<MonoBehaviour> Live(bool enabledOnly)
		{
			List<MonoBehaviour> all = new List<MonoBehaviour>();
			foreach (GameObject o in Objects.ToArray())
				if (o.active)
					foreach (Component c in o.components.ToArray())
						if (c is MonoBehaviour && awake.Contains((MonoBehaviour) c) && (!enabledOnly || ((MonoBehaviour) c).enabled))
							all.Add((MonoBehaviour) c);
			return all;
		}

		static void SendAll(string message, params object[] args)
		{
			foreach (MonoBehaviour b in Live(false))
				if (!b.destroyed)
					Send(b, message, args);
		}

		static void SendEnabled(string message)
		{
			foreach (MonoBehaviour b in Live(true))
				if (!b.destroyed && b.enabled)
					Send(b, message);
		}

		internal static void SendToObject(GameObject o, string message, object arg)
		{
			foreach (Component c in o.components.ToArray())
				if (c is MonoBehaviour && awake.Contains((MonoBehaviour) c) && !c.destroyed)
					Send((MonoBehaviour) c, message, arg);
		}

		// Calls the behaviour's method of that name, public or not, with the arguments it takes; an
		// IEnumerator it returns runs as a coroutine. An exception is logged and the game goes on.
		internal static void Send(Behaviour b, string message, params object[] args)
		{
			MonoBehaviour mb = b as MonoBehaviour;
			if (mb == null)
				return;
			MethodInfo[] found;
			Type type = b.GetType();
			if (!methods.TryGetValue((type, message), out found))
			{
				found = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.Where(m => m.Name == message && m.DeclaringType != typeof(MonoBehaviour) && m.GetParameters().Length <= 1)
					.OrderByDescending(m => m.GetParameters().Length).ToArray();
				methods[(type, message)] = found;
			}
			foreach (MethodInfo m in found)
			{
				ParameterInfo[] p = m.GetParameters();
				if (p.Length == 1 && (args.Length == 0 || !p[0].ParameterType.IsInstanceOfType(args[0])))
					continue;
				try
				{
					object result = m.Invoke(b, p.Length == 1 ? new[] { args[0] } : null);
					if (result is IEnumerator)
						StartCoroutine(mb, (IEnumerator) result);
				}
				catch (TargetInvocationException e)
				{
					Errors.Add(e.InnerException);
					Console.Error.WriteLine(type.Name + "." + message + ": " + e.InnerException);
				}
				return;
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine r = new Routine { owner = owner, startedIn = Time.frameCount };
			r.stack.Push(body);
			Advance(r);
			if (!r.handle.done)
				routines.Add(r);
			return r.handle;
		}

		// Runs the coroutine to its next yield.
		static void Advance(Routine r)
		{
			r.waitFor = null;
			while (r.stack.Count > 0)
			{
				IEnumerator top = r.stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					Errors.Add(e);
					Console.Error.WriteLine(r.owner.GetType().Name + " coroutine: " + e);
					more = false;
					r.stack.Clear();
					break;
				}
				if (!more)
				{
					r.stack.Pop();
					continue;
				}
				object y = top.Current;
				if (y is WaitForSeconds)
					r.wakeAt = Time.now + ((WaitForSeconds) y).seconds - 1e-6;
				else if (y is Coroutine)
					r.waitFor = (Coroutine) y;
				else if (y is IEnumerator)
				{
					r.stack.Push((IEnumerator) y);
					continue;
				}
				return;
			}
			r.handle.done = true;
		}

		internal static void Invoke(MonoBehaviour owner, string name, float delay)
		{
			invokes.Add((owner, name, Time.now + delay - 1e-6));
		}

		// One frame: Start, FixedUpdate and physics, touches and their mouse messages, Update,
		// coroutines and Invoke, LateUpdate, OnGUI, then destroys and a pending scene load.
		public static void Frame()
		{
			if (HasQuit)
				return;
			Time.now += Step * Time.timeScale;
			Time.frameCount++;
			BeginInput();
			foreach (MonoBehaviour b in Live(true))
				if (!started.Contains(b) && !b.destroyed)
				{
					started.Add(b);
					Send(b, "Start");
				}
			// Here FixedUpdate and the physics step run once per frame whenever timeScale is above
			// 0; Unity runs FixedUpdate zero or more times a frame on its own fixed timestep.
			if (Time.timeScale > 0)
			{
				SendEnabled("FixedUpdate");
				Physics.Step();
			}
			MouseMessages();
			SendEnabled("Update");
			// Coroutines go on whether or not the owner's GameObject is active; Unity stops a
			// behaviour's coroutines when its GameObject is deactivated.
			foreach (Routine r in routines.ToArray())
				if (routines.Contains(r) && r.startedIn != Time.frameCount && (r.waitFor == null ? Time.now >= r.wakeAt : r.waitFor.done))
				{
					Advance(r);
					if (r.handle.done)
						routines.Remove(r);
				}
			foreach (var i in invokes.ToArray())
				if (Time.now >= i.Item3 && invokes.Remove(i))
					Send(i.Item1, i.Item2);
			SendEnabled("LateUpdate");
			SendEnabled("OnGUI");
			EndFrame();
		}

		static void BeginInput()
		{
			hostTouches.RemoveAll(t => t.finished);
			List<Touch> now = new List<Touch>();
			foreach (HostTouch t in hostTouches)
			{
				TouchPhase phase = !t.began ? TouchPhase.Began : t.tap || t.released ? TouchPhase.Ended : TouchPhase.Stationary;
				now.Add(new Touch { fingerId = t.id, position = t.position, phase = phase });
			}
			Input.frameTouches = now.ToArray();
			Input.keysDown.Clear();
			Input.keysDown.UnionWith(hostKeys);
			hostKeys.Clear();
		}

		// Unity's mouse emulation: a touch that begins on a GUI element presses the topmost one hit,
		// and its end releases the same object.
		static void MouseMessages()
		{
			// Only GUI elements are hit, and only the enter, down, up and exit messages are sent;
			// Unity also hits colliders and sends OnMouseOver, OnMouseDrag and OnMouseUpAsButton.
			foreach (HostTouch t in hostTouches.ToArray())
			{
				if (!t.began)
				{
					t.began = true;
					GUIElement hit = null;
					foreach (GameObject o in Objects)
						foreach (Component c in o.components)
						{
							GUIElement e = c as GUIElement;
							if (e != null && o.active && e.enabled && e.HitTest(t.position) && (hit == null || o.transform.position.z > hit.transform.position.z))
								hit = e;
						}
					t.pressed = hit == null ? null : hit.gameObject;
					if (hit != null)
					{
						SendToObject(t.pressed, "OnMouseEnter", null);
						SendToObject(t.pressed, "OnMouseDown", null);
					}
				}
				else if (t.tap || t.released)
				{
					t.finished = true;
					if (t.pressed != null)
					{
						SendToObject(t.pressed, "OnMouseUp", null);
						SendToObject(t.pressed, "OnMouseExit", null);
					}
				}
			}
		}

		static void EndFrame()
		{
			while (doomed.Count > 0)
			{
				Object o = doomed[0];
				doomed.RemoveAt(0);
				DestroyNow(o);
			}
			if (Application.pendingLevel < 0)
				return;
			int level = Application.pendingLevel;
			Application.pendingLevel = -1;
			foreach (GameObject o in Objects.ToArray())
				if (!o.destroyed && !KeptRoot(o))
					DestroyNow(o);
			Make(level);
			SendAll("OnLevelWasLoaded", level);
		}

		static bool KeptRoot(GameObject o)
		{
			Transform t = o.transform;
			while (t.parent != null)
				t = t.parent;
			return t.gameObject.kept;
		}
	}
}
