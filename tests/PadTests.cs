/*
 * Exercises the game's pad scripts through the simulated engine. Each test registers a scene
 * builder in Engine.Scenes, starts it, feeds button presses, stick values or taps, and then checks
 * static flags, GUI alphas and visibility, the time scale, opened URLs and the list of loaded
 * scenes. Pad sets the static connection flags and builds the manager object inside a scene
 * builder. Press, Moves and Stick each advance the engine after the input, so the scripts see it
 * before the next assertion. TitleScene and TutorialScene reuse builders from StartTests and
 * TutorialTests and wrap them with the pad objects.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The Moga pad: pad mode on and off, the notice and prompt, title, name entry, tutorial, credits, results.</summary>
public class PadTests : Host
{
	/// <summary>
	/// Being const, these can appear as InlineData arguments in the theories below.
	/// </summary>
	internal const KeyCode A = KeyCode.JoystickButton0, B = KeyCode.JoystickButton1, X = KeyCode.JoystickButton2,
		L1 = KeyCode.JoystickButton4, R1 = KeyCode.JoystickButton5, Start = KeyCode.JoystickButton7,
		L2 = KeyCode.JoystickButton10, R2 = KeyCode.JoystickButton11, Up = KeyCode.JoystickButton12,
		Down = KeyCode.JoystickButton13, Left = KeyCode.JoystickButton14, Right = KeyCode.JoystickButton15;

	// The pad manager object, with a pad connected (a Pro pad or not) and the scene's pad scripts on it.
	internal static GameObject Pad(bool pro, params Type[] scripts)
	{
		// Both flags are static, so they are set before the manager is created and before any pad
		// script added below runs.
		Moga_ControllerManager.connected = true;
		Moga_ControllerManager.mogaPro = pro;
		// Tests look this object up by name, for example to check that answering the prompt hides
		// its texture.
		GameObject o = Texture("MogaControllerManager", typeof(Moga_ControllerManager), typeof(Moga_Input));
		foreach (Type s in scripts)
			o.AddComponent(s);
		return o;
	}

	// A button pressed for one frame, then the frame after.
	internal static void Press(KeyCode button) { Moga_Input.Press(button); Engine.Run(0.04f); }

	// D-pad presses named by their first letter: U, D, L, R.
	internal static void Moves(string moves)
	{
		// Any letter other than U, D or L falls through to Right.
		foreach (char m in moves)
			Press(m == 'U' ? Up : m == 'D' ? Down : m == 'L' ? Left : Right);
	}

	// The stick held for one frame, then let go.
	internal static void Stick(string axis, float value)
	{
		// Two frames are used: one with the axis pushed and one with it back at zero, so the next
		// step starts from a centred stick.
		Moga_Input.SetAxis(axis, value);
		Engine.Frame();
		Moga_Input.SetAxis(axis, 0);
		Engine.Frame();
	}

	/// <summary>
	/// The names are split on single spaces, so a doubled space would pass an empty name to
	/// Texture.
	/// </summary>
	internal static void Textures(string names) { foreach (string n in names.Split(' ')) Texture(n); }
	internal static void Texts(string names) { foreach (string n in names.Split(' ')) Text(n); }
	internal static float TextAlpha(string name) { return Find(name).guiText.color.a; }

	/// <summary>
	/// X and Start turn pad mode on without a Pro, but Up only turns it on when the pad is a Pro.
	/// </summary>
	[Theory]
	[InlineData(X, false, true)]
	[InlineData(Start, false, true)]
	[InlineData(Up, false, false)]
	[InlineData(Up, true, true)]
	public void AnyPadButtonTurnsPadModeOnAndTheDPadCountsOnlyOnAPro(KeyCode button, bool pro, bool on)
	{
		Engine.Scenes[0] = () => Pad(pro, typeof(MogaActivation));
		Engine.Start(0);
		// One frame runs before the first check, so pad mode is shown to be off after the scene
		// has started.
		Engine.Run(0.04f);
		Assert.False(MogaControls.IsMogaControls);
		Press(button);
		Assert.Equal(on, MogaControls.IsMogaControls);
	}

	[Fact]
	public void PadModeStaysOnAcrossScenesFromTheStickAndATouchTurnsItOff()
	{
		// Scene 0 holds the pad switches. Scene 1 is a two-item menu tagged as unselected and
		// selected.
		Engine.Scenes[0] = () => { Pad(false, typeof(MogaActivation)); Texture("touch_zone", typeof(MogaDesactivation)); };
		Engine.Scenes[1] = () => { Texture("more_games").tag = "UnselectedGui"; Texture("start").tag = "selectedGui"; };
		Engine.Start(0);
		Engine.Run(0.04f);
		Application.LoadLevel(1);
		Handheld.StartActivityIndicator();
		Engine.Run(0.04f);
		Assert.False(Handheld.activityIndicator);
		// more_games is set to 0.25 so the touch is seen to reset it. After the touch, both items
		// read 0.5 whatever their tag.
		Find("more_games").guiTexture.color = new Color(1, 1, 1, 0.25f);

		// Even a 0.2 push on the look stick, a scene after the pad object was made, turns pad mode
		// on.
		Stick("LookVertical", 0.2f);
		Assert.True(MogaControls.IsMogaControls);
		Tap("touch_zone");
		Assert.False(MogaControls.IsMogaControls);
		Assert.Equal(0.5f, Alpha("more_games"));
		Assert.Equal(0.5f, Alpha("start"));
	}

	[Fact]
	public void LosingThePadInARaceShowsTheNoticeAndPausesAndATouchHidesIt()
	{
		Engine.Scenes[9] = () =>
		{
			Pad(false);
			Texture("touch_zone", typeof(MogaDesactivation));
			GameObject notice = Texture("disconnected", typeof(MogaDisconnected));
			notice.guiTexture.enabled = false;
			Text("DisconnectedText").transform.parent = notice.transform;
			Textures("stage_bckg quit resume ready bckg_pause_opacity");
			Texture("pause_touch", typeof(pausse));
			Sound("menu_sound");
			Sound("Car");
		};
		Engine.Start(9);
		Engine.Run(0.04f);
		Assert.False(Find("disconnected").guiTexture.enabled);
		// Losing the pad while pad mode is off shows nothing. Only turning pad mode on afterwards
		// brings up the notice and the pause.
		Moga_ControllerManager.connected = false;
		Engine.Run(0.04f);
		Assert.False(Find("disconnected").guiTexture.enabled);

		MogaControls.IsMogaControls = true;
		Engine.Run(0.04f);
		Assert.True(Find("disconnected").guiTexture.enabled);
		Assert.True(Find("DisconnectedText").guiText.enabled);
		Assert.True(pausse.pauseG);
		Assert.Equal(0f, Time.timeScale);

		Tap("touch_zone");
		Assert.False(Find("disconnected").guiTexture.enabled);
		Assert.False(Find("DisconnectedText").guiText.enabled);
	}

	[Theory]
	[InlineData("Moga_yes")]
	[InlineData("Moga_no")]
	public void EitherAnswerClosesThePadPromptAndRestartsTime(string answer)
	{
		Engine.Scenes[0] = () => { Pad(false); Texture("Moga_start"); Texture("Moga_yes", typeof(Moga_yes)); Texture("Moga_no", typeof(Moga_no)); };
		Engine.Start(0);
		// Time is stopped here by the test, so restoring it to 1 can only come from the answer.
		Time.timeScale = 0;
		Tap(answer);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Find("Moga_start").guiTexture.enabled);
		Assert.False(Find("Moga_no").guiTexture.enabled);
		Assert.False(Find("MogaControllerManager").guiTexture.enabled);
	}

	// The title screen of StartTests, with the pad on top.
	static void TitleScene()
	{
		// The earlier builder is captured before slot 0 is replaced, so the new lambda calls that
		// builder instead of itself.
		StartTests.TitleScene();
		Action screen = Engine.Scenes[0];
		Engine.Scenes[0] = () =>
		{
			screen();
			Pad(true, typeof(MogaControls));
			Object("activation", typeof(MogaActivation));
		};
		Engine.Start(0);
		// The title tests below all begin from the state after this 4.1 s run.
		Engine.Run(4.1f);
	}

	[Fact]
	public void TitlePadMovesTheHighlightOpensMoreGamesAndStarts()
	{
		// Down moves the highlight: more_games goes to 0.5 and start to 0.25. A then opens a URL,
		// and Start on that item opens a second one instead of loading a scene.
		TitleScene();
		Press(Down);
		Assert.Equal(0.5f, Alpha("more_games"));
		Assert.Equal(0.25f, Alpha("start"));
		Press(A);
		Assert.Single(Application.openedURLs);
		Press(Start);
		Engine.Run(2f);
		Assert.Equal(2, Application.openedURLs.Count);
		Assert.Equal(new[] { 0 }, Engine.LoadedScenes);

		// A -0.6 push moves the highlight back to start, and Start then loads scene 1 after 2 s.
		Stick("Vertical", -0.6f);
		Assert.Equal(0.25f, Alpha("more_games"));
		Press(Start);
		Engine.Run(2f);
		Assert.Equal(new[] { 0, 1 }, Engine.LoadedScenes);
	}

	/// <summary>
	/// A push of exactly 0.5 leaves start at 0.5. A push of 0.6 moves it to 0.25.
	/// </summary>
	[Theory]
	[InlineData(0.5f, 0.5f)]
	[InlineData(0.6f, 0.25f)]
	public void TitleStickMovesOnlyPastHalfWay(float push, float startAlpha)
	{
		TitleScene();
		Stick("Vertical", push);
		Assert.Equal(startAlpha, Alpha("start"));
	}

	[Theory]
	[InlineData(false, 0.5f)]
	[InlineData(true, 0.25f)]
	public void TitleDPadMovesOnlyOnAPro(bool pro, float startAlpha)
	{
		TitleScene();
		// The flag is changed after the scene starts, so the test shows it is read when the D-pad
		// is pressed.
		Moga_ControllerManager.mogaPro = pro;
		Press(Down);
		Assert.Equal(startAlpha, Alpha("start"));
	}

	[Fact]
	public void TitleR1StartsWhateverIsHighlighted()
	{
		// With more_games highlighted, R1 still opens no URL and loads level 1.
		TitleScene();
		Press(Down);
		Press(R1);
		Engine.Run(2f);
		Assert.Empty(Application.openedURLs);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Theory]
	[InlineData(A)]
	[InlineData(Start)]
	[InlineData(R1)]
	public void NameEntryPadGoesOn(KeyCode button)
	{
		Engine.Scenes[1] = () => Pad(false, typeof(MogaControls_name));
		Engine.Start(1);
		Press(button);
		Assert.Equal(new[] { 1, 3 }, Engine.LoadedScenes);
	}

	// The tutorial screen of TutorialTests, with the pad and its help pictures on top, as scene 5.
	static void TutorialScene(bool pro)
	{
		// Scene 3's tutorial builder is reused as scene 5, so the pad version can be loaded on its
		// own.
		TutorialTests.TutorialScene();
		Action screen = Engine.Scenes[3];
		Engine.Scenes[5] = () =>
		{
			screen();
			Pad(pro, typeof(MogaControls_tutorial));
			Textures("Moga_texture Moga_texture2 shop_item_bckg1_2");
		};
		Engine.Start(5);
		Engine.Run(0.04f);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void TutorialShowsTheHelpOfThePadAndBSkips(bool pro)
	{
		TutorialScene(pro);
		Assert.True(Find("tuto").guiTexture.enabled);
		Assert.True(Find("fleche_tuto").guiTexture.enabled);
		MogaControls.IsMogaControls = true;
		Engine.Run(0.04f);
		// A non-Pro pad shows Moga_texture2 and a Pro shows Moga_texture. Either way the touch
		// tutorial and its page text are hidden.
		Assert.Equal(!pro, Find("Moga_texture2").guiTexture.enabled);
		Assert.Equal(pro, Find("Moga_texture").guiTexture.enabled);
		Assert.False(Find("tuto").guiTexture.enabled);
		Assert.False(Find("pages").guiText.enabled);

		Press(B);
		Assert.Equal(new[] { 5, 6 }, Engine.LoadedScenes);
		Assert.True(Handheld.activityIndicator);
	}

	static void CreditsScene()
	{
		Engine.Scenes[4] = () => { Pad(false, typeof(MogaControls_credits)); Texture("back_arrow", typeof(options1)); Sound("menu_sound"); };
	}

	[Theory]
	[InlineData(B)]
	[InlineData(L1)]
	[InlineData(L2)]
	public void CreditsPadGoesBack(KeyCode button)
	{
		CreditsScene();
		Engine.Start(4);
		// A does nothing on this screen; only the back buttons leave for scene 2.
		Press(A);
		Assert.Equal(4, Application.loadedLevel);
		Press(button);
		Assert.Equal(new[] { 4, 2 }, Engine.LoadedScenes);
	}

	[Fact]
	public void CreditsStickLeftGoesBack()
	{
		CreditsScene();
		Engine.Start(4);
		// A -0.5 push leaves the screen in place, while -0.6 goes back to scene 2.
		Stick("Horizontal", -0.5f);
		Assert.Equal(4, Application.loadedLevel);
		Stick("Horizontal", -0.6f);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Theory]
	[InlineData(A)]
	[InlineData(B)]
	[InlineData(Start)]
	[InlineData(R2)]
	public void ResultsPadGoesToTheNextStageSet(KeyCode button)
	{
		ResultsTests.ResultsScene();
		// The results screen built as scene 21 is registered again as scene 10. With levels set to
		// 14, any of these buttons loads scene 22.
		Action screen = Engine.Scenes[21];
		Engine.Scenes[10] = () => { screen(); Pad(false, typeof(MogaControls_results)); };
		selectrace1_1.levels = 14;
		Engine.Start(10);
		Press(button);
		Assert.Equal(new[] { 10, 22 }, Engine.LoadedScenes);
	}
}
