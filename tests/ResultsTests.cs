/*
 * Drives the results scene 21 through one helper: each test sets static game state (times, stake,
 * money, counters), then Results stores the three finishing times, registers the scene builder,
 * starts scene 21 and runs 0.04 s so the scene scripts act. Each test then reads the static
 * fields, the named objects and the calls recorded by the games service, and checks a tap on next
 * against the scenes the engine loaded.
 */
using UnityEngine;
using Xunit;

/// <summary>The results (scene 21): ranking, podium, money, medals, scores and the way back.</summary>
public class ResultsTests : Host
{
	/// <summary>
	/// The times are stored before Start so the scene scripts already see them during the 0.04 s
	/// run.
	/// </summary>
	static void Results(float player, float comp1, float comp2)
	{
		Timer1.playTime = player;
		computer_timer1.playTime_comp = comp1;
		computer2_timer1.playTime_comp2 = comp2;
		ResultsScene();
		Engine.Start(21);
		Engine.Run(0.04f);
	}

	internal static void ResultsScene()
	{
		Engine.Scenes[21] = () =>
		{
			foreach (string name in new[] { "player1", "computer1", "computer2", "reaction_results", "bet", "text" })
				Text(name);
			Text("temps", typeof(resultat_temps));
			Text("temps_comp", typeof(comp_time_textdisplay));
			Text("temps_comp2", typeof(comp2_time_textdisplay));
			Object("group_player");
			Object("group1");
			Object("group2");
			Sound("menu_sound");
			Texture("next", typeof(result_next));
			Texture("podium", typeof(OFresults));
			Texture("podium1", typeof(OFresults1));
		};
	}

	static float Height(string group) { return Find(group).transform.position.y; }

	[Fact]
	public void AWinPaysTheStakeCountsGoldSubmitsScoresAndShowsTheResults()
	{
		Screen.SetResolution(960, 640, true);
		keyboard_iphone.Name = "Ann";
		bet50.betMoney = 2000;
		money.moneyT = 1000;
		resultat_temps.points2 = 3;
		Timer1.recordTime = 8.5f;
		// The shown times come from seconds and fraction, not playTime: 8 and 500 print as 08.500,
		// and computer 1 has seconds 9 with no fraction set, so it prints 09.000.
		Timer1.seconds = 8;
		Timer1.fraction = 500;
		computer_timer1.seconds_comp = 9;
		computer2_timer1.seconds_comp2 = 9;
		computer2_timer1.fraction_comp2 = 750;
		selectrace1_1.levels = 31;
		Results(8.5f, 9f, 9.75f);

		Assert.Equal(3000, money.moneyT);
		Assert.Equal("+$2000", Find("bet").guiText.text);
		Assert.Equal(1, resultat_temps.points1);
		Assert.Equal("Ann", Find("player1").guiText.text);
		Assert.Equal("08.500", Find("temps").guiText.text);
		Assert.Equal("09.000", Find("temps_comp").guiText.text);
		Assert.Equal("09.750", Find("temps_comp2").guiText.text);
		// Font size 24 and the 48-pixel podium insets are expected for the 960x640 resolution set
		// at the top.
		Assert.Equal(24, Find("temps").guiText.fontSize);
		Assert.Equal(48f, Find("podium").guiTexture.pixelInset.width);
		Assert.Equal(48f, Find("podium1").guiTexture.pixelInset.height);
		// The 8.5 s record is submitted in milliseconds, 8500.
		Assert.Equal(8500L, PlayGameServices.scores["LEADERBOARD_ID_1"]);
		Assert.Equal(4L, PlayGameServices.scores["LEADERBOARD_ID_2"]);
		Assert.Equal(1L, PlayGameServices.scores["LEADERBOARD_ID_3"]);
		// Only the under-9 s achievement applies here; 1 gold and 3000 in money stay below the
		// other two thresholds tested further down.
		Assert.Equal(new[] { "ACHIEVEMENT_ID_2" }, PlayGameServices.achievements);

		Tap("next");
		// Race 31 is in the sixth group of four counted from 9, (31 - 9) / 4 = 5, so next loads
		// scene 27.
		Assert.Equal(new[] { 21, 27 }, Engine.LoadedScenes);
	}

	// Every finishing order (ties go to the player, then to computer 1): podium, money and medal.
	[Theory]
	[InlineData(10f, 11f, 12f, 0f, 0f, 0f, 1, 0)]
	[InlineData(10f, 12f, 11f, 0f, -.19f, .19f, 1, 0)]
	[InlineData(11f, 10f, 12f, -.19f, .19f, 0f, 0, 1)]
	[InlineData(11f, 12f, 10f, -.19f, -.19f, .38f, 0, 1)]
	[InlineData(12f, 10f, 11f, -.38f, .19f, .19f, -1, 2)]
	[InlineData(12f, 11f, 10f, -.38f, 0f, .38f, -1, 2)]
	[InlineData(10f, 10f, 10f, 0f, 0f, 0f, 1, 0)]
	[InlineData(10f, 12f, 10f, 0f, -.19f, .19f, 1, 0)]
	[InlineData(11f, 10f, 10f, -.38f, .19f, .19f, -1, 2)]
	public void EachFinishingOrderSetsThePodiumMoneyAndMedal(float player, float comp1, float comp2, float playerY, float comp1Y, float comp2Y, int paid, int medal)
	{
		// Each group moves 0.19 in y per place between its default place (player first, computer 1
		// second, computer 2 third) and the place it finished. For 12, 11, 10 the player drops two
		// places (-0.38), computer 1 stays put (0) and computer 2 rises two (+0.38). First place
		// wins the stake in play, 500 here, second pays nothing and third loses it.
		money.moneyT = 5000;
		Results(player, comp1, comp2);
		Assert.Equal(new[] { playerY, comp1Y, comp2Y }, new[] { Height("group_player"), Height("group1"), Height("group2") });
		Assert.Equal(5000 + paid * 500, money.moneyT);
		Assert.Equal(paid < 0 ? "-$500" : paid > 0 ? "+$500" : "+$0", Find("bet").guiText.text);
		// The medal index picks which of points1, points2 or points3 reaches 1; the other two stay
		// 0.
		Assert.Equal(new[] { medal == 0 ? 1 : 0, medal == 1 ? 1 : 0, medal == 2 ? 1 : 0 }, new[] { resultat_temps.points1, resultat_temps.points2, resultat_temps.points3 });
	}

	// The achievements for 100 wins, a record under 9 s and over 99999 in money, each on both sides.
	[Theory]
	[InlineData(99, 9f, 99999, new string[0])]
	[InlineData(100, 8.99f, 100000, new[] { "ACHIEVEMENT_ID_1", "ACHIEVEMENT_ID_2", "ACHIEVEMENT_ID_3" })]
	public void AchievementsUnlockPastTheirThresholds(int wins, float record, int cash, string[] unlocked)
	{
		// The player finishes third in 12, 10, 11, so points1 gets no gold added and keeps the
		// value set here.
		resultat_temps.points1 = wins;
		Timer1.recordTime = record;
		money.moneyT = cash;
		Results(12f, 10f, 11f);
		Assert.Equal(unlocked, PlayGameServices.achievements);
	}

	[Fact]
	public void NextGoesBackToTheTournamentOfTheRaceJustRun()
	{
		// Index (race - 9) / 4 groups the races in fours from 9. Races 21 to 28 map to 0, so next
		// loads nothing for them and the last loaded scene stays 21.
		int[] screens = { 7, 22, 23, 0, 0, 27, 28 };
		for (int race = 9; race <= 36; race++)
		{
			selectrace1_1.levels = race;
			Results(10f, 11f, 12f);
			Tap("next");
			int screen = screens[(race - 9) / 4];
			Assert.Equal(screen == 0 ? 21 : screen, Engine.LoadedScenes[Engine.LoadedScenes.Count - 1]);
			// Clearing the list means each race is checked only against the scenes it loaded.
			Engine.LoadedScenes.Clear();
		}
	}
}
