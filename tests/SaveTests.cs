/*
 * Checks the save and load scripts through reflection. Saved fields are named as class.field
 * strings, which resolve to public static fields and are written with values converted to each
 * field's type. The round-trip test writes distinct values, saves by quitting scene 6, resets the
 * engine, zeroes everything and loads in scene 0. The other tests cover when saving happens, the
 * money key that gates loading, and the achievement flags game_saves1 raises from the current
 * state.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>Saving (game_saves1: on quit, pause and in scene 21, and the achievement flags) and loading (game_saves).</summary>
public class SaveTests : Host
{
	/// <summary>
	/// The part before the dot is a type name looked up in the game's assembly, and the part after
	/// it is a public field; an unknown type name gives null from GetType, so GetField then throws.
	/// </summary>
	static FieldInfo Field(string path)
	{
		string[] p = path.Split('.');
		return typeof(game_saves1).Assembly.GetType(p[0]).GetField(p[1]);
	}

	/// <summary>
	/// Convert.ChangeType turns the boxed test value into the field's own type before it is stored,
	/// so an int, float or bool from the test data fits the matching field.
	/// </summary>
	static void Set(string path, object value) { FieldInfo f = Field(path); f.SetValue(null, Convert.ChangeType(value, f.FieldType)); }

	// Every int that game_saves1.Saving writes, as class.field.
	static List<string> SavedInts()
	{
		List<string> all = new List<string>();
		// saves plus saves1 to saves22 make 23 keys; the first key has no suffix.
		for (int i = 0; i <= 22; i++)
			all.Add("game_saves1.saves" + (i == 0 ? "" : "" + i));
		for (int i = 1; i <= 10; i++)
			all.Add("name_car.Acheter" + i);
		all.AddRange(new[] { "money.moneyT", "Welcome_script.skippy", "GetIn_cars.GetIn", "car_controller_gear.max_gear",
			"resultat_temps.points1", "resultat_temps.points2", "resultat_temps.points3", "buy_G1.buyG", "buy_G1.GGG",
			"buy_N1.buyN", "buy_N1.NNN", "buy_QS.buyQ", "buy_QS.QQQ", "buy_UR1.buy", "buy_UR1.Res", "buy_UR1.UR1",
			"buy_US1.buyS", "buy_US1.US1", "buy_US1.Speedo1", "buy_UT1.buyT", "buy_UT1.UT1", "buy_UT1.Torque1",
			"change_cars1.ChangeCar", "cd.X", "music_on.music_save", "sound_on.sound_save", "GMS_store.boughtbaniere",
			"GMS_store.bought20k", "GMS_store.bought50k", "GMS_store.boughtpolice", "GMS_store.boughtpimp",
			"GMS_store.boughtdragster", "GMS_store.boughtpack1", "GMS_store.boughtpack2", "GMS_store.boughtpack3",
			"GMS_store.boughtgame", "GMS_store.facebooktouch" });
		return all;
	}

	[Fact]
	public void EveryValueSavedOnQuitIsLoadedBackAfterARestart()
	{
		List<string> ints = SavedInts();
		Engine.Scenes[6] = () => Object("saves1", typeof(game_saves1));
		Engine.Start(6);
		// i + 2 gives each field a distinct non-zero value, so a missing or swapped key fails with
		// that field's name as the message.
		for (int i = 0; i < ints.Count; i++)
			Set(ints[i], i + 2);
		Timer1.recordTime = 9.25f;
		car_controller_gear.max_speed = 301f;
		keyboard_iphone.Name = "Ace";
		keyboard_iphone.theName = "Ace of Base";
		Application.Quit();

		// After Reset the statics are zeroed by hand, so only the load can bring the values back.
		Engine.Reset();
		foreach (string f in ints)
			Set(f, 0);
		Timer1.recordTime = 0f;
		car_controller_gear.max_speed = 0f;
		keyboard_iphone.Name = keyboard_iphone.theName = "";
		Engine.Scenes[0] = () => Object("saves", typeof(game_saves));
		Engine.Start(0);
		// A single 0.02 s frame is enough for game_saves to load everything.
		Engine.Run(0.02f);
		for (int i = 0; i < ints.Count; i++)
			Assert.True(i + 2 == (int) Field(ints[i]).GetValue(null), ints[i]);
		Assert.Equal(9.25f, Timer1.recordTime);
		Assert.Equal(301f, car_controller_gear.max_speed);
		Assert.Equal("Ace", keyboard_iphone.Name);
		Assert.Equal("Ace of Base", keyboard_iphone.theName);
	}

	[Theory]
	[InlineData("quit", 6, true)]
	[InlineData("pause", 6, true)]
	[InlineData("start", 21, true)]
	[InlineData("start", 6, false)]
	public void ProgressIsWrittenOnQuitPauseAndTheStartOfScene21(string when, int scene, bool saved)
	{
		Engine.Scenes[scene] = () => Object("saves1", typeof(game_saves1));
		Engine.Start(scene);
		// Money changes after Start but before the run, so 1234 is picked up only by a write made
		// during the run or at quit or pause.
		money.moneyT = 1234;
		Engine.Run(0.04f);
		if (when == "quit")
			Application.Quit();
		if (when == "pause")
			Engine.Pause(true);
		Assert.Equal(saved ? 1234 : 0, PlayerPrefs.GetInt("money"));
		// Saves22 is checked beside money as a second key from the same write; scene 6 with no
		// quit or pause writes neither.
		Assert.Equal(saved, PlayerPrefs.HasKey("Saves22"));
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void LoadingNeedsASavedMoneyKey(bool withMoney)
	{
		// The stored sound 0 is read only when a money key exists; without one, sound_save ends at
		// 1 and money at 0.
		PlayerPrefs.SetInt("sound", 0);
		if (withMoney)
			PlayerPrefs.SetInt("money", 77);
		Engine.Scenes[0] = () => Object("saves", typeof(game_saves));
		Engine.Start(0);
		Engine.Run(0.02f);
		Assert.Equal(withMoney ? 77 : 0, money.moneyT);
		Assert.Equal(withMoney ? 0 : 1, sound_on.sound_save);
	}

	// The flag stays down at the value below its threshold and is raised at the threshold. Car 1 is
	// bought and selected unless the case is about that.
	[Theory]
	[InlineData("resultat_temps.points1", 0, 1, "saves")]
	[InlineData("resultat_temps.points1", 9, 10, "saves1")]
	[InlineData("resultat_temps.points1", 19, 20, "saves2")]
	[InlineData("resultat_temps.points1", 29, 30, "saves3")]
	[InlineData("resultat_temps.points1", 39, 40, "saves4")]
	[InlineData("resultat_temps.points1", 99, 100, "saves5")]
	[InlineData("Timer1.recordTime", 10f, 9.99f, "saves6")]
	[InlineData("money.moneyT", 99999, 100000, "saves7")]
	[InlineData("animate_gui_shift.QS", false, true, "saves8")]
	[InlineData("car_controller_gear.max_gear", 5, 6, "saves9")]
	[InlineData("buy_US1.Speedo1", 4, 5, "saves10")]
	[InlineData("buy_UT1.Torque1", 4, 5, "saves11")]
	[InlineData("buy_UR1.Res", 4, 5, "saves12")]
	[InlineData("Timer1.recordTime", 9f, 8.99f, "saves13")]
	[InlineData("more_games.toucher2", false, true, "saves14")]
	[InlineData("GetIn_cars.bought1", false, true, "saves15")]
	[InlineData("change_cars1.ChangeCar", 2, 1, "saves15")]
	[InlineData("cd.X", 0, 1, "saves22")]
	public void AnAchievementIsRaisedAtItsThreshold(string field, object below, object at, string flag)
	{
		// The first 0.04 s run settles the flag with the value below the threshold. The second
		// run, 0.02 s, shows the flag rising from an update after the change, not only when the
		// scene starts.
		Engine.Scenes[6] = () => Object("saves1", typeof(game_saves1));
		Engine.Start(6);
		// Owning and selecting car 1 meets the saves15 case, except where ChangeCar itself is the
		// value under test and moves from 2 to 1.
		GetIn_cars.bought1 = true;
		change_cars1.ChangeCar = 1;
		Set(field, below);
		Engine.Run(0.04f);
		Assert.Equal(0, (int) Field("game_saves1." + flag).GetValue(null));
		Set(field, at);
		Engine.Run(0.02f);
		Assert.Equal(1, (int) Field("game_saves1." + flag).GetValue(null));
	}
}
