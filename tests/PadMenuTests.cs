/*
 * Drives the pad menus through the PadTests helpers. Each screen builder registers a scene with a
 * pad object plus the textures and texts its pad script uses, then starts the scene and runs it
 * briefly. Moves and Press then step the highlight and confirm it. The tests check the static
 * purchase and settings counters, the scenes loaded, and the alphas of items: 0.5 for a chosen
 * texture or 1 for a chosen text, against 0.25 for the rest. Purchases and sign-ins are checked
 * through the request lists that the store and service classes record.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using static PadTests;

/// <summary>The Moga pad on the garage, options, shop, upgrade, car picker and in-app store screens.</summary>
public class PadMenuTests : Host
{
	/// <summary>
	/// Names of the car objects created by both the garage and the car picker scenes.
	/// </summary>
	const string Cars = "Car Dragster cadillac_pimp computer2_cadillac computer2_camaro2k8 computer2_camaro70 computer_alfa_romeo computer_barracuda computer_nissan grand_am police_car";

	/// <summary>
	/// Creates a plain object for each name in a single-space-separated list.
	/// </summary>
	static void Objects(string names) { foreach (string n in names.Split(' ')) Object(n); }

	static void GarageScene()
	{
		Engine.Scenes[6] = () =>
		{
			Pad(true, typeof(MogaControls_garage));
			Texture("lock_rouge2", typeof(Welcome_script));
			Texture("next_arrow_touchzone", typeof(ralbetro_change_cars));
			Texture("options", typeof(options));
			Texture("shop_garage", typeof(shop));
			Texture("start_garage", typeof(start_garage));
			Texture("upgrade", typeof(upgrade_scene));
			Texture("LikeButton", typeof(v));
			Texture("leaderboards", typeof(Leaderboards));
			Texture("inapp_store", typeof(ralbetro_inapp_store));
			Textures("race_garage shop_garage_texture upgrade_garage options_garage next_arrow bckg_opacity lock_rouge");
			Texts("menu_text Gears Torque Control Gears_text top_speed_text Torque_text Weight_text welcome_text or_text silver_text bronze_text max_speed player_name tirais2");
			Objects("group " + Cars);
			Sound("menu_sound");
		};
		// Levels are set to 9 before the start, and the garage then runs for 1.1 s before any
		// press.
		selectrace1_1.levels = 9;
		MogaControls.IsMogaControls = true;
		Engine.Start(6);
		Engine.Run(1.1f);
	}

	/// <summary>
	/// Each case gives the moves made after dismissing the welcome, then either the scene A must
	/// load or 0 together with the request A must send instead.
	/// </summary>
	[Theory]
	[InlineData("", 7, null)]
	[InlineData("R", 8, null)]
	[InlineData("RR", 24, null)]
	[InlineData("RRRR", 2, null)]
	[InlineData("UL", 37, null)]
	[InlineData("RRUR", 25, null)]
	[InlineData("UUU", 0, "login")]
	[InlineData("RRUUR", 0, "authenticate")]
	[InlineData("RUD", 7, null)]
	[InlineData("RRUD", 2, null)]
	[InlineData("UUDD", 7, null)]
	public void GaragePadDismissesTheWelcomeThenMovesOnTheGridAndOpensTheButton(string moves, int scene, string request)
	{
		GarageScene();
		// Down alone does not dismiss the welcome. A does, setting skippy to 1, and only then do
		// the moves reach the grid.
		Press(Down);
		Assert.Equal(0, Welcome_script.skippy);
		Press(A);
		Assert.Equal(1, Welcome_script.skippy);
		Moves(moves);
		Press(A);
		// In request cases nothing loads, so only the starting scene 6 is listed.
		Assert.Equal(scene == 0 ? new[] { 6 } : new[] { 6, scene }, Engine.LoadedScenes);
		if (request != null)
			Assert.Contains(request, FacebookAndroid.requests.Concat(PlayGameServices.requests));
	}

	/// <summary>
	/// The stick steps once when first pushed and again after each 0.25 s. Held 0.2 s it moves one
	/// step to the shop; held 0.3 s it moves two steps to the upgrade. The starting race item stays
	/// dim at 0.25 in both cases.
	/// </summary>
	[Theory]
	[InlineData(0.2f, 0.5f, 0.25f)]
	[InlineData(0.3f, 0.25f, 0.5f)]
	public void GarageStickStepsOnceAQuarterSecond(float held, float shopAlpha, float upgradeAlpha)
	{
		GarageScene();
		Press(A);
		Moga_Input.SetAxis("Horizontal", 0.6f);
		Engine.Run(held);
		Moga_Input.SetAxis("Horizontal", 0);
		Engine.Run(0.04f);
		Assert.Equal(shopAlpha, Alpha("shop_garage_texture"));
		Assert.Equal(upgradeAlpha, Alpha("upgrade_garage"));
		Assert.Equal(0.25f, Alpha("race_garage"));
	}

	[Fact]
	public void GarageR1GoesToTheCarsOnlyOnceTheWelcomeIsGone()
	{
		GarageScene();
		// R1 is ignored while the welcome is showing. Start dismisses the welcome, and after that
		// R1 opens the car picker, scene 25.
		Press(R1);
		Assert.Single(Engine.LoadedScenes);
		Press(Start);
		Press(R1);
		Assert.Equal(new[] { 6, 25 }, Engine.LoadedScenes);
	}

	// The options screen of OptionsTests, with the pad on top.
	static void OptionsScene()
	{
		// Wraps the options builder so scene 2 also gets the pad. The earlier builder is copied
		// into screen first, because the new lambda replaces the same slot and would otherwise
		// call itself.
		OptionsTests.OptionsScene();
		Action screen = Engine.Scenes[2];
		Engine.Scenes[2] = () =>
		{
			screen();
			Pad(true, typeof(MogaControls_options));
		};
		MogaControls.IsMogaControls = true;
		Engine.Start(2);
		Engine.Run(0.04f);
	}

	/// <summary>
	/// With no move or a single Up the tutorial is chosen. Three downs reach the credits, and so do
	/// five downs followed by one Up.
	/// </summary>
	[Theory]
	[InlineData("", 3)]
	[InlineData("U", 3)]
	[InlineData("DDD", 26)]
	[InlineData("DDDDDU", 26)]
	public void OptionsPadOpensTheTutorialOrTheCredits(string moves, int scene)
	{
		OptionsScene();
		Moves(moves);
		Press(A);
		Assert.Equal(new[] { 2, scene }, Engine.LoadedScenes);
	}

	[Fact]
	public void OptionsPadSwitchesSoundAndMusicAndAnswersTheResetPrompt()
	{
		OptionsScene();
		// Down moves from the tutorial to the sound row, where Right chooses off and Left chooses
		// on.
		Press(Down);
		Assert.Equal(0.5f, Alpha("sound"));
		Assert.Equal(0.25f, Alpha("tutorial"));
		Press(Right);
		Assert.Equal(0, sound_on.sound_save);
		Press(Left);
		Assert.Equal(1, sound_on.sound_save);
		// The stick moves down to the music row, where a push to the right switches the music off.
		Stick("Vertical", 0.6f);
		Engine.Run(0.3f);
		Stick("Horizontal", 0.6f);
		Assert.Equal(0, music_on.music_save);

		// Three more downs reach the reset row. A opens the prompt with no highlighted at alpha 1;
		// a left push selects yes, and B closes the prompt without resetting.
		Moves("DDD");
		Press(A);
		Assert.Equal(1, clear_prefs.reset);
		Assert.Equal(1f, TextAlpha("no"));
		Engine.Run(0.3f);
		Stick("Horizontal", -0.6f);
		Assert.Equal(1f, TextAlpha("yes"));
		Assert.Equal(0.25f, TextAlpha("no"));
		Press(B);
		Assert.Equal(0, clear_prefs.reset);
		Assert.False(Find("yes").guiText.enabled);
		// With the prompt closed, L1 leaves for the garage, scene 6.
		Press(L1);
		Assert.Equal(new[] { 2, 6 }, Engine.LoadedScenes);
	}

	static void ShopScene()
	{
		Engine.Scenes[8] = () =>
		{
			Pad(true, typeof(MogaControls_shop));
			Texture("back_arrow", typeof(back_shop));
			Texture("buy_QS", typeof(buy_QS));
			Texture("buy_N", typeof(buy_N1));
			Texture("buy_G", typeof(buy_G1));
			Textures("nitro buy_bckg1 shop_item_bckg1_1 shop_item_bckg2_1 Gears buy_bckg2 shop_item_bckg1 shop_item_bckg2 quick_shifter buy_bckg3 shop_item_bckg1_2 shop_item_bckg2_2");
			Textures("star_gris_N1 star_vert_N1 star_gris_G1 star_vert_G1 star_gris_QS star_vert_QS bckg_opacity lock_rouge");
			Texts("nitro_text nitro_text2 gears_text gear_6_text QS_text QS_text2 lock_text");
			Sound("menu_sound");
		};
		MogaControls.IsMogaControls = true;
		// Starting with 5000, any single purchase is expected to leave 2000, so each item costs
		// 3000.
		money.moneyT = 5000;
		Engine.Start(8);
		Engine.Run(0.04f);
	}

	/// <summary>
	/// The highlight starts on nitro. Moves past either end stop there, so UD ends on gears and DDD
	/// ends on the quick shifter.
	/// </summary>
	[Theory]
	[InlineData("", 1, 0, 0)]
	[InlineData("UD", 0, 1, 0)]
	[InlineData("DDD", 0, 0, 1)]
	public void ShopPadBuysTheHighlightedItem(string moves, int nitro, int gears, int quickShift)
	{
		ShopScene();
		Moves(moves);
		Press(A);
		Assert.Equal(new[] { nitro, gears, quickShift }, new[] { buy_N1.buyN, buy_G1.buyG, buy_QS.buyQ });
		Assert.Equal(2000, money.moneyT);
	}

	[Fact]
	public void ShopStickMovesTheHighlightAndBGoesBack()
	{
		ShopScene();
		Assert.Equal(1f, TextAlpha("nitro_text"));
		// Held 0.3 s, the stick steps twice, from nitro to the quick shifter, and the other rows
		// dim to 0.25.
		Moga_Input.SetAxis("Vertical", 0.6f);
		Engine.Run(0.3f);
		Moga_Input.SetAxis("Vertical", 0);
		Engine.Run(0.04f);
		Assert.Equal(0.5f, Alpha("quick_shifter"));
		Assert.Equal(0.25f, Alpha("nitro"));
		Assert.Equal(0.25f, TextAlpha("gears_text"));
		Press(B);
		Assert.Equal(new[] { 8, 6 }, Engine.LoadedScenes);
	}

	static void UpgradeScene()
	{
		Engine.Scenes[24] = () =>
		{
			Pad(true, typeof(MogaControls_upgrade));
			Texture("back", typeof(back_upgrade));
			Texture("buy_S1", typeof(buy_US1));
			Texture("buy_T1", typeof(buy_UT1));
			Texture("buy_R1", typeof(buy_UR1));
			Textures("5_stars_gris_R 5_stars_gris_S 5_stars_gris_T buy_bckg1 buy_bckg2 buy_bckg3 shop_item_bckg1 shop_item_bckg1_1 shop_item_bckg1_2 shop_item_bckg2 shop_item_bckg2_1 shop_item_bckg2_2");
			Textures("star_vert_R1 star_vert_R2 star_vert_R3 star_vert_R4 star_vert_R5 star_vert_S1 star_vert_S2 star_vert_S3 star_vert_S4 star_vert_S5");
			Textures("star_vert_T1 star_vert_T2 star_vert_T3 star_vert_T4 star_vert_T5 upgrade_max_speed upgrade_resistance upgrade_torque bckg_opacity lock_rouge");
			Texts("max_speed_text resistance_text speed_text torque_text torque_text2 weight_text lock_text text_group");
			Sound("menu_sound");
		};
		MogaControls.IsMogaControls = true;
		money.moneyT = 5000;
		Engine.Start(24);
		Engine.Run(0.04f);
	}

	/// <summary>
	/// The rows are speed, torque and resistance. DDD stops on the last row, and one Up from there
	/// returns to torque.
	/// </summary>
	[Theory]
	[InlineData("", 1, 0, 0)]
	[InlineData("D", 0, 1, 0)]
	[InlineData("DDD", 0, 0, 1)]
	[InlineData("DDDU", 0, 1, 0)]
	public void UpgradePadBuysTheHighlightedRow(string moves, int speed, int torque, int resistance)
	{
		UpgradeScene();
		Moves(moves);
		Press(A);
		Assert.Equal(new[] { speed, torque, resistance }, new[] { buy_US1.US1, buy_UT1.UT1, buy_UR1.UR1 });
	}

	/// <summary>
	/// Each Stick push followed by 0.3 s moves down one row: no pushes lights the speed stars, one
	/// push the torque stars, and two pushes the resistance stars.
	/// </summary>
	[Theory]
	[InlineData(0, "star_vert_S1", "star_vert_T1")]
	[InlineData(1, "star_vert_T1", "star_vert_R1")]
	[InlineData(2, "star_vert_R1", "star_vert_T1")]
	public void UpgradeDrawsOnlyTheChosenRowsStarsHighlighted(int downs, string lit, string dim)
	{
		UpgradeScene();
		for (int i = 0; i < downs; i++)
		{
			Stick("Vertical", 0.6f);
			Engine.Run(0.3f);
		}
		Assert.Equal(0.5f, Alpha(lit));
		Assert.Equal(0.25f, Alpha(dim));
		Press(B);
		Assert.Equal(new[] { 24, 6 }, Engine.LoadedScenes);
	}

	static void CarsScene()
	{
		Engine.Scenes[25] = () =>
		{
			Pad(true, typeof(MogaControls_change_cars));
			Texture("back_arrow_cars", typeof(change_cars2));
			Texture("next_arrow", typeof(change_cars1));
			Texture("back_arrow", typeof(buy_car_intro));
			Texture("get_in_touch", typeof(GetIn_cars));
			Texture("buy_police", typeof(InApps4));
			Texture("buy_pimp", typeof(InApps5));
			Texture("buy_dragster", typeof(InApps6));
			Textures("bckg_opacity lock_rouge Loading CongratulationsOnYourPurchase");
			Texts("Gears Torque Control Gears_text top_speed_text Torque_text Weight_text max_speed jump_in_text name_car car_price lock_text");
			Objects("All_gui " + Cars);
			Sound("menu_sound");
		};
		Engine.Start(25);
		Engine.Run(0.04f);
	}

	[Fact]
	public void CarPickerPadStepsThroughTheCarsAndBuysALockedOne()
	{
		CarsScene();
		// From the first car, R1, R2 and Right each step forward once, reaching 3. L1 and Left
		// then step back to 1.
		Press(R1);
		Press(R2);
		Press(Right);
		Assert.Equal(3, change_cars1.ChangeCar);
		Press(L1);
		Press(Left);
		Assert.Equal(1, change_cars1.ChangeCar);
		// Held 0.5 s, the stick steps twice, from car 1 to car 3.
		Moga_Input.SetAxis("Horizontal", 0.6f);
		Engine.Run(0.5f);
		Moga_Input.SetAxis("Horizontal", 0);
		Engine.Run(0.3f);
		Assert.Equal(3, change_cars1.ChangeCar);
		// Car 8 is expected to be locked, so A sends one purchase request and loads nothing.
		change_cars1.ChangeCar = 8;
		Press(A);
		Assert.Equal(new[] { "purchaseProduct police" }, GoogleIAB.requests);
		Assert.Single(Engine.LoadedScenes);
	}

	[Theory]
	[InlineData(A)]
	[InlineData(L1)]
	[InlineData(B)]
	public void CarPickerPadAtTheFirstCarGoesBackToTheGarage(KeyCode button)
	{
		// On the first car, A, L1 and B all return to the garage.
		CarsScene();
		Press(button);
		Assert.Equal(new[] { 25, 6 }, Engine.LoadedScenes);
	}

	/// <summary>
	/// Each case gives the number of downs from the first offer, the product A must request (null
	/// where no request is checked), and the store page the highlight ends on.
	/// </summary>
	[Theory]
	[InlineData(0, "remove_ad", 1)]
	[InlineData(4, "pimp", 2)]
	[InlineData(5, "dragster", 2)]
	[InlineData(7, null, 3)]
	[InlineData(8, null, 3)]
	[InlineData(11, "allgame", 4)]
	public void StorePadBuysTheHighlightedOfferOnItsPage(int downs, string offer, int page)
	{
		Engine.Scenes[37] = () =>
		{
			Pad(true, typeof(MogaControls_inapp));
			Texture("back_arrow", typeof(back_inapp_store));
			System.Type[] offers = { typeof(InApps1), typeof(InApps2), typeof(InApps3), typeof(InApps4), typeof(InApps5), typeof(InApps6), typeof(InApps7), typeof(InApps8), typeof(InApps9), typeof(InApps10) };
			for (int i = 0; i < 10; i++)
				Texture("buy_" + (i % 3 + 1) + "_" + (i / 3 + 1), offers[i]);
			Textures("1_1 1_2 1_3 1_4 2_1 2_2 2_3 3_1 3_2 3_3 buy_bckg1_1 buy_bckg1_2 buy_bckg1_3 buy_bckg1_4 buy_bckg2_1 buy_bckg2_2 buy_bckg2_3 buy_bckg3_1 buy_bckg3_2 buy_bckg3_3");
			Textures("shop_item_bckg1_1_1 shop_item_bckg1_1_2 shop_item_bckg1_1_3 shop_item_bckg1_2_1 shop_item_bckg1_2_2 shop_item_bckg1_2_3 shop_item_bckg1_3_1 shop_item_bckg1_3_2 shop_item_bckg1_3_3 shop_item_bckg1_4");
			Textures("shop_item_bckg2_1_1 shop_item_bckg2_1_2 shop_item_bckg2_1_3 shop_item_bckg2_2_1 shop_item_bckg2_2_2 shop_item_bckg2_2_3 shop_item_bckg2_3_1 shop_item_bckg2_3_2 shop_item_bckg2_3_3 shop_item_bckg2_4");
			Textures("star_gris_1 star_gris_2 star_gris_3 star_vert_1 star_vert_2 star_vert_3 bckg_opacity CongratulationsOnYourPurchase");
			Texture("Loading").guiTexture.enabled = false;
			Texts("1_text 2_text 3_text Prices_text1 Prices_text2 Prices_text3 text1_for text2_for text3_for");
			Sound("menu_sound");
		};
		MogaControls.IsMogaControls = true;
		Engine.Start(37);
		for (int i = 0; i < downs; i++)
			Press(Down);
		Press(A);
		// Loading starts hidden, and A is expected to show it in every case.
		Assert.True(Find("Loading").guiTexture.enabled);
		if (offer != null)
			Assert.Equal(new[] { "purchaseProduct " + offer }, GoogleIAB.requests);
		Assert.Equal(page, GMS_store.page);
		// The lit text is downs%3+1, so five downs light 3_text. Above eight downs it is 1_text
		// instead, where 11 would otherwise give 3.
		Assert.Equal(1f, TextAlpha((downs > 8 ? 1 : downs % 3 + 1) + "_text"));
		Press(L1);
		Assert.Equal(new[] { 37, 6 }, Engine.LoadedScenes);
	}
}
