/*
 * Builds the options scene (2) and the credits scene (26) and checks their buttons. These are the
 * sound and music switches, the tutorial and credits links, going back by tap or Escape, and the
 * reset prompt with its yes and no answers. OptionsScene is internal so the pad tests can reuse it
 * and add a pad on top. The prompt parts start hidden through Hidden, and AssertPrompt checks that
 * opening the prompt swaps them with the normal controls. MusicPlayer is called after
 * Engine.Start, so the playlist joins a scene that is already running.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Options (scene 2): sound, music, tutorial, credits, back and the reset prompt; credits (scene 26).</summary>
public class OptionsTests : Host
{
	/// <summary>
	/// Shared by MusicPlayer and the tests. It is reassigned each time MusicPlayer runs, so a test
	/// always reads the tracks of its own player.
	/// </summary>
	static AudioSource[] tracks;

	/// <summary>
	/// Disables the object's GUI element and returns the object, so the call can wrap a Texture or
	/// Text call inline.
	/// </summary>
	static GameObject Hidden(GameObject o) { o.GetComponent<GUIElement>().enabled = false; return o; }

	internal static void OptionsScene()
	{
		Engine.Scenes[2] = () =>
		{
			Texture("back_arrow", typeof(backoptions));
			Texture("tutorial", typeof(tutorial));
			Texture("sound");
			Texture("music");
			Texture("on_text_sound", typeof(sound_on));
			Texture("off_text_sound", typeof(sound_off));
			Texture("on_text_music", typeof(music_on));
			Texture("off_text_music", typeof(music_off));
			Texture("credits_text", typeof(bm));
			Texture("Clear_prefs", typeof(clear_prefs));
			Texture("diviser");
			Texture("diviser2");
			Hidden(Texture("bckg_opacity"));
			Hidden(Texture("yes_reset", typeof(reset_yes)));
			Hidden(Texture("no_reset", typeof(reset_no)));
			Hidden(Text("are_you_sure"));
			Hidden(Text("yes"));
			Hidden(Text("no"));
			Sound("menu_sound");
			Object("saves1", typeof(game_saves1));
		};
	}

	// The playlist, kept across scenes with its four tracks (each a second long) as children.
	static void MusicPlayer()
	{
		GameObject player = Object("music_player");
		tracks = new AudioSource[4];
		for (int i = 0; i < 4; i++)
		{
			GameObject t = Sound("track" + i);
			t.transform.parent = player.transform;
			tracks[i] = t.audio;
			tracks[i].clipLength = 1f;
		}
		Add<music_dontdestroy>(player).music = tracks;
	}

	[Fact]
	public void SoundAndMusicSwitchesMuteAndMarkTheActiveLabel()
	{
		OptionsScene();
		Engine.Start(2);
		MusicPlayer();
		Engine.Run(0.04f);
		// The selected label is drawn at alpha 0.5 and the other at 0.2, and sound starts on.
		Assert.Equal(0.5f, Alpha("on_text_sound"));
		Assert.Equal(0.2f, Alpha("off_text_sound"));

		// Each tap is expected to act at once: sound_save becomes 0, the labels swap alphas and
		// menu_sound is muted.
		Tap("off_text_sound");
		Assert.Equal(0, sound_on.sound_save);
		Assert.Equal(0.2f, Alpha("on_text_sound"));
		Assert.Equal(0.5f, Alpha("off_text_sound"));
		Assert.True(Find("menu_sound").audio.mute);
		Tap("on_text_sound");
		Assert.Equal(1, sound_on.sound_save);
		Assert.False(Find("menu_sound").audio.mute);

		// The checks read the track that music_dontdestroy.track points at, so they follow
		// whichever track is current.
		Assert.False(tracks[music_dontdestroy.track].mute);
		Tap("off_text_music");
		Assert.Equal(0, music_on.music_save);
		Assert.Equal(0.2f, Alpha("on_text_music"));
		Assert.Equal(0.5f, Alpha("off_text_music"));
		Assert.True(tracks[music_dontdestroy.track].mute);
		Tap("on_text_music");
		Assert.Equal(1, music_on.music_save);
		Assert.Equal(0.5f, Alpha("on_text_music"));
		Assert.False(tracks[music_dontdestroy.track].mute);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ThePlaylistPlaysItsTracksInTurnAndWrapsAcrossScenes()
	{
		OptionsScene();
		Engine.Start(2);
		MusicPlayer();
		// Music is switched off before the first run, so every track played from here on is
		// expected to be muted.
		music_on.music_save = 0;
		Engine.Run(0.1f);
		Assert.Equal(1, music_dontdestroy.track);
		Assert.True(tracks[1].isPlaying);
		Assert.True(tracks[1].mute);
		Application.LoadLevel(2);
		// Each track lasts 1 s, so after the reload every further second advances one track: 2,
		// then 3, then wrapping to 0 and 1.
		foreach (int next in new[] { 2, 3, 0, 1 })
		{
			Engine.Run(1f);
			Assert.Equal(next, music_dontdestroy.track);
			Assert.True(tracks[next].isPlaying);
			Assert.True(tracks[next].mute);
		}
	}

	[Theory]
	[InlineData("tutorial", 3)]
	[InlineData("credits_text", 26)]
	public void AButtonLoadsItsScene(string button, int scene)
	{
		OptionsScene();
		Engine.Start(2);
		Engine.Run(0.04f);
		Tap(button);
		Assert.Equal(new[] { 2, scene }, Engine.LoadedScenes);
		// Loading from these buttons also turns on the handheld activity indicator.
		Assert.True(Handheld.activityIndicator);
	}

	[Theory]
	[InlineData(2, "back_arrow", false, 6)]
	[InlineData(2, "back_arrow", true, 6)]
	[InlineData(26, "back", false, 2)]
	[InlineData(26, "back", true, 2)]
	public void BackGoesBackOnATapOrEscape(int scene, string button, bool escape, int to)
	{
		OptionsScene();
		CreditsScene();
		Engine.Start(scene);
		Engine.Run(0.04f);
		// Escape needs one 0.02 s step before the load shows, while a tap is checked at once.
		if (escape)
		{
			Engine.Press(KeyCode.Escape);
			Engine.Run(0.02f);
		}
		else
			Tap(button);
		Assert.Equal(new[] { scene, to }, Engine.LoadedScenes);
	}

	// While the prompt is open the buttons under it are hidden, so their handler is called as the
	// engine would on a touch.
	[Theory]
	[InlineData("tutorial", "tutorial")]
	[InlineData("on_text_sound", "sound_on")]
	[InlineData("off_text_sound", "sound_off")]
	[InlineData("on_text_music", "music_on")]
	[InlineData("off_text_music", "music_off")]
	[InlineData("credits_text", "bm")]
	[InlineData("back_arrow", "backoptions")]
	[InlineData("Clear_prefs", "clear_prefs")]
	public void NoOptionsButtonActsWhileThePromptIsOpen(string button, string script)
	{
		OptionsScene();
		Engine.Start(2);
		Engine.Run(0.04f);
		// Opening the prompt sets clear_prefs.reset to 1. Each case then calls one button's
		// OnMouseDown by reflection, and nothing may change: no sound plays, no setting is saved,
		// no scene loads, no indicator shows, and the prompt stays open even for Clear_prefs
		// itself.
		Tap("Clear_prefs");
		Component c = Find(button).GetComponent(script);
		c.GetType().GetMethod("OnMouseDown").Invoke(c, null);
		Engine.Run(0.04f);
		Assert.Equal(1, clear_prefs.reset);
		Assert.False(Find("menu_sound").audio.isPlaying);
		Assert.Equal(1, sound_on.sound_save);
		Assert.Equal(1, music_on.music_save);
		Assert.Equal(new[] { 2 }, Engine.LoadedScenes);
		Assert.False(Handheld.activityIndicator);
	}

	/// <summary>
	/// The prompt's six parts, which are shown only while the prompt is open.
	/// </summary>
	static readonly string[] promptParts = { "are_you_sure", "yes", "no", "bckg_opacity", "yes_reset", "no_reset" };
	/// <summary>
	/// The normal options controls, all of them GUI textures, which are hidden while the prompt is
	/// open.
	/// </summary>
	static readonly string[] controls = { "diviser", "diviser2", "on_text_sound", "off_text_sound", "on_text_music", "off_text_music", "credits_text", "tutorial", "music", "sound", "Clear_prefs" };

	static void AssertPrompt(bool open)
	{
		foreach (string p in promptParts)
			Assert.Equal(open, Find(p).GetComponent<GUIElement>().enabled);
		foreach (string c in controls)
			Assert.Equal(!open, Find(c).guiTexture.enabled);
	}

	[Theory]
	[InlineData("yes_reset", true)]
	[InlineData("no_reset", false)]
	public void ThePromptHidesTheControlsAndYesResetsProgress(string answer, bool reset)
	{
		OptionsScene();
		Engine.Start(2);
		// Every progress value is set away from its default so that a reset is visible. After yes
		// the expected values are 0 money, a record of 20 s, max gear 5, the name Player 1, 9
		// levels and a bet of 500.
		money.moneyT = 5000;
		Welcome_script.skippy = 1;
		Timer1.recordTime = 11.25f;
		buy_N1.buyN = 2;
		cd.X = 3;
		car_controller_gear.max_gear = 6;
		keyboard_iphone.Name = keyboard_iphone.theName = "Ace";
		selectrace1_1.levels = 3;
		bet50.betMoney = 900;
		sound_on.sound_save = 0;
		Engine.Run(0.04f);
		Tap("Clear_prefs");
		AssertPrompt(true);
		Tap(answer);
		AssertPrompt(false);
		Assert.Equal(0, clear_prefs.reset);
		Assert.Equal(reset ? 0 : 5000, money.moneyT);
		Assert.Equal(reset ? 0 : 1, Welcome_script.skippy);
		Assert.Equal(reset ? 20f : 11.25f, Timer1.recordTime);
		// seconds_record holds the whole seconds of the record, so 11.25 is expected as 11 and the
		// reset value 20 stays 20.
		Assert.Equal(reset ? 20 : 11, Timer1.seconds_record);
		Assert.Equal(reset ? 0 : 2, buy_N1.buyN);
		Assert.Equal(reset ? 0 : 3, cd.X);
		Assert.Equal(reset ? 5 : 6, car_controller_gear.max_gear);
		Assert.Equal(reset ? "Player 1" : "Ace", keyboard_iphone.theName);
		Assert.Equal(reset ? 9 : 3, selectrace1_1.levels);
		Assert.Equal(reset ? 500 : 900, bet50.betMoney);
		// Sound was switched off here, so yes turns it back on (1) and no leaves it at 0.
		Assert.Equal(reset ? 1 : 0, sound_on.sound_save);
	}

	static void CreditsScene()
	{
		Engine.Scenes[26] = () =>
		{
			Text("titres", typeof(credits_titres));
			Text("noms");
			GameObject web = Text("web", typeof(website));
			web.guiText.text = "studio.example";
			web.transform.position = new Vector3(0f, 0.5f, 0f);
			Texture("back", typeof(options1));
			Sound("menu_sound");
		};
	}

	[Fact]
	public void CreditsShowTheNamesAndTheWebsiteOpensItsAddress()
	{
		CreditsScene();
		Engine.Start(26);
		Engine.Run(0.04f);
		// noms is created without any script, so its text is expected to be filled by another
		// object in the scene.
		Assert.Contains("- Music -", Find("titres").guiText.text);
		Assert.Contains("BeatMaker", Find("noms").guiText.text);
		Tap("web");
		Assert.Equal(new[] { "http://studio.example" }, Application.openedURLs);
		// Opening the address loads no scene.
		Assert.Equal(new[] { 26 }, Engine.LoadedScenes);
	}
}
