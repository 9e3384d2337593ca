/*
 * Registers builders for scenes 0, 1 and 3 in Engine.Scenes, each a delegate that creates named
 * objects through Make. It then steps the engine with Run, Tap and the keyboard object and prints
 * the state the scripts leave, so each printed line checks one step of the flow.
 */
using System;
using UnityEngine;

/// <summary>
/// The start: plays the host's part. It makes the objects of scenes 0 (title), 1 (name entry) and 3
/// (tutorial) under the names the scripts look up, loads scene 0, waits out the logo, taps start,
/// types a name, finishes it and quits. A second run shows the name the first one saved.
/// </summary>
static class Program
{
	/// <summary>
	/// Horizontal slot of the next textured object: each one sits 30 pixels right of the last, so
	/// the first gets x 10 and the second 40, and taps land on separate rectangles.
	/// </summary>
	static int slot;

	static GameObject Make(string name, bool texture, params Type[] scripts)
	{
		GameObject o = new GameObject(name);
		// The texture is added before the scripts, so it already exists when they are attached.
		if (texture)
			o.AddComponent<GUITexture>().pixelInset = new Rect(10 + slot++ * 30, 10, 24, 24);
		foreach (Type s in scripts)
			o.AddComponent(s);
		return o;
	}

	static void Main()
	{
		Debug.output = null;
		Engine.Scenes[0] = () =>
		{
			Make("start_game", true, typeof(start_game));
			Make("Logo", true, typeof(Logo));
			// These two get a texture but no script.
			foreach (string name in new[] { "start", "copyright" })
				Make(name, true);
			Make("more_games", true, typeof(more_games));
			foreach (string name in new[] { "title", "flag", "flag2" })
				Make(name, false);
			Make("360", false, typeof(Animation));
			Make("start_up_sound", false, typeof(AudioSource));
			Make("menu_sound", false, typeof(AudioSource));
			Make("saves", false, typeof(game_saves));
			Make("saves1", false, typeof(game_saves1));
		};
		Engine.Scenes[1] = () =>
		{
			Make("keyboard", false, typeof(keyboard_iphone));
			// Make returns the object, so the text component added as a script can be set at once.
			Make("name", false, typeof(GUIText)).guiText.fontSize = 24;
			Make("skip", true, typeof(skip_to_tutorial));
		};
		Engine.Scenes[3] = () =>
		{
			Texture2D[] frames = { new Texture2D(), new Texture2D(), new Texture2D(), new Texture2D() };
			Make("tuto", true, typeof(animate_tuto)).GetComponent<animate_tuto>().frames = frames;
			Make("fleche_tuto", true, typeof(tuto_moins));
			Make("fleche_tuto2", true, typeof(tuto_plus));
			Make("pages", false, typeof(GUIText));
			Make("pages_max", false, typeof(GUIText));
			Make("skip_text", true, typeof(Skip_touch));
			Make("menu_sound", false, typeof(AudioSource));
		};

		Engine.Start(0);
		Console.WriteLine("scene " + Application.loadedLevel + " loaded (title)");
		Engine.Run(4.1f);
		// A null guiTexture here means the logo's texture was removed during the wait.
		Console.WriteLine("logo gone: " + (GameObject.Find("Logo").guiTexture == null) + "; tapping start");
		Engine.Tap(GameObject.Find("start_game"));
		Engine.Run(2f);
		Console.WriteLine("scene " + Application.loadedLevel + " loaded (name entry)");
		Console.WriteLine("name shown: " + GameObject.Find("name").guiText.text);
		// last is the most recently opened keyboard; its text is set as if the user had typed it.
		iPhoneKeyboard.last.text = "Nightrider";
		Engine.Run(0.1f);
		Console.WriteLine("typed, name shown: " + GameObject.Find("name").guiText.text);
		iPhoneKeyboard.last.Finish();
		Engine.Run(0.1f);
		Console.WriteLine("scene " + Application.loadedLevel + " loaded (tutorial), page " + GameObject.Find("pages").guiText.text);
		Application.Quit();
		Console.WriteLine("quit; prefs saved: playername=" + PlayerPrefs.GetString("playername") + ", playername1=" + PlayerPrefs.GetString("playername1"));
	}
}
