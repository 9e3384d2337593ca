/*
 * Builds each stage-select screen from parallel arrays indexed by n-1, then checks that the pad
 * picks a stage, sets the bet, moves between screens and starts the race. It also builds the race
 * scene and checks throttle, gear shifts, nitro and the pause menu. LevelScene and RaceScene both
 * set MogaControls.IsMogaControls before starting and then run 0.04 s, so every test begins from a
 * scene that has already run.
 */
using System;
using UnityEngine;
using Xunit;
using static PadTests;

/// <summary>The Moga pad on the five stage-select screens and in the race.</summary>
public class PadRaceTests : Host
{
	// Stage-select screen n (1 to 5): its scene, pad script, stage scripts, back and next buttons.
	static readonly int[] Scenes = { 7, 22, 23, 27, 28 };
	static readonly Type[] PadScripts = { typeof(MogaControls_level1), typeof(MogaControls_level2), typeof(MogaControls_level3), typeof(MogaControls_level4), typeof(MogaControls_level5) };
	/// <summary>
	/// Screen 1 has no back button and screen 5 has no next button, and a null entry skips creating
	/// that button.
	/// </summary>
	static readonly Type[] Backs = { null, typeof(back_records), typeof(ralbetro_level2_back), typeof(back_arrow_lvl4), typeof(back_arrow1) };
	static readonly Type[] Nexts = { typeof(ralbetro_level2), typeof(ralbetro_level3), typeof(ralbetro_level4), typeof(ralbetro_level5), null };
	/// <summary>
	/// The next buttons are named differently per screen, except that screens 3 and 4 share one
	/// name.
	/// </summary>
	static readonly string[] NextNames = { "allerlevel2", "allerlevel3", "next_arrow_2", "next_arrow_2", null };

	static void LevelScene(int n)
	{
		Engine.Scenes[Scenes[n - 1]] = () =>
		{
			Pad(true, PadScripts[n - 1]);
			Texture("500", typeof(bet500));
			Texture("1000", typeof(bet1000));
			Texture("2000", typeof(bet2000));
			Texture("fleche_garage", typeof(buy_car_intro2));
			Texture("start", typeof(startrace));
			if (Backs[n - 1] != null)
				Texture("back", Backs[n - 1]);
			if (Nexts[n - 1] != null)
				Texture(NextNames[n - 1], Nexts[n - 1]);
			for (int i = 1; i <= 4; i++)
				Texture("stage" + i + "texture", Type.GetType("selectrace" + n + "_" + i + ", game"));
			Textures("select selectstage1_1 bckg_opacity lock_rouge lock_rouge2 Cadenas");
			Texts("stage1text stage2text stage3text stage4text More_games back_garage back_to_garage back_to_garage_text loading lock_text place_your_bet_text1 place_your_bet_text2 rule_text rule_text2");
			Object("All_gui");
			Sound("menu_sound");
		};
		MogaControls.IsMogaControls = true;
		resultat_temps.points1 = 50;
		Engine.Start(Scenes[n - 1]);
		Engine.Run(0.04f);
	}

	/// <summary>
	/// The expected scene is the one stage 4 loads on each screen.
	/// </summary>
	[Theory]
	[InlineData(1, 12)]
	[InlineData(2, 16)]
	[InlineData(3, 20)]
	[InlineData(4, 32)]
	[InlineData(5, 36)]
	public void StageSelectPadPicksTheStageAndTheBetAndStartsTheRace(int n, int stage)
	{
		LevelScene(n);
		Assert.Equal(500, bet50.betMoney);
		Assert.Equal(0.5f, Alpha("stage1texture"));
		// Down then a horizontal push reaches stage 4. A LookHorizontal push then raises the bet
		// one step, from 500 to 1000.
		Press(Down);
		Stick("Horizontal", 0.6f);
		Assert.Equal(0.5f, Alpha("stage4texture"));
		Assert.Equal(0.25f, Alpha("stage1texture"));
		Assert.Equal(1f, TextAlpha("stage4text"));
		Assert.Equal(0.25f, TextAlpha("stage1text"));
		Stick("LookHorizontal", 0.6f);
		Assert.Equal(1000, bet50.betMoney);
		Press(A);
		Assert.Equal(new[] { Scenes[n - 1], stage }, Engine.LoadedScenes);
	}

	/// <summary>
	/// Bets go 500, 1000, 2000 and stop at both ends. Three pushes up stay at 2000, and a push down
	/// from 500 stays at 500, so the next push up gives 1000.
	/// </summary>
	[Theory]
	[InlineData("", 500)]
	[InlineData("+", 1000)]
	[InlineData("++", 2000)]
	[InlineData("+++", 2000)]
	[InlineData("++-", 1000)]
	[InlineData("-+", 1000)]
	public void BetStepsOncePerPushAndStopsAtEachEnd(string pushes, int bet)
	{
		LevelScene(1);
		foreach (char p in pushes)
		{
			Stick("LookHorizontal", p == '+' ? 0.6f : -0.6f);
			Engine.Run(0.3f);
		}
		Assert.Equal(bet, bet50.betMoney);
	}

	/// <summary>
	/// The stages form a two by two grid, 1 2 over 3 4, and moves off the grid stay put. So UL
	/// stays on stage 1, and DRUD passes 3, 4 and 2 before ending on 4.
	/// </summary>
	[Theory]
	[InlineData("UL", "stage1texture")]
	[InlineData("R", "stage2texture")]
	[InlineData("D", "stage3texture")]
	[InlineData("DRUD", "stage4texture")]
	[InlineData("RL", "stage1texture")]
	public void StageGridMovesWithTheDPad(string moves, string lit)
	{
		LevelScene(2);
		Moves(moves);
		for (int i = 1; i <= 4; i++)
			Assert.Equal("stage" + i + "texture" == lit ? 0.5f : 0.25f, Alpha("stage" + i + "texture"));
	}

	/// <summary>
	/// L1 or L2 go to the previous screen and R1 or R2 to the next, with the garage, scene 6,
	/// before screen 1. B on screen 1 also returns to the garage, and Start on screen 4 loads scene
	/// 29.
	/// </summary>
	[Theory]
	[InlineData(1, B, 6)]
	[InlineData(1, L1, 6)]
	[InlineData(1, R1, 22)]
	[InlineData(2, L2, 7)]
	[InlineData(2, R2, 23)]
	[InlineData(3, L1, 22)]
	[InlineData(3, R1, 27)]
	[InlineData(4, L1, 23)]
	[InlineData(4, R1, 28)]
	[InlineData(5, L2, 27)]
	[InlineData(4, Start, 29)]
	public void StageSelectPadMovesThroughTheTournament(int n, KeyCode button, int scene)
	{
		LevelScene(n);
		Press(button);
		Assert.Equal(new[] { Scenes[n - 1], scene }, Engine.LoadedScenes);
	}

	static void RaceScene()
	{
		Engine.Scenes[9] = () =>
		{
			GameObject pad = Pad(true, typeof(MogaControls_race));
			Texture("quit", typeof(quit));
			Texture("resume", typeof(resume));
			Texture("pause_touch", typeof(pausse));
			Texture("nitro_touch", typeof(cd));
			Add<car_controller_gear>(Object("move_touch")).enabled = false;
			Textures("stage_bckg ready bckg_pause_opacity effet_de_vitesse nitro_gui vert_test jaune_test rouge_test");
			Texts("nitro_count Gear_text neutre_text speedometre");
			Add<Renderer>(Object("text_see_ya"));
			Add<Animation>(Object("cam"));
			Add<AudioSource>(Object("Car"));
			Sound("menu_sound");
			Sound("change_gear_sound");
			pad.GetComponent<MogaControls_race>().from1 = Object("from").transform;
			pad.GetComponent<MogaControls_race>().to = Object("to").transform;
		};
		MogaControls.IsMogaControls = true;
		chrismas_tree_script.start_android = true;
		selectrace1_1.levels = 9;
		Engine.Start(9);
		Engine.Run(0.04f);
	}

	[Fact]
	public void RacePadThrottlesShiftsAndFiresTheNitro()
	{
		RaceScene();
		// A shows on the following frame: compression2 is still false after the first frame and
		// true after the second.
		Moga_Input.Press(A);
		Engine.Frame();
		Assert.False(car_controller_gear.compression2);
		Engine.Frame();
		Assert.True(car_controller_gear.compression2);

		// From gear 1, R1 and R2 each shift up, reaching 3. L1 and L2 each shift down and R1
		// shifts up again, ending at 2.
		car_controller_gear.Gear = 1;
		Press(R1);
		Press(R2);
		Assert.Equal(3, car_controller_gear.Gear);
		Press(L1);
		Press(L2);
		Press(R1);
		Assert.Equal(2, car_controller_gear.Gear);

		// With one nitro, the first X leaves the speed at 120. After one more upshift, X adds 35,
		// giving 155, and uses up the nitro.
		cd.X = 1;
		car_controller_gear.Speed = 120;
		Press(X);
		Assert.Equal(120, car_controller_gear.Speed);
		Press(R1);
		Press(X);
		Assert.Equal(155, car_controller_gear.Speed);
		Assert.Equal(0, cd.X);
	}

	[Fact]
	public void RacePadPausesChoosesInThePauseMenuResumesAndQuits()
	{
		RaceScene();
		// Start pauses with time scale 0 and resume highlighted, and Start again unpauses with
		// time scale 1.
		Press(Start);
		Assert.True(pausse.pauseG);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(0.5f, Alpha("resume"));
		Assert.Equal(0.25f, Alpha("quit"));
		Press(Start);
		Assert.False(pausse.pauseG);
		Assert.Equal(1f, Time.timeScale);

		Press(Start);
		// In the pause menu the stick selects quit and Up returns to resume, and B closes the
		// menu.
		Stick("Vertical", 0.6f);
		Assert.Equal(0.5f, Alpha("quit"));
		Press(Up);
		Assert.Equal(0.25f, Alpha("quit"));
		Press(B);
		Assert.False(pausse.pauseG);

		Press(Start);
		// Down then A selects quit and leaves the race for stage-select scene 7.
		Press(Down);
		Press(A);
		Assert.Equal(new[] { 9, 7 }, Engine.LoadedScenes);
	}
}
