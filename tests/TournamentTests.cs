/*
 * Tests the five tournament screens, indexed 0 to 4 through parallel arrays of scene numbers,
 * stage scripts, next scripts and back scripts. Screen builds a tournament's scene from those
 * arrays. The tests open it, tap buttons and check the shared race number selectrace1_1.levels,
 * the stage flags read by reflection, the bet and difficulty statics, the positions of the
 * highlight textures and the scenes loaded. Every stage writes the same levels field, and
 * AssertSelected checks that only one of the twenty stage flags is raised.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The tournament screens (scenes 7, 22, 23, 27, 28): stages, bets, unlocks, back buttons, start.</summary>
public class TournamentTests : Host
{
	/// <summary>
	/// The next tournament after index t is Screens[t + 1].
	/// </summary>
	static readonly int[] Screens = { 7, 22, 23, 27, 28 };
	static readonly Type[][] Stages =
	{
		new[] { typeof(selectrace1_1), typeof(selectrace1_2), typeof(selectrace1_3), typeof(selectrace1_4) },
		new[] { typeof(selectrace2_1), typeof(selectrace2_2), typeof(selectrace2_3), typeof(selectrace2_4) },
		new[] { typeof(selectrace3_1), typeof(selectrace3_2), typeof(selectrace3_3), typeof(selectrace3_4) },
		new[] { typeof(selectrace4_1), typeof(selectrace4_2), typeof(selectrace4_3), typeof(selectrace4_4) },
		new[] { typeof(selectrace5_1), typeof(selectrace5_2), typeof(selectrace5_3), typeof(selectrace5_4) },
	};
	/// <summary>
	/// The last tournament has no next button, so its entry is null and Screen skips it.
	/// </summary>
	static readonly Type[] Nexts = { typeof(ralbetro_level2), typeof(ralbetro_level3), typeof(ralbetro_level4), typeof(ralbetro_level5), null };
	static readonly Type[] Backs = { typeof(buy_car_intro2), typeof(back_records), typeof(ralbetro_level2_back), typeof(back_arrow_lvl4), typeof(back_arrow1) };

	// Tournament t (0 to 4): its screen's objects under the names the scripts look up.
	static void Screen(int t)
	{
		Engine.Scenes[Screens[t]] = () =>
		{
			foreach (string name in new[] { "place_your_bet_text1", "place_your_bet_text2", "back_garage", "back_to_garage_text", "back_to_garage", "stage1text", "stage2text", "stage3text", "stage4text", "More_games" })
				Text(name);
			foreach (string name in new[] { "rule_text", "rule_text2", "loading", "lock_text" })
				Text(name).guiText.enabled = false;
			foreach (string name in new[] { "bckg_opacity", "lock_rouge", "lock_rouge2" })
				Texture(name).guiTexture.enabled = false;
			Object("All_gui");
			Sound("menu_sound");
			Texture("Cadenas");
			Texture("selectstage1_1");
			Texture("select");
			Texture("start", typeof(startrace)).transform.position = new Vector3(0, 0, 1);
			for (int i = 0; i < 4; i++)
				Texture("stage" + (i + 1) + "texture", Stages[t][i]);
			Texture("500", typeof(bet500));
			Texture("1000", typeof(bet1000));
			Texture("2000", typeof(bet2000));
			Texture("free", typeof(free_bet));
			if (Nexts[t] != null)
				Texture("next", Nexts[t]);
			Texture("back", Backs[t]);
		};
	}

	static void Open(int t)
	{
		Screen(t);
		Engine.Start(Screens[t]);
		Engine.Run(0.04f);
	}

	static bool Flag(Type stage)
	{
		// The first public static field whose name starts with reset is read as the stage's
		// selected flag; the cast throws if that field is not a bool.
		return (bool) stage.GetFields(BindingFlags.Public | BindingFlags.Static).First(f => f.Name.StartsWith("reset")).GetValue(null);
	}

	static Rect Inset(string name) { return Find(name).guiTexture.pixelInset; }

	static void AssertOn(string marker, string target)
	{
		// Only x and y are compared, so the marker lines up with the target whatever their sizes.
		Assert.Equal(Inset(target).x, Inset(marker).x);
		Assert.Equal(Inset(target).y, Inset(marker).y);
	}

	static void AssertSelected(Type stage)
	{
		// Every stage of all five tournaments is scanned, so a flag left raised anywhere else
		// fails the test.
		Assert.Equal(new[] { stage }, Stages.SelectMany(s => s).Where(Flag).ToArray());
	}

	[Fact]
	public void TappingAStageChoosesItsRaceAndMovesTheHighlightAndStart()
	{
		Open(0);
		AssertSelected(typeof(selectrace1_1));
		Tap("stage3texture");
		// Tournament 0's races start at 9, so stage 3 is race 11.
		Assert.Equal(11, selectrace1_1.levels);
		AssertSelected(typeof(selectrace1_3));
		AssertOn("selectstage1_1", "stage3texture");
		AssertOn("start", "stage3texture");
	}

	// Each tournament's four stages are its races; each tap raises only that stage's flag.
	[Theory]
	[InlineData(0, 9)]
	[InlineData(1, 13)]
	[InlineData(2, 17)]
	[InlineData(3, 29)]
	[InlineData(4, 33)]
	public void EachStageOfATournamentChoosesItsRaceScene(int t, int firstRace)
	{
		Open(t);
		// Going from stage 4 down to stage 1 makes each tap replace a different earlier choice.
		for (int i = 3; i >= 0; i--)
		{
			Tap("stage" + (i + 1) + "texture");
			Assert.Equal(firstRace + i, selectrace1_1.levels);
			AssertSelected(Stages[t][i]);
			AssertOn("start", "stage" + (i + 1) + "texture");
		}
	}

	// On opening a screen, the stage in the column last chosen (in any tournament) is pre-selected.
	[Theory]
	[InlineData(0, 36, 3)]
	[InlineData(1, 11, 2)]
	[InlineData(2, 30, 1)]
	[InlineData(3, 13, 0)]
	[InlineData(4, 20, 3)]
	[InlineData(4, 9, 0)]
	public void OpeningAScreenPreSelectsTheStageInTheLastColumnChosen(int t, int lastRace, int column)
	{
		// For a race inside a tournament's four, the column is its offset from 9 modulo 4, which
		// every case bears out. For example, race 30 gives (30 - 9) % 4 = 1, so tournament 2 opens
		// on race 17 + 1 = 18. Race 24, in no tournament's four, selects nothing, as the last test
		// shows.
		selectrace1_1.levels = lastRace;
		Open(t);
		Assert.Equal(new[] { 9, 13, 17, 29, 33 }[t] + column, selectrace1_1.levels);
		Assert.True(Flag(Stages[t][column]));
		AssertOn("selectstage1_1", "stage" + (column + 1) + "texture");
		AssertOn("start", "stage" + (column + 1) + "texture");
	}

	[Fact]
	public void BetButtonsSetTheStakeAndTheOpponentsDifficulty()
	{
		Open(0);
		// Opening the screen applies the values of the 500 stake; each bet sets both computers'
		// difficulty values to the same number.
		Assert.Equal(-0.005f, MoveToWayPoint.difficulter1);
		Tap("2000");
		Assert.Equal(2000, bet50.betMoney);
		Assert.Equal(0.0075f, MoveToWayPoint.difficulter1);
		Assert.Equal(0.0075f, computer2_2.difficulter2);
		AssertOn("select", "2000");
		Tap("1000");
		Assert.Equal(1000, bet50.betMoney);
		Assert.Equal(0.0012f, MoveToWayPoint.difficulter1);
		Assert.Equal(0.0012f, computer2_2.difficulter2);
		AssertOn("select", "1000");
		Tap("free");
		Engine.Run(0.2f);
		Assert.Equal(0, bet50.betMoney);
		Assert.Equal(-0.015f, MoveToWayPoint.difficulter1);
		Assert.Equal(-0.015f, computer2_2.difficulter2);
		Tap("500");
		Assert.Equal(500, bet50.betMoney);
		Assert.Equal(-0.005f, computer2_2.difficulter2);
		AssertOn("select", "500");
	}

	// A three-slot bet takes a stake of its slot as its own on opening its scene, and sets its own on a touch.
	[Theory]
	[InlineData(7, typeof(bet100), 100, 1300, 22)]
	[InlineData(7, typeof(bet300), 300, 1500, 22)]
	[InlineData(22, typeof(bet400), 400, 100, 7)]
	[InlineData(22, typeof(bet600), 600, 300, 23)]
	[InlineData(23, typeof(bet700), 700, 1000, 22)]
	[InlineData(23, typeof(bet900), 900, 600, 27)]
	[InlineData(27, typeof(bet1100), 1100, 200, 28)]
	[InlineData(27, typeof(bet1200), 1200, 900, 28)]
	[InlineData(28, typeof(bet1300), 1300, 700, 27)]
	[InlineData(28, typeof(bet1400), 1400, 500, 27)]
	[InlineData(28, typeof(bet1500), 1500, 1200, 7)]
	public void ThreeSlotBetsSetTheirStakeInTheirSceneAndOnATouch(int scene, Type bet, int stake, int sameSlot, int otherScene)
	{
		// Both scenes get the same builder, so the scene number loaded is the only difference
		// between them. The stakes fall into three slots by (stake / 100 - 1) % 3; for example,
		// 1100 and 200 both give slot 1. Outside its scene, the bet leaves a same-slot stake
		// alone. Loading its scene replaces that stake, and a touch sets it again over 2000.
		Engine.Scenes[scene] = Engine.Scenes[otherScene] = () => { Texture("select"); Texture("bet", bet); };
		bet50.betMoney = sameSlot;
		Engine.Start(otherScene);
		Engine.Run(0.04f);
		Assert.Equal(sameSlot, bet50.betMoney);
		Application.LoadLevel(scene);
		Engine.Run(0.04f);
		Assert.Equal(stake, bet50.betMoney);
		bet50.betMoney = 2000;
		Engine.Tap(Find("bet"));
		Engine.Run(0.04f);
		Assert.Equal(stake, bet50.betMoney);
	}

	[Fact]
	public void NextTournamentOpensOnceWonAndShowsTheLockBefore()
	{
		// 9 wins is one short of the 10 that tournament 0 needs.
		resultat_temps.points1 = 9;
		Open(0);
		Tap("next");
		Assert.True(Find("lock_text").guiText.enabled);
		Assert.True(Find("bckg_opacity").guiTexture.enabled);
		Assert.Equal("You Need 10 Gold Trophies To Unlock Next Level", Find("lock_text").guiText.text);
		// The lock notice lasts 2 s here; after it the padlock shows, and no scene has been
		// loaded.
		Engine.Run(2f);
		Assert.False(Find("lock_text").guiText.enabled);
		Assert.True(Find("Cadenas").guiTexture.enabled);
		Assert.Equal(new[] { 7 }, Engine.LoadedScenes);

		resultat_temps.points1 = 10;
		// Raising the count to 10 clears the padlock within one frame, without a reload.
		Engine.Run(0.02f);
		Assert.False(Find("Cadenas").guiTexture.enabled);
		Tap("next");
		Assert.Equal(new[] { 7, 22 }, Engine.LoadedScenes);
	}

	// Each tournament's threshold on both sides, and the lock notice's time.
	[Theory]
	[InlineData(0, 10, 2f)]
	[InlineData(1, 20, 2.5f)]
	[InlineData(2, 30, 2.5f)]
	[InlineData(3, 40, 2.5f)]
	public void EachTournamentUnlocksAtItsOwnThreshold(int t, int wins, float notice)
	{
		resultat_temps.points1 = wins - 1;
		Open(t);
		Tap("next");
		// The red lock is still up 0.1 s before the notice time, with no activity indicator, and
		// it clears at the notice time.
		Engine.Run(notice - 0.1f);
		Assert.True(Find("lock_rouge").guiTexture.enabled);
		Assert.False(Handheld.activityIndicator);
		Engine.Run(0.1f);
		Assert.False(Find("lock_rouge").guiTexture.enabled);
		Assert.True(Find("Cadenas").guiTexture.enabled);
		Assert.Equal("You Need " + wins + " Gold Trophies To Unlock Next Level", Find("lock_text").guiText.text);
		Assert.Single(Engine.LoadedScenes);

		resultat_temps.points1 = wins;
		Engine.Run(0.02f);
		Assert.False(Find("Cadenas").guiTexture.enabled);
		Tap("next");
		Assert.Equal(new[] { Screens[t], Screens[t + 1] }, Engine.LoadedScenes);
		// Once unlocked, next loads the following screen and starts the activity indicator.
		Assert.True(Handheld.activityIndicator);
	}

	[Theory]
	[InlineData(0, 6)]
	[InlineData(1, 7)]
	[InlineData(2, 22)]
	[InlineData(3, 23)]
	[InlineData(4, 27)]
	public void BackButtonsGoBackOnATapOrEscape(int t, int target)
	{
		Open(t);
		Tap("back");
		Assert.Equal(new[] { Screens[t], target }, Engine.LoadedScenes);
		// Engine.Start reopens the screen and adds it to the loaded list again before Escape is
		// tried.
		Engine.Start(Screens[t]);
		Engine.Run(0.04f);
		Engine.Press(KeyCode.Escape);
		Engine.Run(0.02f);
		Assert.Equal(new[] { Screens[t], target, Screens[t], target }, Engine.LoadedScenes);
	}

	[Fact]
	public void StartLoadsTheChosenRaceOncePerVisit()
	{
		Open(2);
		Tap("stage2texture");
		GUIText loading = Find("loading").guiText, rules = Find("rule_text").guiText, rules2 = Find("rule_text2").guiText;
		// Two taps in one frame load race 18 only once; stage 2 of tournament 2 is 17 + 1.
		Engine.Tap(Find("start"));
		Engine.Tap(Find("start"));
		Engine.Run(0.02f);
		Assert.Equal(new[] { 23, 18 }, Engine.LoadedScenes);
		Assert.True(loading.enabled && rules.enabled && rules2.enabled);
		Assert.Contains("Dont make a false start", rules2.text);

		// Reloading scene 23 allows one more start. Race 18 sits in column 1, so the pre-selection
		// keeps stage 2, and a tap without choosing loads 18 again.
		Application.LoadLevel(23);
		Engine.Run(0.06f);
		Tap("start");
		Assert.Equal(new[] { 23, 18, 23, 18 }, Engine.LoadedScenes);
	}

	[Fact]
	public void StartWithoutAChosenStageLoadsNothing()
	{
		// Race 24 belongs to no tournament's four, so scene 7 opens with no stage chosen and start
		// loads nothing.
		selectrace1_1.levels = 24;
		Open(0);
		Tap("start");
		Assert.Equal(new[] { 7 }, Engine.LoadedScenes);
		Assert.False(Find("loading").guiText.enabled);
	}
}
