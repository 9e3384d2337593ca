/*
 * Plays the title and name-entry scenes on engine time. TitleScene registers the objects of scene
 * 0, and the tests run set spans, tap, and check the timing gate, sounds, animation and scene
 * loads. The name test also quits and reloads, to see the name saved and read back.
 */
using UnityEngine;
using Xunit;

/// <summary>The start: title screen (scene 0), more games, name entry (scene 1).</summary>
public class StartTests : Host
{
	internal static void TitleScene()
	{
		Engine.Scenes[0] = () =>
		{
			Texture("start_game", typeof(start_game));
			Texture("Logo", typeof(Logo));
			Texture("start");
			Texture("copyright");
			Texture("more_games", typeof(more_games));
			Object("title");
			Object("flag");
			Object("flag2");
			Add<Animation>(Object("360"));
			Sound("start_up_sound");
			Sound("menu_sound");
		};
	}

	[Fact]
	public void TitleFadesTheLogoAndATapAfterTheGateLoadsTheNameEntry()
	{
		TitleScene();
		Engine.Start(0);
		// A tap at 2 s does nothing: at 3.9 s scene 0 is still loaded, although the logo's texture
		// is already gone.
		Engine.Run(2f);
		Tap("start_game");
		Engine.Run(1.9f);
		Assert.Equal(0, Application.loadedLevel);
		Assert.Null(Find("Logo").guiTexture);

		// The tap at 4.1 s is taken. Scene 1 loads between 1.7 and 1.9 s after it, once the camera
		// animation has played.
		Engine.Run(0.2f);
		Tap("start_game");
		Assert.True(Find("start_up_sound").audio.isPlaying);
		Assert.False(Find("more_games").guiTexture.enabled);
		Engine.Run(0.6f);
		Assert.Equal(new[] { "enter_name_cam" }, Find("360").animation.played);
		Engine.Run(1.1f);
		Assert.Equal(0, Application.loadedLevel);
		Engine.Run(0.2f);
		Assert.Equal(new[] { 0, 1 }, Engine.LoadedScenes);
	}

	[Fact]
	public void MoreGamesOpensItsAddressOnlyOnceTheGateIsOpen()
	{
		TitleScene();
		Engine.Start(0);
		// At 1 s the more-games tap opens nothing; by 4.1 s it opens one address and sets toucher2
		// without leaving the title.
		Engine.Run(1f);
		Tap("more_games");
		Assert.Empty(Application.openedURLs);
		Assert.False(more_games.toucher2);

		Engine.Run(3.1f);
		Tap("more_games");
		Assert.Single(Application.openedURLs);
		Assert.True(more_games.toucher2);
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void NameEntryShowsCutsSavesAndLoadsTheName()
	{
		Engine.Scenes[1] = () =>
		{
			Object("saves1", typeof(game_saves1));
			Object("keyboard", typeof(keyboard_iphone));
			Text("name");
			Texture("skip", typeof(skip_to_tutorial));
		};
		Engine.Start(1);
		Engine.Run(0.04f);
		Assert.Equal("Player 1", Find("name").guiText.text);
		// An 18-character name is cut to its first 12 characters, both in the shown text and in
		// the keyboard buffer.
		iPhoneKeyboard.last.text = "Speedy Gonzales Jr";
		Engine.Run(0.04f);
		Assert.Equal("Speedy Gonza", Find("name").guiText.text);
		Assert.Equal("Speedy Gonza", iPhoneKeyboard.last.text);
		// Finishing the keyboard input loads scene 3.
		iPhoneKeyboard.last.Finish();
		Engine.Run(0.04f);
		Assert.Equal(3, Application.loadedLevel);

		Application.Quit();
		Engine.Reset();
		keyboard_iphone.theName = keyboard_iphone.Name = "";
		// game_saves loads nothing, the name included, unless a money key exists.
		PlayerPrefs.SetInt("money", 0);
		Engine.Scenes[0] = () => Object("saves", typeof(game_saves));
		Engine.Start(0);
		Engine.Run(0.02f);
		Assert.Equal("Speedy Gonza", keyboard_iphone.theName);
		Assert.Equal("Speedy Gonza", keyboard_iphone.Name);
	}
}
