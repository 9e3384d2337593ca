using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The host's part for the tests: a clean engine and game state for each test, and the named
/// objects of a scene (placeholder textures with a non-zero inset, each in its own spot on the
/// 480x320 screen, and texts with a font size).
/// </summary>
public abstract class Host
{
	static readonly Dictionary<FieldInfo, object> firstValues = new Dictionary<FieldInfo, object>();
	static int slot;

	protected Host()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "game-tests-playerprefs.txt"));
		File.Delete(Environment.GetEnvironmentVariable("PLAYERPREFS_FILE"));
		Engine.Reset();
		Debug.output = null;
		slot = 0;
		foreach (Assembly a in new[] { typeof(start_game).Assembly, typeof(GoogleIAB).Assembly })
			foreach (Type t in a.GetTypes())
				if (t.Namespace != "UnityEngine" && !t.IsGenericTypeDefinition)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						Restore(f);
	}

	// Every static of the game and the plug-ins goes back to its value at the first test.
	static void Restore(FieldInfo f)
	{
		if (f.IsLiteral)
			return;
		object now = f.GetValue(null);
		if (f.IsInitOnly)
		{
			if (now is Array)
			{
				if (!firstValues.ContainsKey(f))
					firstValues[f] = ((Array) now).Clone();
				Array.Copy((Array) firstValues[f], (Array) now, ((Array) now).Length);
				return;
			}
			if (now is IList) ((IList) now).Clear();
			if (now is IDictionary) ((IDictionary) now).Clear();
			return;
		}
		if (!firstValues.ContainsKey(f))
			firstValues[f] = now is Array ? ((Array) now).Clone() : now;
		object first = firstValues[f];
		f.SetValue(null, first is Array ? ((Array) first).Clone() : first);
	}

	protected static T Add<T>(GameObject o) where T : Component { return o.AddComponent<T>(); }

	protected static GameObject Object(string name, params Type[] scripts)
	{
		GameObject o = new GameObject(name);
		foreach (Type s in scripts)
			o.AddComponent(s);
		return o;
	}

	protected static GameObject Texture(string name, params Type[] scripts)
	{
		return Element<GUITexture>(name, scripts, (t, x, y) => { t.texture = new Texture2D(); t.pixelInset = new Rect(x, y, 24, 24); });
	}

	protected static GameObject Text(string name, params Type[] scripts)
	{
		return Element<GUIText>(name, scripts, (t, x, y) => { t.fontSize = 12; t.pixelOffset = new Vector2(x, y); });
	}

	// A GUI element placed in the next free spot, then the scripts on it.
	static GameObject Element<T>(string name, Type[] scripts, Action<T, float, float> place) where T : Component
	{
		GameObject o = Object(name);
		place(o.AddComponent<T>(), 4 + slot % 18 * 26, 4 + slot / 18 % 12 * 26);
		slot++;
		foreach (Type s in scripts)
			o.AddComponent(s);
		return o;
	}

	protected static GameObject Sound(string name) { GameObject o = Object(name); o.AddComponent<AudioSource>(); return o; }

	protected static GameObject Find(string name) { return GameObject.Find(name); }

	protected static float Alpha(string name) { return Find(name).guiTexture.color.a; }

	// A tap: the touch begins in one frame and ends in the next; then the frames until seconds pass.
	protected static void Tap(string name, float seconds = 0.04f)
	{
		Engine.Tap(GameObject.Find(name));
		Engine.Run(seconds);
	}
}
