/*
 * Builds the garage (scene 6), the parts shop (8), the upgrades (24) and the car picker (25) as
 * Engine.Scenes delegates that create named GUI objects with the game's scripts attached. Each
 * test registers the scenes it needs, sets game statics, and then calls Open. Open sets the cash
 * and starts the scene. The test then taps elements or presses Escape and checks statics, GUI
 * state and the scenes loaded. The Host constructor resets the engine and every game static before
 * each test, so values set here do not leak into the next test. Host places the GUI elements in
 * creation order, so reordering the calls inside a scene delegate moves every later element to a
 * different screen spot.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The garage (scene 6), the parts shop (8), the upgrades (24) and the cars (25).</summary>
public class GarageTests : Host
{
	/// <summary>
	/// Eleven names, indexed 0 to 10 like change_cars1.ChangeCar, which
	/// ChangeCarStaysWithinZeroToTen keeps in that range. Entries 8, 9 and 10 are the cars that
	/// StoreCarsNeedTheirStorePurchase pairs with buy_police, buy_pimp and buy_dragster.
	/// </summary>
	static readonly string[] Cars = { "Car", "computer2_cadillac", "computer2_camaro2k8", "computer2_camaro70", "computer_alfa_romeo",
		"computer_barracuda", "computer_nissan", "grand_am", "police_car", "cadillac_pimp", "Dragster" };

	// What every buying scene has: the sound, the not-enough-money overlay and the money.
	static void Common()
	{
		Sound("menu_sound");
		Texture("bckg_opacity").guiTexture.enabled = false;
		Texture("lock_rouge").guiTexture.enabled = false;
		Text("lock_text").guiText.enabled = false;
		Object("money", typeof(money));
	}

	static void Texts(params string[] names) { foreach (string n in names) Text(n); }

	/// <summary>
	/// Creates the car objects before the garage_text script, then the stat texts that the tests
	/// read.
	/// </summary>
	static void Stats()
	{
		foreach (string c in Cars) Object(c);
		Text("stats", typeof(garage_text));
		Texts("top_speed_text", "Torque_text", "Weight_text", "Gears_text", "best_time");
	}

	static void Garage()
	{
		// Registered under index 6, so both Open(6, …) and any scene that later loads 6 build
		// these objects.
		Engine.Scenes[6] = () =>
		{
			Sound("menu_sound");
			Object("saves", typeof(game_saves1));
			Texture("welcome", typeof(Welcome_script));
			Texture("bckg_opacity");
			Texture("lock_rouge");
			Texts("welcome_text", "menu_text", "Gears", "Torque", "Control", "max_speed", "player_name", "tirais2", "or_text", "silver_text", "bronze_text");
			Object("group");
			Texture("race", typeof(start_garage));
			Texture("shop", typeof(shop));
			Texture("upgrade", typeof(upgrade_scene));
			Texture("change", typeof(ralbetro_change_cars));
			Texture("options", typeof(options));
			Texture("store", typeof(ralbetro_inapp_store));
			Stats();
			Text("stats_label", typeof(stats_garage_text));
			Text("back_label", typeof(Backgaragetext));
			Texture("medals", typeof(medailles_garage_text));
			Texts("record_time", "signe_dollar");
			Text("moneycount", typeof(moneycount));
			Object("money", typeof(money));
		};
	}

	static void Shop()
	{
		Engine.Scenes[8] = () =>
		{
			Common();
			Texts("gears_text", "nitro_text", "QS_text", "gear_6_text", "nitro_text2", "QS_text2");
			foreach (string s in new[] { "N1", "G1", "QS" }) { Texture("star_vert_" + s); Texture("star_gris_" + s); }
			Texture("nitro", typeof(buy_N1));
			Texture("gear", typeof(buy_G1));
			Texture("qs", typeof(buy_QS));
			Texture("back", typeof(back_shop));
		};
	}

	static void Upgrades()
	{
		Engine.Scenes[24] = () =>
		{
			Common();
			Object("text_group");
			Texts("speed_text", "torque_text", "weight_text", "max_speed_text", "torque_text2", "resistance_text");
			foreach (string s in new[] { "S", "T", "R" })
				for (int i = 1; i <= 5; i++) Texture("star_vert_" + s + i);
			Texture("speed", typeof(buy_US1));
			Texture("torque", typeof(buy_UT1));
			Texture("resistance", typeof(buy_UR1));
			Texture("back", typeof(back_upgrade));
		};
	}

	static void CarScene()
	{
		Engine.Scenes[25] = () =>
		{
			Common();
			Stats();
			Object("All_gui");
			Texts("Gears", "Torque", "Control", "max_speed", "jump_in_text", "car_price");
			Text("name_car", typeof(name_car));
			Texture("buy_police"); Texture("buy_pimp"); Texture("buy_dragster");
			Texture("next", typeof(change_cars1));
			Texture("previous", typeof(change_cars2));
			Texture("getin", typeof(GetIn_cars));
			Texture("back", typeof(buy_car_intro));
		};
	}

	/// <summary>
	/// The cash is set before the scene starts. After 0.04 s of frames, the first updates have run
	/// before anything is checked.
	/// </summary>
	static void Open(int scene, int cash)
	{
		money.moneyT = cash;
		Engine.Start(scene);
		Engine.Run(0.04f);
	}

	/// <summary>
	/// Reads the GUITexture flag, so it only works for objects made with Texture.
	/// </summary>
	static bool Shown(string name) { return Find(name).guiTexture.enabled; }

	/// <summary>
	/// The tests tell which car is on show by comparing these heights.
	/// </summary>
	static float Y(string name) { return Find(name).transform.position.y; }

	/// <summary>
	/// The statics below stand for a player who already has five speed levels, three torque levels,
	/// two resistance levels, the gear and the quick shift, with car 10 selected.
	/// </summary>
	[Fact]
	public void GarageWelcomeGateThenRaceAndStats()
	{
		Garage();
		selectrace1_1.levels = 13;
		buy_US1.Speedo1 = 5; buy_UT1.Torque1 = 3; buy_UR1.Res = 2; buy_G1.buyG = 1; buy_QS.buyQ = 1;
		GetIn_cars.GetIn = 10;
		resultat_temps.points1 = 3;
		Open(6, 1234);
		Tap("welcome");
		Tap("race");
		Assert.Equal(0, Welcome_script.skippy);
		Assert.True(Shown("bckg_opacity"));

		// Taps within the first 0.08 s leave skippy at 0 and the overlay on. Only after a further
		// second does a tap on welcome close it.
		Engine.Run(1f);
		Tap("welcome");
		Assert.Equal(1, Welcome_script.skippy);
		Assert.False(Shown("bckg_opacity") || Shown("welcome") || Find("welcome_text").guiText.enabled);
		// This is the same value that five bought speed levels give in
		// UpgradesBuySpeedLevelsInOrderThenGoBack.
		Assert.Equal(0.024f, car_controller_gear.SpeedUpgrade);
		Assert.True(animate_gui_shift.QS);
		// This height matches the one that ChangeCarStaysWithinZeroToTen sees for car 10.
		Assert.Equal(4046.47f, Y("Dragster"));
		Assert.Equal(6000f, Y("Car"));
		Assert.Equal("367", Find("top_speed_text").guiText.text);
		Assert.Equal("1800", Find("Torque_text").guiText.text);
		Assert.Equal("15", Find("Weight_text").guiText.text);
		Assert.Equal("6", Find("Gears_text").guiText.text);
		Assert.Equal("x3", Find("or_text").guiText.text);
		Assert.Equal("1234", Find("moneycount").guiText.text);
		Assert.Equal("Top Speed .. ", Find("stats_label").guiText.text);
		// The welcome flag is checked in PlayerPrefs only after the pause.
		Engine.Pause(true);
		Assert.Equal(1, PlayerPrefs.GetInt("welcome"));

		Tap("race");
		// With levels at 13 the race button loads 22, the same scene that levels 16 gives in the
		// theory below.
		Assert.Equal(new[] { 6, 22 }, Engine.LoadedScenes);
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// Only the race button depends on selectrace1_1.levels. For example, 9 leads to 7, 17 to 23,
	/// 33 to 28 and 21 back to 6. skippy is set to 1 so the welcome gate is already passed.
	/// </summary>
	[Theory]
	[InlineData("shop", 0, 8)]
	[InlineData("upgrade", 0, 24)]
	[InlineData("change", 0, 25)]
	[InlineData("options", 0, 2)]
	[InlineData("store", 0, 37)]
	[InlineData("race", 9, 7)]
	[InlineData("race", 16, 22)]
	[InlineData("race", 17, 23)]
	[InlineData("race", 32, 27)]
	[InlineData("race", 33, 28)]
	[InlineData("race", 21, 6)]
	public void GarageButtonsLoadTheirScene(string button, int levels, int scene)
	{
		Garage();
		Welcome_script.skippy = 1;
		selectrace1_1.levels = levels;
		Open(6, 0);
		Tap(button);
		Assert.Equal(scene, Application.loadedLevel);
	}

	/// <summary>
	/// skippy stays 0 here. Even after 1.2 s, more than the second the welcome needs, a gated
	/// button neither loads a scene nor starts the activity indicator.
	/// </summary>
	[Theory]
	[InlineData("shop")]
	[InlineData("upgrade")]
	[InlineData("change")]
	[InlineData("options")]
	[InlineData("race")]
	public void GatedButtonsDoNothingBeforeTheWelcomeIsClosed(string button)
	{
		Garage();
		selectrace1_1.levels = 9;
		Open(6, 0);
		Engine.Run(1.2f);
		Tap(button);
		Assert.Equal(new[] { 6 }, Engine.LoadedScenes);
		Assert.False(Handheld.activityIndicator);
	}

	/// <summary>
	/// Either script alone clamps money.moneyT: -5 becomes 0 and 1000000 becomes 999999.
	/// </summary>
	[Theory]
	[InlineData(typeof(money), -5, 0)]
	[InlineData(typeof(money), 1000000, 999999)]
	[InlineData(typeof(moneycount), -1, 0)]
	[InlineData(typeof(moneycount), 1500000, 999999)]
	public void MoneyStaysWithinZeroTo999999(Type script, int cash, int kept)
	{
		// Scene 0 holds only three plain texts and the one script under test.
		Engine.Scenes[0] = () =>
		{
			Texts("best_time", "record_time", "signe_dollar");
			Text("count", script);
		};
		Open(0, cash);
		Assert.Equal(kept, money.moneyT);
	}

	/// <summary>
	/// Each part costs 3000, so 9000 covers all three. After nitro 6000 is left, a second nitro tap
	/// charges nothing, and gear and quick shift bring the cash to 0.
	/// </summary>
	[Fact]
	public void PartsShopBuysNitroGearAndQuickShiftThenGoesBack()
	{
		Shop();
		Open(8, 9000);
		Assert.Equal("$ 3000", Find("nitro_text").guiText.text);
		Tap("nitro");
		Assert.Equal(6000, money.moneyT);
		Assert.Equal(3, cd.X);
		Assert.Equal("   ------", Find("nitro_text").guiText.text);
		Assert.True(Shown("star_vert_N1") && !Shown("star_gris_N1"));
		Tap("nitro");
		Assert.Equal(6000, money.moneyT);
		Tap("gear");
		Assert.Equal(6, car_controller_gear.max_gear);
		Assert.Equal("   ------", Find("gears_text").guiText.text);
		Tap("qs");
		Assert.True(animate_gui_shift.QS);
		Assert.Equal("   ------", Find("QS_text").guiText.text);
		Assert.Equal(0, money.moneyT);
		Assert.False(Shown("lock_rouge"));
		Assert.Equal(3, buy_N1.buyN + buy_G1.buyG + buy_QS.buyQ);

		Engine.Press(KeyCode.Escape);
		Engine.Run(0.02f);
		Assert.Equal(6, Application.loadedLevel);
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// 2999 is one short of the 3000 price. The lock shows, hides again within a second, and
	/// nothing is bought or charged.
	/// </summary>
	[Theory]
	[InlineData("nitro")]
	[InlineData("gear")]
	[InlineData("qs")]
	public void PartsShopShowsTheLockForASecondWhenMoneyIsShort(string item)
	{
		Shop();
		Open(8, 2999);
		Tap(item);
		Assert.True(Shown("lock_rouge") && Shown("bckg_opacity") && Find("lock_text").guiText.enabled);
		Engine.Run(1f);
		Assert.False(Shown("lock_rouge"));
		Assert.Equal(2999, money.moneyT);
		Assert.Equal(0, buy_N1.buyN + buy_G1.buyG + buy_QS.buyQ + cd.X);
		Assert.Equal(5, car_controller_gear.max_gear);
		Assert.False(animate_gui_shift.QS);
	}

	/// <summary>
	/// Speed levels cost 1000, 2000, 3000, 4000 and 5000, and 15000 is exactly their sum. One tap
	/// leaves 14000, and four more leave 0 with level 5 reached.
	/// </summary>
	[Fact]
	public void UpgradesBuySpeedLevelsInOrderThenGoBack()
	{
		Upgrades();
		Open(24, 15000);
		Assert.Equal("$1000", Find("speed_text").guiText.text);
		Tap("speed");
		Assert.Equal(14000, money.moneyT);
		Assert.Equal(0.0232f, car_controller_gear.SpeedUpgrade);
		Assert.Equal("$2000", Find("speed_text").guiText.text);
		for (int i = 0; i < 4; i++)
			Tap("speed");
		Assert.Equal(0, money.moneyT);
		Assert.Equal(5, buy_US1.Speedo1);
		Assert.Equal(0.024f, car_controller_gear.SpeedUpgrade);
		Assert.Equal(25f, car_controller_gear.Speedlvl1);
		Assert.True(Shown("star_vert_S5") && back_upgrade.star_vert_S55);
		Assert.Equal("   ------", Find("speed_text").guiText.text);

		Tap("back");
		Assert.Equal(6, Application.loadedLevel);
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// Two taps queued before the frames run buy only one level: 2999 becomes 1999. The next level
	/// costs 2000, so the third tap only shows the lock.
	/// </summary>
	[Theory]
	[InlineData("speed")]
	[InlineData("torque")]
	[InlineData("resistance")]
	public void UpgradesGoOneLevelPerFrameAndLevelTwoNeeds2000(string button)
	{
		Upgrades();
		Open(24, 2999);
		Engine.Tap(Find(button));
		Tap(button);
		Assert.Equal(1999, money.moneyT);
		Assert.False(Shown("lock_rouge"));
		Tap(button);
		Assert.True(Shown("lock_rouge"));
		Assert.Equal(1999, money.moneyT);
		Assert.Equal(1, buy_US1.Speedo1 + buy_UT1.Torque1 + buy_UR1.Res);
		// The resistance price appears in weight_text, while the other two use their button name
		// followed by _text.
		Assert.Equal("$2000", Find(button == "resistance" ? "weight_text" : button + "_text").guiText.text);
	}

	/// <summary>
	/// 4000 pays for torque level 1 (1000) and resistance levels 1 and 2 (1000 and 2000), leaving
	/// 0.
	/// </summary>
	[Fact]
	public void TorqueAndResistanceLevelsSetTheirCarStatics()
	{
		Upgrades();
		Open(24, 4000);
		Tap("torque");
		Assert.Equal(0.05f, car_controller_gear.torquelvl);
		Assert.Equal(100, garage_text.torque_text2);
		Tap("resistance");
		Tap("resistance");
		Assert.Equal(0, money.moneyT);
		Assert.Equal(60, garage_text.armor);
		Assert.Equal(10, garage_text.Control);
		Assert.Equal(0.004f, car_controller_gear.angle_moins);
		Assert.True(Shown("star_vert_R2") && !Shown("star_vert_R3") && Shown("star_vert_T1"));
	}

	/// <summary>
	/// The first next tap moves from car 0 to car 1, priced at 4000. Getting in takes 5000 down to
	/// 1000 and loads the garage.
	/// </summary>
	[Fact]
	public void CarsStepShowBuyAndGetIn()
	{
		CarScene();
		Open(25, 5000);
		Assert.Equal("-Black horse-", Find("name_car").guiText.text);
		Tap("next");
		Assert.Equal(1, change_cars1.ChangeCar);
		Assert.Equal(4044.9f, Y("computer2_camaro70"));
		Assert.Equal(6000f, Y("Car"));
		Assert.Equal("-Danube-", Find("name_car").guiText.text);
		Assert.Equal("4 000$", Find("car_price").guiText.text);
		Assert.Equal("625", Find("Torque_text").guiText.text);
		Assert.Equal("40", Find("Weight_text").guiText.text);

		Tap("getin");
		Assert.Equal(1000, money.moneyT);
		Assert.True(GetIn_cars.bought1);
		Assert.Equal(1, name_car.Acheter1);
		Assert.Equal(1, GetIn_cars.GetIn);
		Assert.Equal(new[] { 25, 6 }, Engine.LoadedScenes);
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// Car 1 costs 4000 and car 7 costs 10000. Cash one short keeps the money, stays in scene 25
	/// and shows the lock, while exact cash buys the car and loads 6.
	/// </summary>
	[Theory]
	[InlineData(1, 3999, 3999, false)]
	[InlineData(7, 9999, 9999, false)]
	[InlineData(7, 10000, 0, true)]
	public void CarPriceIsChargedOnlyWhenMoneyAllows(int car, int cash, int left, bool bought)
	{
		CarScene();
		change_cars1.ChangeCar = car;
		Open(25, cash);
		Tap("getin");
		Assert.Equal(left, money.moneyT);
		Assert.Equal(bought, GetIn_cars.bought7 || GetIn_cars.bought1);
		Assert.Equal(bought ? 6 : 25, Application.loadedLevel);
		Assert.True(bought || Shown("lock_rouge"));
	}

	/// <summary>
	/// previous at car 0 changes nothing and fades its own button. Twelve next taps stop at car 10,
	/// where next fades instead.
	/// </summary>
	[Fact]
	public void ChangeCarStaysWithinZeroToTen()
	{
		CarScene();
		Open(25, 0);
		Tap("previous");
		Assert.Equal(0, change_cars1.ChangeCar);
		Assert.Equal(0f, Find("previous").guiTexture.color.a);
		for (int i = 0; i < 12; i++)
			Tap("next");
		Assert.Equal(10, change_cars1.ChangeCar);
		Assert.Equal(4046.47f, Y("Dragster"));
		Assert.Equal("-C-Dragster-", Find("name_car").guiText.text);
		Assert.Equal(0f, Find("next").guiTexture.color.a);
	}

	/// <summary>
	/// Cars 8 to 10 are never paid for with cash: even 999999 is kept and nothing loads. Once the
	/// GMS_store flag is set, 0.04 s of frames moves the store button from 0.5 to 10, and getting
	/// in then works.
	/// </summary>
	[Theory]
	[InlineData(8, "buy_police")]
	[InlineData(9, "buy_pimp")]
	[InlineData(10, "buy_dragster")]
	public void StoreCarsNeedTheirStorePurchase(int car, string storeButton)
	{
		CarScene();
		change_cars1.ChangeCar = car;
		Open(25, 999999);
		Assert.Equal("In-app unlock", Find("car_price").guiText.text);
		Assert.Equal(0.5f, Y(storeButton));
		Tap("getin");
		Assert.Equal(new[] { 25 }, Engine.LoadedScenes);
		Assert.Equal(999999, money.moneyT);

		if (car == 8) GMS_store.boughtpolice = 1;
		if (car == 9) GMS_store.boughtpimp = 1;
		if (car == 10) GMS_store.boughtdragster = 1;
		Engine.Run(0.04f);
		Assert.Equal(10f, Y(storeButton));
		Tap("getin");
		Assert.Equal(car, GetIn_cars.GetIn);
		Assert.Equal(6, Application.loadedLevel);
		Assert.Equal(1, name_car.Acheter8 + name_car.Acheter9 + name_car.Acheter10);
	}

	/// <summary>
	/// The back button and Escape both return to scene 6 and start the activity indicator in each
	/// of the three scenes.
	/// </summary>
	[Theory]
	[InlineData(8, false)]
	[InlineData(8, true)]
	[InlineData(24, false)]
	[InlineData(24, true)]
	[InlineData(25, false)]
	[InlineData(25, true)]
	public void BackGoesToTheGarageOnATapOrEscape(int scene, bool escape)
	{
		Shop(); Upgrades(); CarScene();
		Open(scene, 0);
		if (escape) Engine.Press(KeyCode.Escape);
		else Engine.Tap(Find("back"));
		Engine.Run(0.02f);
		Assert.Equal(6, Application.loadedLevel);
		Assert.True(Handheld.activityIndicator);
	}
}
