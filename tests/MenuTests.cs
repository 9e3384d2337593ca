/*
 * Drives the menu scenes through the test host. Each test registers scene builders in
 * Engine.Scenes, starts one, and advances time with Engine.Run or Engine.Frame. It then checks
 * component state, static game fields and the list of loaded scenes. Several tests set static
 * fields such as the store purchase, title display, player name or record time before starting a
 * scene, so the scripts see them when the scene begins. Helpers like MenuScene and Banner only
 * build objects and have no effect until a test registers them as a scene and loads it.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The sound toggle and listeners, banners, layout scaling, back keys, hover buttons, labels and small helpers.</summary>
public class MenuTests : Host
{
	/// <summary>
	/// Builds the menu scene. The music prefab is tagged MenuMusic, left inactive and handed to the
	/// camera as its Music, and the test then looks for a copy named MenuMusic(Clone).
	/// </summary>
	static void MenuScene()
	{
		GameObject prefab = Sound("MenuMusic");
		Add<Music>(prefab);
		prefab.tag = "MenuMusic";
		prefab.active = false;
		Texture("Sound", typeof(Sound));
		Object("Main Camera", typeof(MenusCamera)).GetComponent<MenusCamera>().Music = prefab;
	}

	/// <summary>
	/// A listener that is on is unpaused at volume 1, and one that is off is paused at volume 0.
	/// </summary>
	static void AssertListener(bool on)
	{
		Assert.Equal(!on, AudioListener.pause);
		Assert.Equal(on ? 1f : 0f, AudioListener.volume);
	}

	[Fact]
	public void TheSoundButtonMutesTheMenuMusicAndTheListenerAcrossScenes()
	{
		// Scene 6 is the menu with music. Scene 8 has an in-game camera and a RetryPause texture
		// that starts hidden, so the test can check later that showing it silences the listener.
		Engine.Scenes[6] = MenuScene;
		Engine.Scenes[8] = () =>
		{
			Add<InGameCamera>(Sound("Main Camera"));
			Texture("RetryPause").guiTexture.enabled = false;
		};
		Engine.Start(6);
		Engine.Run(0.04f);
		AssertListener(true);
		Assert.False(Find("MenuMusic(Clone)").audio.mute);

		Tap("Sound");
		Assert.False(global::Sound.SoundToggle);
		AssertListener(false);
		Assert.True(Find("MenuMusic(Clone)").audio.mute);

		// Reloading the menu must leave exactly one object tagged MenuMusic and keep the listener
		// off, because the toggle is a static field.
		Application.LoadLevel(6);
		Engine.Run(0.04f);
		Assert.Single(GameObject.FindGameObjectsWithTag("MenuMusic"));
		AssertListener(false);
		// Tapping again turns the listener back on, and that state is carried into scene 8.
		Tap("Sound");
		AssertListener(true);

		Application.LoadLevel(8);
		Engine.Run(0.04f);
		// Scene 8 has no copy of the menu music, but the listener stays on as the toggle left it.
		Assert.Null(Find("MenuMusic(Clone)"));
		AssertListener(true);
		// Showing the pause texture is expected to drop the volume to 0 within one 0.02 s step.
		Find("RetryPause").guiTexture.enabled = true;
		Engine.Run(0.02f);
		Assert.Equal(0f, AudioListener.volume);
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// Tags the texture Titles and sets its starting state from the argument. Each case starts the
	/// banner opposite to the state the test expects, so a change is visible.
	/// </summary>
	static void Banner(string name, bool enabled)
	{
		GameObject b = Texture(name);
		b.tag = "Titles";
		b.guiTexture.enabled = enabled;
	}

	/// <summary>
	/// Not bought with titles on hides the banners, not bought with titles off shows them, and
	/// bought shows them even with titles on.
	/// </summary>
	[Theory]
	[InlineData(0, true, false)]
	[InlineData(0, false, true)]
	[InlineData(1, true, true)]
	public void TitlesShowOrHideTheBannersInEveryScene(int bought, bool display, bool shown)
	{
		GMS_store.boughtbaniere = bought;
		Titles.titlesDisplay = display;
		Engine.Scenes[6] = () => { Object("titles", typeof(Titles)); Banner("banner", !shown); };
		// Scene 7 has no Titles object, yet its banner is expected to follow the same rule after
		// the load.
		Engine.Scenes[7] = () => Banner("banner2", !shown);
		Engine.Start(6);
		Engine.Run(0.04f);
		Assert.Equal(shown, Find("banner").guiTexture.enabled);
		Application.LoadLevel(7);
		Engine.Run(0.04f);
		Assert.Equal(shown, Find("banner2").guiTexture.enabled);
	}

	[Fact]
	public void TheLayoutScalesToTheScreenAndTheCarTurns()
	{
		// At 960x640 every expected value is twice the authored one. The inset 40,20,96,64 becomes
		// 80,40,192,128 and the text offset 40,20 becomes 80,40.
		Screen.SetResolution(960, 640, true);
		Engine.Scenes[0] = () =>
		{
			Texture("Logo", typeof(Logo)).guiTexture.pixelInset = new Rect(40, 20, 96, 64);
			Texture("panel", typeof(GuiTexturePosition)).guiTexture.pixelInset = new Rect(40, 20, 96, 64);
			Text("label", typeof(GuiTextPosition)).guiText.pixelOffset = new Vector2(40, 20);
			// A font size of 0 is expected to stay 0 after scaling, while the other label is
			// expected at size 24.
			GUIText ownSize = Text("own_size", typeof(GuiTextPosition)).guiText;
			ownSize.pixelOffset = new Vector2(40, 20);
			ownSize.fontSize = 0;
			Object("360", typeof(start_game_360));
		};
		Engine.Start(0);
		// After 1.8 s the turning object's forward vector is expected within 0.001 of
		// Vector3.right.
		Engine.Run(1.8f);
		foreach (string name in new[] { "Logo", "panel" })
		{
			Rect r = Find(name).guiTexture.pixelInset;
			Assert.Equal(new[] { 80f, 40f, 192f, 128f }, new[] { r.x, r.y, r.width, r.height });
		}
		Assert.Equal(new Vector3(80, 40, 0), (Vector3) Find("label").guiText.pixelOffset);
		Assert.Equal(24, Find("label").guiText.fontSize);
		Assert.Equal(new Vector3(80, 40, 0), (Vector3) Find("own_size").guiText.pixelOffset);
		Assert.Equal(0, Find("own_size").guiText.fontSize);
		Assert.True(Vector3.Distance(Vector3.right, Find("360").transform.forward) < 1e-3f);
	}

	/// <summary>
	/// These are the expected timer heights per resolution. At 480x320 the offset stays at the
	/// authored 4 and no font is assigned, which the known flag below encodes.
	/// </summary>
	[Theory]
	[InlineData(800, 480, 238f)]
	[InlineData(854, 480, 238f)]
	[InlineData(960, 640, 312f)]
	[InlineData(960, 540, 266f)]
	[InlineData(1280, 800, 370f)]
	[InlineData(480, 320, 4f)]
	public void TheRaceTextsTakeTheFontAndPlaceOfTheirScreen(int width, int height, float timerY)
	{
		Font big = new Font(), gears = new Font();
		Screen.SetResolution(width, height, true);
		Engine.Scenes[8] = () =>
		{
			foreach (string name in new[] { "nitro_count", "reaction_timer", "speedometre", "neutre_text", "Gear_text" })
				Text(name);
			Text("GUI Timer").guiText.pixelOffset = new Vector2(4, 4);
			iPad_font f = Add<iPad_font>(Object("fonts"));
			f.iPadFont = big;
			f.iPadFont2 = gears;
		};
		Engine.Start(8);
		Engine.Run(0.02f);
		bool known = width != 480;
		Assert.Equal(timerY, Find("GUI Timer").guiText.pixelOffset.y);
		Assert.Same(known ? big : null, Find("GUI Timer").guiText.font);
		Assert.Same(known ? gears : null, Find("Gear_text").guiText.font);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void EscapeQuitsAndSavesOrGoesToTheGarage(bool quits)
	{
		// The quitting case uses SamsungBackKey and the other uses SamsungBackKey1, and both
		// objects also carry game_saves1.
		Engine.Scenes[14] = () => Object(quits ? "back_key" : "back_key1", quits ? typeof(SamsungBackKey) : typeof(SamsungBackKey1), typeof(game_saves1));
		Engine.Start(14);
		// Money is set after the start. The stored value checked below is 42 only when Escape
		// quits, and 0 when Escape loads the garage, scene 6, instead.
		money.moneyT = 42;
		Engine.Run(0.04f);
		Engine.Press(KeyCode.Escape);
		Engine.Run(0.04f);
		Assert.Equal(quits, Engine.HasQuit);
		Assert.Equal(quits ? new[] { 14 } : new[] { 14, 6 }, Engine.LoadedScenes);
		PlayerPrefs.Reload();
		Assert.Equal(quits ? 42 : 0, PlayerPrefs.GetInt("money"));
	}

	/// <summary>
	/// Each case pairs a button script with the scene its release must load.
	/// </summary>
	[Theory]
	[InlineData(typeof(garage), 6)]
	[InlineData(typeof(records), 14)]
	[InlineData(typeof(reset), 13)]
	[InlineData(typeof(next_arrow), 4)]
	[InlineData(typeof(next_arrow1), 5)]
	[InlineData(typeof(back_arrow2), 4)]
	public void AButtonTintsWhileHeldAndLoadsItsSceneOnRelease(Type script, int scene)
	{
		Texture2D normal = new Texture2D(), hover = new Texture2D();
		// This is null when the script has no public hoverTexture field. In that case
		// defaultTexture is not set either, and the held texture is expected to stay the normal
		// one.
		FieldInfo hoverField = script.GetField("hoverTexture");
		Engine.Scenes[10] = () =>
		{
			GameObject b = Texture("button", script);
			b.guiTexture.texture = normal;
			if (hoverField != null)
			{
				hoverField.SetValue(b.GetComponent(script), hover);
				script.GetField("defaultTexture").SetValue(b.GetComponent(script), normal);
			}
		};
		Engine.Start(10);
		Engine.Run(0.04f);
		GUITexture t = Find("button").guiTexture;
		// While the finger is down nothing may load. Only the release loads the scene and restores
		// the normal texture.
		int finger = Engine.Hold(Find("button"));
		Engine.Run(0.1f);
		Assert.Same(hoverField != null ? hover : normal, t.texture);
		Assert.Equal(new[] { 10 }, Engine.LoadedScenes);
		Engine.Release(finger);
		Engine.Run(0.02f);
		Assert.Same(normal, t.texture);
		Assert.Equal(new[] { 10, scene }, Engine.LoadedScenes);
	}

	[Fact]
	public void TheLabelsShowTheNameAndTheBestTime()
	{
		keyboard_iphone.Name = "Ace";
		Timer1.recordTime = 12.5f;
		Engine.Scenes[14] = () =>
		{
			Text("player", typeof(bn));
			Text("record", typeof(record_text));
			Object("saves1", typeof(game_saves1));
		};
		Engine.Start(14);
		// The player name is checked before any time runs. The record is checked only after 0.04 s
		// and is formatted with three decimals, so 12.5 reads 12.500.
		Assert.Equal("Ace", Find("player").guiText.text);
		Engine.Run(0.04f);
		Assert.Equal("12.500", Find("record").guiText.text);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void ATimedObjectIsDestroyedAfterItsTimeWithOrWithoutItsChildren(bool detach)
	{
		Engine.Scenes[8] = () =>
		{
			TimedObjectDestructor d = Add<TimedObjectDestructor>(Object("smoke"));
			d.timeOut = 0.5f;
			d.detachChildren = detach;
			Object("spark").transform.parent = d.transform;
		};
		Engine.Start(8);
		// The timeout is 0.5 s, so the object still exists at 0.46 s and is gone after 0.06 s
		// more, at 0.52 s.
		Engine.Run(0.46f);
		Assert.NotNull(Find("smoke"));
		Engine.Run(0.06f);
		Assert.Null(Find("smoke"));
		// The child survives only when detachChildren is set.
		Assert.Equal(detach, Find("spark") != null);
	}

	[Fact]
	public void TheWalkerWalksWithTheAxesAndJumpsOnlyFromTheGround()
	{
		Engine.Scenes[8] = () =>
		{
			GameObject p = Object("player", typeof(CharacterController), typeof(FPSWalker));
			p.transform.position = new Vector3(0, 2, 0);
		};
		Engine.Start(8);
		Transform t = Find("player").transform;
		Engine.SetButton("Jump", true);
		Engine.SetAxis("Horizontal", 1f);
		// The player starts at height 2, in the air. On the first frame it falls, and neither the
		// held Jump nor the horizontal axis moves it.
		Engine.Frame();
		Assert.True(t.position.y < 2f);
		Assert.Equal(0f, t.position.x);
		Engine.Run(0.4f);
		Assert.True(t.position.y > 0f && t.position.y < 0.2f);
		Assert.Equal(0f, t.position.x);
		// After about 0.4 s of falling it is just above the ground, and one more frame lands it at
		// exactly 0.
		Engine.Frame();
		Assert.Equal(0f, t.position.y);

		// Once the player is grounded, the held Jump and axis take effect: it rises and moves
		// along x.
		Engine.Frame();
		Assert.True(t.position.y > 0f);
		Assert.True(t.position.x > 0f);
		float x = t.position.x;
		Engine.SetButton("Jump", false);
		Engine.SetAxis("Horizontal", 0f);
		Engine.SetAxis("Vertical", 1f);
		// In the air the new vertical axis leaves z at 0 while x keeps growing from the earlier
		// motion. After landing, the vertical axis moves the player along z.
		Engine.Run(0.4f);
		Assert.True(t.position.y > 0f);
		Assert.Equal(0f, t.position.z);
		Assert.True(t.position.x > x);
		Engine.Run(1f);
		Assert.Equal(0f, t.position.y);
		Assert.True(t.position.z > 0f);
	}
}
