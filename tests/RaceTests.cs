/*
 * Plays the drag race through the simulated engine. RaceScene registers a builder that recreates
 * every race object each time the level loads. Race and Green start it, Green also running up to
 * just after the green light, and DriveUntil plays the driver by holding the throttle and tapping
 * gear buttons. Tests read the game's static fields (timers, speeds, gear, flags) together with
 * the enabled state, text and size of the GUI objects, and check which scenes were loaded. Shop,
 * bet and level values are static, so each test sets them before calling Race or Green.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The race (scenes 9-20, 29-36): lights, driving, nitro, opponents, finish and pause.</summary>
public class RaceTests : Host
{
	/// <summary>
	/// Each such texture starts hidden. Tests use Shown to see when the game turns it on.
	/// </summary>
	static void Off(string name)
	{
		Texture(name).guiTexture.enabled = false;
	}

	/// <summary>
	/// The height 0.24 matches the Y value handed to the opponent scripts in Opponent.
	/// </summary>
	static GameObject At(GameObject o, float x, float z)
	{
		o.transform.position = new Vector3(x, 0.24f, z);
		return o;
	}

	/// <summary>
	/// Finish and quarter-mile boxes are triggers. The player car, opponents and obstacles'
	/// blockers are solid.
	/// </summary>
	static GameObject Box(string name, float x, float z, bool trigger, params Type[] scripts)
	{
		GameObject o = At(Object(name, scripts), x, z);
		Add<Collider>(o).isTrigger = trigger;
		return o;
	}

	/// <summary>
	/// The array index is the car choice: GetIn 0 keeps mustang and 10 keeps Dragster, as the car
	/// test checks.
	/// </summary>
	static readonly string[] Cars = { "mustang", "camaro70", "barracuda", "nissan", "camaro2k8", "alfa_romeo", "cadillac", "grand_am", "police_car", "cadillac_pimp", "Dragster" };

	// The race scene's objects, made again on each load of the level.
	static void RaceScene(int level)
	{
		selectrace1_1.levels = level;
		// The lambda is stored under the level number, so Application.LoadLevel of that level
		// rebuilds everything from scratch.
		Engine.Scenes[level] = () =>
		{
			// The back key before the car controller: Escape reaches it first.
			Object("back", typeof(SamsungBackKey2));
			// The car starts in the middle lane at x -3.3, z -681. Reaction and false-start checks
			// treat z -680.9 as having left the line.
			GameObject car = Box("Car", -3.3f, -681f, false);
			car.tag = "player1";
			Add<AudioSource>(car);
			Add<Camera>(Object("Camera_start_up"));
			GameObject main = Object("Main Camera", typeof(Camera), typeof(SmoothFollow));
			main.camera.enabled = false;
			main.GetComponent<SmoothFollow>().target = car.transform;
			Add<Camera>(Object("Camera_finish")).enabled = false;
			GameObject cam = Sound("cam");
			Add<Animation>(cam);
			foreach (string s in new[] { "beep_sound", "beep_sound2", "crash_sound", "change_gear_sound", "menu_sound" })
				Sound(s);
			// Short clips let the light beeps finish within a frame or two of each other.
			Find("beep_sound").audio.clipLength = Find("beep_sound2").audio.clipLength = 0.1f;
			// These are the lights, banners, pause menu and shift hints. All start hidden and are
			// shown by the game at the right moment.
			foreach (string s in new[] { "go", "greenlight", "christmastree", "depart_indicateur1", "ready", "amberlights1", "amberlights2", "amberlights3", "false_start", "finish_gui", "Disqualifier", "stage_bckg", "quit", "resume", "bckg_pause_opacity", "change_gear_bckg", "change_gear2", "cur_gear2", "user_interface6" })
				Off(s);
			Find("quit").AddComponent<quit>();
			Find("resume").AddComponent<resume>();
			Texture("tree", typeof(chrismas_tree_script));
			Text("GUI Timer", typeof(Timer1));
			Text("reaction_timer", typeof(Timer2)).guiText.enabled = false;
			Text("reaction_text", typeof(reaction_time));
			Object("reaction", typeof(collision_reaction), typeof(reaction_destroy));
			Object("Time_comp1", typeof(computer_timer1));
			Object("Time_comp2", typeof(computer2_timer1));
			Text("comp1_name", typeof(computer1));
			Text("comp2_name", typeof(computer2));
			Text("comp1_time", typeof(comp_time_textdisplay));
			Text("comp2_time", typeof(comp2_time_textdisplay));
			foreach (string s in new[] { "vert_test", "jaune_test", "rouge_test", "user_interface", "cur_gear" })
				Texture(s);
			foreach (string s in new[] { "Gear_text", "neutre_text", "nitro_count" })
				Text(s);
			Text("speedometre", typeof(speedometre));
			foreach (string s in new[] { "text_see_ya", "damn", "fumee_pneu", "fumee_pneu1", "fumee_pneu_gauche", "fumee_pneu_gauche1" })
				Add<Renderer>(Object(s)).enabled = false;
			// Every car model hangs under the player car. After load only the chosen one is still
			// found.
			foreach (string s in Cars)
				Object(s).transform.parent = car.transform;
			Texture("pause_touch", typeof(pausse));
			GameObject move = Texture("move_touch", typeof(car_controller_gear));
			move.GetComponent<car_controller_gear>().from1 = Object("from").transform;
			move.GetComponent<car_controller_gear>().to = Object("to").transform;
			Texture("1", typeof(first_gear));
			Texture("2", typeof(second_gear));
			Texture("3", typeof(third_gear));
			Texture("4", typeof(fourth_gear));
			Texture("5", typeof(fifth_gear));
			Texture("6", typeof(sixth_gear));
			Find("cur_gear").AddComponent<cur_gear>();
			Texture("nitro_gui");
			// One frame is enough for the speed effect and the shift hint. The smoke gets two
			// frames so its alternation can be seen.
			Texture("effet_de_vitesse", typeof(animate_gui)).GetComponent<animate_gui>().frames = new[] { new Texture2D() };
			Texture("nitro_touch", typeof(cd));
			Texture("shift_hint", typeof(animate_gui_shift)).GetComponent<animate_gui_shift>().frames = new[] { new Texture2D() };
			GameObject smoke = Object("smoke", typeof(animate_fumee_pneu), typeof(Renderer));
			smoke.GetComponent<animate_fumee_pneu>().frames = new[] { new Texture2D(), new Texture2D() };
			Object("wheel", typeof(dc));
			Object("wheel_comp1", typeof(Wheel_turn_computer1));
			Object("wheel_comp2", typeof(Wheel_turn_computer2));
			// The opponents sit in the outer lanes at x -9 and 2.5, either side of the player's
			// -3.3.
			Opponent("computer", "player2", -9f, "waypoint_wp1", "waypoint_finish", typeof(MoveToWayPoint));
			Opponent("computer2", "player3", 2.5f, "waypoint_wp2", "waypoint2_finish", typeof(computer2_2));
			Add<Renderer>(Object("see_ya_punk_comp2"));
			// A 30-wide box centred on x -3.3 spans x -18.3 to 11.7, covering all three lanes.
			Box("finish_comp1", -3.3f, 1420f, true, typeof(computer_timer1_exit)).GetComponent<Collider>().size = new Vector3(30, 1, 10);
			Box("finish_comp2", -3.3f, 1420f, true, typeof(computer2_timer1_exit)).GetComponent<Collider>().size = new Vector3(30, 1, 10);
			Object("finish", typeof(collision_timer));
		};
	}

	static void Opponent(string name, string tag, float x, string wp, string finish, Type script)
	{
		// The script is added disabled. The race test checks that it is only enabled at the green
		// light.
		GameObject o = Box(name, x, -681f, false);
		o.tag = tag;
		MonoBehaviour m = (MonoBehaviour) o.AddComponent(script);
		m.enabled = false;
		// Past the last point an opponent loops back to index 9, so a race track has ten or more.
		Transform[] points = new Transform[10];
		// Point 0 is at z -600 and point 1, the finish waypoint, at z 2000. Points 2 to 9 are at
		// 2000 + 100 × i, from 2200 to 2900.
		points[0] = At(Object(wp), x, -600f).transform;
		points[1] = At(Object(finish), x, 2000f).transform;
		for (int i = 2; i < points.Length; i++)
			points[i] = At(Object(name + "_point" + i), x, 2000f + 100 * i).transform;
		// The fields are set by reflection, so each script type must have public fields named
		// WayPoint and Y. Otherwise GetField returns null and SetValue throws.
		script.GetField("WayPoint").SetValue(m, points);
		script.GetField("Y").SetValue(m, 0.24f);
	}

	static void Race(int level = 9)
	{
		RaceScene(level);
		Engine.Start(level);
	}

	// The race up to the green light and the launch (5.4 s).
	static void Green(int level = 9)
	{
		Race(level);
		Engine.Run(5.4f);
	}

	// Throttle held from first gear, shifting up near each gear's top, until done or the time is up.
	static int DriveUntil(Func<bool> done, float seconds = 30f)
	{
		// First gear is taken before the throttle is held. The finger is returned so the caller
		// can release it.
		Tap("1");
		int finger = Engine.Hold(Find("move_touch"));
		// t advances 0.02 per iteration whether a gear is tapped or a frame is run. Because of the
		// Gear < 5 test the loop never shifts into sixth.
		for (float t = 0; t < seconds && !done(); t += 0.02f)
			if (car_controller_gear.Speed >= car_controller_gear.max_speed_gear - 3 && car_controller_gear.Gear < 5)
				Tap((car_controller_gear.Gear + 1).ToString());
			else
				Engine.Frame();
		return finger;
	}

	static float Z(string name) { return Find(name).transform.position.z; }

	static bool Shown(string name) { return Find(name).guiTexture.enabled; }

	/// <summary>
	/// Timeline from load: ready at 0.76 s, tree at 2.16 s, first amber with a beep at 3.6 s, third
	/// amber at 4.6 s, green at 5.1 s, and reaction timer and launch by 5.4 s.
	/// </summary>
	[Fact]
	public void LightsCountDownTheGreenStartsTheClocksAndOpponentsAndTheLineStopsTheReactionTimer()
	{
		Race();
		Engine.Run(0.76f);
		Assert.True(Shown("ready"));
		Engine.Run(1.4f);
		Assert.True(Shown("christmastree") && !Shown("ready"));
		Engine.Run(1.44f);
		Assert.True(Shown("amberlights1") && Find("beep_sound").audio.isPlaying);
		Engine.Run(1f);
		Assert.True(Shown("amberlights3") && !Shown("amberlights1"));
		Assert.False(Timer1.go || computer_timer1.go_comp || Engine.Script<MoveToWayPoint>("computer").enabled);
		Engine.Run(0.5f);
		Assert.True(Shown("greenlight") && Find("beep_sound2").audio.isPlaying);
		Assert.True(Timer1.go && computer_timer1.go_comp && computer2_timer1.go_comp2);
		Assert.True(Engine.Script<MoveToWayPoint>("computer").enabled && Engine.Script<computer2_2>("computer2").enabled);
		Assert.InRange(MoveToWayPoint.Speed_player2, 5f, 9f);
		Assert.InRange(computer2_2.Speed_player3, 5f, 9f);
		Assert.False(Timer2.go1 || car_controller_gear.departrotation);
		Assert.True(Find("reaction_timer").guiText.enabled);

		Engine.Run(0.3f);
		Assert.True(Timer2.go1 && car_controller_gear.departrotation && !Shown("christmastree"));
		// Driving stops as soon as the car is 0.1 past its start z, which should stop the reaction
		// timer.
		DriveUntil(() => Z("Car") > -680.9f);
		Engine.Run(0.1f);
		Assert.False(Timer2.go1);
		Assert.InRange(Timer2.playTime1, 0.1f, 0.5f);
		// Seconds 0 and fraction 250 would read "(0.250)". Both the timer text and the result text
		// must show exactly that.
		string shown = string.Format("({0}.{1:000})", Timer2.seconds1, Timer2.fraction1);
		Assert.Equal(shown, Find("reaction_timer").guiText.text);
		Assert.Equal(shown, Find("reaction_text").guiText.text);
		// After 2.1 s more, the running timer text is hidden while the result text keeps its
		// value.
		Engine.Run(2.1f);
		Assert.False(Find("reaction_timer").guiText.enabled);
		Assert.Equal(shown, Find("reaction_text").guiText.text);
		Assert.Empty(Engine.Errors);
	}

	/// <summary>
	/// Driving at 3.5 s, before the 5.1 s green, is a false start, and the scene then reloads once
	/// 1 s later. Driving at 5.4 s is not.
	/// </summary>
	[Theory]
	[InlineData(3.5f, true)]
	[InlineData(5.4f, false)]
	public void MovingPastTheLineBeforeTheGreenIsAFalseStartThatRestartsTheRace(float shiftAt, bool falseStart)
	{
		Race();
		Engine.Run(shiftAt);
		DriveUntil(() => false, 1f);
		Assert.Equal(falseStart, Shown("false_start"));
		Assert.Equal(falseStart, chrismas_tree_script.falseStart);
		Assert.Equal(falseStart, collision_reaction.stop);
		Engine.Run(1f);
		Assert.Equal(falseStart ? new[] { 9, 9 } : new[] { 9 }, Engine.LoadedScenes);
		if (falseStart)
			Assert.True(Z("Car") == -681f && !Shown("false_start") && !chrismas_tree_script.falseStart);
	}

	[Fact]
	public void TheThrottleRevsInNeutralDrivesInGearAndCoastsOnRelease()
	{
		// In neutral the throttle raises Speed1 but the car stays at z -681 with gear text N.
		Green();
		int finger = Engine.Hold(Find("move_touch"));
		Engine.Run(0.5f);
		Assert.InRange(car_controller_gear.Speed1, 10f, 15f);
		Assert.Equal(-681f, Z("Car"));
		Assert.Equal("N", Find("Gear_text").guiText.text);
		// The green bar is Speed1/31 of 90 pixels, so a Speed1 of 12.4 gives a width of 36.
		Assert.Equal(car_controller_gear.Speed1 / 31f * 90f, Find("vert_test").guiTexture.pixelInset.width, 2);

		Tap("1");
		Engine.Run(1.5f);
		float speed = car_controller_gear.Speed;
		Assert.InRange(speed, 30f, 55f);
		Assert.True(Z("Car") > -670f);
		Assert.Equal("1", Find("Gear_text").guiText.text);
		Assert.Equal(Mathf.RoundToInt(speed).ToString(), Find("speedometre").guiText.text);
		// The engine pitch is 1 + speed/62 × 2, so 46.5 gives 2.5.
		Assert.Equal(1 + speed / 62f * 2, Find("Car").audio.pitch, 3);
		Assert.Equal(90f, Find("vert_test").guiTexture.pixelInset.width);
		Assert.Equal(Find("1").guiTexture.pixelInset, Find("cur_gear").guiTexture.pixelInset);
		// At the default distance the camera trails 10 behind the car.
		Assert.Equal(Z("Car") - 10f, Z("Main Camera"), 3);

		Engine.Release(finger);
		Engine.Run(0.22f);
		// Releasing the throttle for 0.22 s loses about 10 of speed.
		Assert.InRange(speed - car_controller_gear.Speed, 9f, 11f);
		Assert.Empty(Engine.Errors);
	}

	[Theory]
	[InlineData(1, 62f)]
	[InlineData(2, 122f)]
	[InlineData(3, 172f)]
	[InlineData(4, 222f)]
	[InlineData(5, 262f)]
	[InlineData(6, 282f)]
	public void EachGearHoldsTheSpeedAtItsTop(int gear, float top)
	{
		// Both settings are needed to reach sixth: the purchase and the raised top gear.
		buy_G1.buyG = 1;
		car_controller_gear.max_gear = 6;
		Green();
		Tap(gear.ToString());
		// Starting 4 below the top and holding for 2 s, the speed must settle between 2 below and
		// 0.5 above the top, still in the same gear.
		car_controller_gear.Speed = top - 4;
		Engine.Hold(Find("move_touch"));
		Engine.Run(2f);
		Assert.Equal(gear, car_controller_gear.Gear);
		Assert.InRange(car_controller_gear.Speed, top - 2, top + 0.5f);
		Assert.InRange(Find("rouge_test").guiTexture.pixelInset.width, 1f, 12.7f);
	}

	[Theory]
	[InlineData("2", 1.5f, false, 0, 0)]
	[InlineData("2", 2.5f, false, 0, 2)]
	[InlineData("3", 5.4f, true, 0, 0)]
	[InlineData("3", 5.4f, false, 0, 3)]
	[InlineData("6", 5.4f, false, 0, 0)]
	[InlineData("6", 5.4f, false, 1, 6)]
	public void GearButtonsActOnlyOnceTheTreeIsUpWhenNotPausedAndSixthOnlyOnceBought(string button, float at, bool paused, int bought, int gear)
	{
		// The cases cover a tap at 1.5 s before the tree shows, one at 2.5 s after it, one while
		// paused, and sixth gear without and with the purchase.
		buy_G1.buyG = bought;
		car_controller_gear.max_gear = 5 + bought;
		Race();
		Engine.Run(at);
		if (paused)
			Tap("pause_touch");
		Tap(button);
		Assert.Equal(gear, car_controller_gear.Gear);
		Assert.Equal(gear > 0, Find("change_gear_sound").audio.isPlaying);
	}

	[Theory]
	[InlineData(0, "mustang", 10f, 0.023f)]
	[InlineData(10, "Dragster", 16f, 0.073f)]
	public void TheChosenCarIsKeptAndTheCameraFollowsAtItsDistance(int car, string kept, float distance, float step)
	{
		// Mustang keeps the 10 default distance and Dragster uses 16, so the camera starts at z
		// -691 or -697.
		GetIn_cars.GetIn = car;
		Race();
		Engine.Run(0.1f);
		Assert.Equal(new[] { kept }, Array.FindAll(Cars, c => Find(c) != null));
		Assert.Equal(distance, SmoothFollow.distance);
		Assert.Equal(-681f - distance, Z("Main Camera"), 3);
		Assert.Equal(car, change_cars1.selected_car);

		// Each physics step moves the car its speed times the upgrade and the car's own upgrade.
		Engine.Run(5.3f);
		Tap("1");
		car_controller_gear.Speed = 50;
		float z = Z("Car");
		Engine.Frame();
		// At speed 50, one step moves the mustang 50 × 0.023 = 1.15 and the Dragster 50 × 0.073 =
		// 3.65.
		Assert.Equal(car_controller_gear.Speed * step, Z("Car") - z, 3);
	}

	[Theory]
	[InlineData(0.5f, 4.6f)]
	[InlineData(-0.5f, -11.2f)]
	public void TiltSteersWithinTheRoadWithTyreSmoke(float tilt, float edge)
	{
		Green();
		// A tilt of 0.5 to either side drives the car to the road edge, x 4.6 on the right or
		// -11.2 on the left, with smoke showing. Levelling again clears the smoke and the car's
		// turn.
		Input.acceleration = new Vector3(tilt, 0, 0);
		DriveUntil(() => false, 4f);
		Assert.Equal(edge, Find("Car").transform.position.x);
		Assert.True(Find("fumee_pneu").renderer.enabled && Find("fumee_pneu_gauche1").renderer.enabled);
		Input.acceleration = Vector3.zero;
		Engine.Run(0.1f);
		Assert.False(Find("fumee_pneu").renderer.enabled);
		Assert.Equal(Quaternion.identity, Find("Car").transform.rotation);
	}

	[Fact]
	public void SmokeAndWheelsAnimateWhileTheCarsRun()
	{
		Green();
		Quaternion still = Find("wheel").transform.rotation;
		DriveUntil(() => false, 1f);
		Assert.NotEqual(still, Find("wheel").transform.rotation);
		Assert.NotEqual(still, Find("wheel_comp1").transform.rotation);
		Assert.NotEqual(still, Find("wheel_comp2").transform.rotation);
		animate_fumee_pneu smoke = Engine.Script<animate_fumee_pneu>("smoke");
		// The smoke frame is chosen by tenths of a second: at 5.55 s, (int)55.5 % 2 = 1, the
		// second frame.
		Assert.Same(smoke.frames[(int) (Time.time * 10) % 2], Find("smoke").renderer.material.mainTexture);
		Engine.Run(0.1f);
		Assert.Same(smoke.frames[(int) (Time.time * 10) % 2], Find("smoke").renderer.material.mainTexture);
	}

	[Fact]
	public void TheOlderThrottleRevsWhileHeldAndFallsOnRelease()
	{
		// touch_move alone in scene 9, with no other race objects.
		Engine.Scenes[9] = () => Texture("old_throttle", typeof(touch_move));
		Engine.Start(9);
		int finger = Engine.Hold(Find("old_throttle"));
		Engine.Run(0.2f);
		// After 0.2 s held, Speed1 is 6.3. A 0.1 s release takes it to 2.3, and another 0.2 s
		// leaves it at 0, not below.
		Assert.Equal(9 * 0.7f, car_controller_gear.Speed1, 3);
		Engine.Release(finger);
		Engine.Run(0.1f);
		Assert.Equal(9 * 0.7f - 4, car_controller_gear.Speed1, 3);
		Engine.Run(0.2f);
		Assert.Equal(0f, car_controller_gear.Speed1);
	}

	[Fact]
	public void NitroAddsThirtyFiveUsesABoostAndStartsTheEffect()
	{
		// Three boosts are stocked before the race. Using one turns "x3" into "x2" and adds about
		// 35 to the speed.
		cd.X = 3;
		Green();
		int finger = DriveUntil(() => car_controller_gear.Gear == 3 && car_controller_gear.Speed > 110);
		Assert.Equal("x3", Find("nitro_count").guiText.text);
		Assert.Equal(0f, Find("effet_de_vitesse").guiTexture.color.a);
		float speed = car_controller_gear.Speed;
		Tap("nitro_touch", 0.02f);
		Assert.InRange(car_controller_gear.Speed - speed, 34f, 36f);
		Assert.Equal(2, cd.X);
		Assert.True(cd.nitro_yes);
		Assert.Equal(new[] { "cam_nitro" }, Find("cam").animation.played);
		Assert.True(Find("text_see_ya").renderer.enabled);
		Engine.Run(0.1f);
		Assert.Equal("x2", Find("nitro_count").guiText.text);
		Assert.Equal(0.1f, Find("effet_de_vitesse").guiTexture.color.a);
		Engine.Release(finger);
		// Four seconds after the throttle is released, the effect, the text and the nitro flag are
		// all gone again.
		Engine.Run(4f);
		Assert.False(cd.nitro_yes || Find("text_see_ya").renderer.enabled);
		Assert.Equal(0f, Find("effet_de_vitesse").guiTexture.color.a);
	}

	/// <summary>
	/// The cases cover a speed of 90, second gear, no boosts, the last boost and one of three. A
	/// boost is only used in third above 100. Using the last one clears the shop purchase and star
	/// flag and hides the nitro button, and the count text only shows with more than one left.
	/// </summary>
	[Theory]
	[InlineData("3", 90f, 1, 1)]
	[InlineData("2", 115f, 2, 2)]
	[InlineData("3", 115f, 0, 0)]
	[InlineData("3", 115f, 1, 0)]
	[InlineData("3", 115f, 3, 2)]
	public void NitroNeedsABoostSpeedAboveHundredAndThirdGearAndTheLastClearsTheShopPurchase(string gear, float speed, int boosts, int left)
	{
		buy_N1.buyN = buy_N1.NNN = 1;
		back_shop.star_vert_N11 = true;
		cd.X = boosts;
		Green();
		Tap(gear);
		car_controller_gear.Speed = speed;
		Tap("nitro_touch");
		Assert.Equal(left, cd.X);
		Assert.Equal(left < boosts, car_controller_gear.Speed > speed + 30);
		Assert.Equal(left > 0 ? 1 : 0, buy_N1.buyN);
		Assert.Equal(left > 0 ? 1 : 0, buy_N1.NNN);
		Assert.Equal(left > 0, back_shop.star_vert_N11);
		Assert.Equal(left > 0, Find("nitro_gui").guiTexture.enabled);
		Assert.Equal(left > 1, Find("nitro_count").guiText.enabled);
	}

	[Theory]
	[InlineData(true, 0, 56.832f)]
	[InlineData(true, 1, 56.832f)]
	[InlineData(true, 3, 157.664f)]
	[InlineData(true, 5, 240.16f)]
	[InlineData(false, 2, 111.832f)]
	public void QuickShiftLightsAndBeepsTheHintInEachGearsBand(bool bought, int gear, float from)
	{
		animate_gui_shift.QS = bought;
		Green();
		if (gear > 0)
			Tap(gear.ToString());
		// Speed and Speed1 are both set 3 below and then 3 above each band's start, so one frame
		// shows the hint switch on only when the quick-shift upgrade was bought.
		car_controller_gear.Speed = car_controller_gear.Speed1 = from - 3;
		Engine.Frame();
		Assert.False(Shown("change_gear2"));
		Assert.False(Find("beep_sound2").audio.isPlaying);
		car_controller_gear.Speed = car_controller_gear.Speed1 = from + 3;
		Engine.Frame();
		Assert.Equal(bought, Shown("change_gear_bckg"));
		Assert.Equal(bought, Shown("change_gear2"));
		Assert.Equal(bought, Find("beep_sound2").audio.isPlaying);
	}

	[Fact]
	public void OpponentsRaceToTheirFinishWhereTheirTimersStop()
	{
		Green();
		float z1 = 0, z2 = 0;
		// Up to 1500 frames are run, and each opponent's z is recorded on the first frame its
		// timer flag drops.
		for (int i = 0; i < 1500 && (z1 == 0 || z2 == 0); i++)
		{
			Engine.Frame();
			if (z1 == 0 && !computer_timer1.go_comp)
				z1 = Z("computer");
			if (z2 == 0 && !computer2_timer1.go_comp2)
				z2 = Z("computer2");
		}
		// Both opponents stop their clocks between z 1425.5 and 1432.
		Assert.InRange(z1, 1425.5f, 1432f);
		Assert.InRange(z2, 1425.5f, 1432f);
		Assert.InRange(computer_timer1.playTime_comp, 8f, 25f);
		Engine.Run(0.5f);
		// The times are shown as two-digit seconds and three-digit fractions, so 12 and 45 read
		// "12.045".
		Assert.Equal(string.Format("{0:00}.{1:000}", computer_timer1.seconds_comp, computer_timer1.fraction_comp), Find("comp1_time").guiText.text);
		Assert.Equal(string.Format("{0:00}.{1:000}", computer2_timer1.seconds_comp2, computer2_timer1.fraction_comp2), Find("comp2_time").guiText.text);
		Assert.Equal("Computer 1 ..............", Find("comp1_name").guiText.text);
		Assert.Equal("Computer 2 ..............", Find("comp2_name").guiText.text);
		Assert.True(Timer1.go);
		// On past their last waypoint (z 2900), where they turn back to the tenth.
		Engine.Run(8f);
		Assert.True(Z("computer") > 2000f && Z("computer2") > 2000f);
		Assert.Empty(Engine.Errors);
	}

	[Theory]
	[InlineData(9, 0f, 0.02f, 0.021f, 0.02f, 0.021f)]
	[InlineData(13, -0.015f, 0.0105f, 0.011f, 0.0105f, 0.011f)]
	[InlineData(17, 0f, 0.028f, 0.0285f, 0.0285f, 0.029f)]
	[InlineData(29, 0f, 0.0305f, 0.0315f, 0.0305f, 0.0315f)]
	[InlineData(33, 0.0075f, 0.041f, 0.042f, 0.041f, 0.042f)]
	public void OpponentsPaceFollowsTheTournamentAndTheBet(int level, float bet, float low1, float high1, float low2, float high2)
	{
		// One bet value is given to both opponents. Per frame, each then moves its speed times its
		// multiplier, whose range depends on level and bet.
		MoveToWayPoint.difficulter1 = computer2_2.difficulter2 = bet;
		Green(level);
		Assert.InRange(MoveToWayPoint.plier1, low1, high1);
		Assert.InRange(computer2_2.plier2, low2, high2);
		float z1 = Z("computer"), z2 = Z("computer2");
		Engine.Frame();
		Assert.Equal(MoveToWayPoint.Speed_player2 * MoveToWayPoint.plier1, Z("computer") - z1, 0.001f);
		Assert.Equal(computer2_2.Speed_player3 * computer2_2.plier2, Z("computer2") - z2, 0.001f);
	}

	[Theory]
	[InlineData(typeof(obstacle1), 1)]
	[InlineData(typeof(obstacle2), 2)]
	[InlineData(typeof(obstacle3), 3)]
	[InlineData(null, 0)]
	public void AnOpponentChangesLaneForTheCarAheadAsTheObstaclesSayOrCrashesIntoIt(Type obstacle, int lane)
	{
		Green();
		if (obstacle != null)
			Box("obstacle", -9f, -630f, true, obstacle).transform.position += new Vector3(0, 0.8f, 0);
		At(Find("Car"), -9f, -630f);
		AudioSource crash = Find("crash_sound").audio;
		// Frames run until the computer passes z -625 or the crash sound starts, capped at 200.
		for (int i = 0; i < 200 && Z("computer") < -625f && !crash.isPlaying; i++)
			Engine.Frame();
		// obstacle1.change_lane records the lane number for all three obstacle types. Lanes 1 and
		// 3 move the opponent's waypoints to x -3.3, and lane 2 to 2.5 or leaves them at -9. With
		// no obstacle they stay at -9 and it crashes.
		Assert.Equal(lane, obstacle1.change_lane);
		float x = Find("waypoint_wp1").transform.position.x;
		Assert.Equal(x, Find("waypoint_finish").transform.position.x);
		Assert.Contains(x, lane == 0 ? new[] { -9f } : lane == 2 ? new[] { 2.5f, -9f } : new[] { -3.3f });
		Assert.Equal(x == -9f, crash.isPlaying);
		Assert.Equal(x == -9f, Find("damn").renderer.enabled);
	}

	[Theory]
	[InlineData(float.PositiveInfinity)]
	[InlineData(5f)]
	public void PassingTheFinishStopsTheClockKeepsTheBestTimeAndLoadsTheResults(float record)
	{
		// With no record, the finish time becomes the record. A record of 5 is kept. recordTime2
		// holds the whole seconds.
		Timer1.recordTime = record;
		Green();
		DriveUntil(() => Z("Car") > 1433.5f);
		float time = Timer1.playTime;
		Assert.False(Timer1.go);
		Assert.InRange(time, 8f, 20f);
		Assert.Equal(Math.Min(record, time), Timer1.recordTime);
		Assert.Equal((int) Math.Min(record, time), Timer1.recordTime2);
		Assert.Null(Find("Camera_start_up"));
		Assert.True(Find("Camera_finish").camera.enabled && Shown("finish_gui"));
		Assert.False(Find("Main Camera").camera.enabled || chrismas_tree_script.start_android);
		// The time is frozen at the line. The results scene 21 loads between 0.9 and 1.02 s later,
		// and by then the opponent clocks have stopped.
		Engine.Run(0.9f);
		Assert.Equal(time, Timer1.playTime);
		Assert.True(computer_timer1.go_comp && computer2_timer1.go_comp2);
		Engine.Run(0.12f);
		Assert.Equal(new[] { 9, 21 }, Engine.LoadedScenes);
		Assert.False(computer_timer1.go_comp || computer2_timer1.go_comp2);
		Assert.True(Handheld.activityIndicator);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheClockGivesUpAtFiftyNineSecondsAndGoesBackToTheTournament()
	{
		Green(14);
		// The clock started at the 5.1 s green, so it reads about 58.8 here. It stops by 59.1,
		// showing 59.999 with no record saved.
		Engine.Run(58.5f);
		Assert.True(Timer1.go);
		Engine.Run(0.3f);
		Assert.False(Timer1.go);
		Assert.Equal("59.999", Find("GUI Timer").guiText.text);
		Assert.Equal(59, Timer1.seconds);
		Assert.Equal(999, Timer1.fraction);
		Assert.Equal(float.PositiveInfinity, Timer1.recordTime);
		Engine.Run(1f);
		Assert.Equal(new[] { 14, 22 }, Engine.LoadedScenes);
	}

	[Fact]
	public void TheQuarterMileTriggerDisqualifiesTheCarAndRestartsTheRace()
	{
		Green();
		// The line sits in the car's lane at z -620. A second line in the x 2.5 lane at -660 does
		// not stop the car before -621.
		Box("line", -3.3f, -620f, true, typeof(quarter_mile));
		Box("other_line", 2.5f, -660f, true, typeof(quarter_mile));
		DriveUntil(() => Shown("Disqualifier"), 5f);
		Assert.InRange(Z("Car"), -621f, -610f);
		// The race reloads 2 s after the disqualification, not at 1.9 s.
		Engine.Run(1.9f);
		Assert.Equal(new[] { 9 }, Engine.LoadedScenes);
		Engine.Run(0.1f);
		Assert.Equal(new[] { 9, 9 }, Engine.LoadedScenes);
	}

	[Fact]
	public void PauseFreezesTheRaceAndResumeUndoesIt()
	{
		Green();
		DriveUntil(() => car_controller_gear.Speed > 30);
		// While paused the time scale is 0, a gear tap is ignored, and the car, the computer
		// opponent and the clock stay put for 1 s.
		Tap("pause_touch");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(pausse.pauseG && Shown("stage_bckg") && Shown("quit") && Shown("resume") && Shown("bckg_pause_opacity"));
		Assert.False(car_controller_gear.depart || car_controller_gear.departrotation);
		Assert.True(Find("menu_sound").audio.isPlaying);
		float speed = car_controller_gear.Speed, z = Z("Car"), z1 = Z("computer");
		string clock = Find("GUI Timer").guiText.text;
		Tap("2");
		Engine.Run(1f);
		Assert.Equal(1, car_controller_gear.Gear);
		Assert.Equal(speed, car_controller_gear.Speed);
		Assert.Equal(z, Z("Car"));
		Assert.Equal(z1, Z("computer"));
		Assert.Equal(clock, Find("GUI Timer").guiText.text);

		// Resume restores the time scale and the launch flags, after which gear taps work again.
		Tap("resume");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(pausse.pauseG || Shown("stage_bckg") || Shown("quit") || Shown("resume") || Shown("bckg_pause_opacity"));
		Assert.True(car_controller_gear.depart && car_controller_gear.departrotation);
		Assert.True(Find("Car").audio.isPlaying);
		Engine.Run(0.5f);
		Assert.True(Z("Car") > z && Z("computer") > z1);
		Assert.NotEqual(clock, Find("GUI Timer").guiText.text);
		Tap("2");
		Assert.Equal(2, car_controller_gear.Gear);
	}

	[Theory]
	[InlineData(12, 7)]
	[InlineData(13, 22)]
	[InlineData(20, 23)]
	[InlineData(30, 27)]
	[InlineData(36, 28)]
	public void QuitFromThePauseMenuGoesBackToTheRacesTournament(int level, int screen)
	{
		// Quit does nothing until the pause menu is open. From levels 12, 13, 20, 30 and 36 it
		// goes to screens 7, 22, 23, 27 and 28.
		Green(level);
		Tap("quit");
		Assert.Equal(new[] { level }, Engine.LoadedScenes);
		Tap("pause_touch");
		Tap("quit");
		Assert.Equal(new[] { level, screen }, Engine.LoadedScenes);
		Assert.False(pausse.pauseG);
	}

	[Fact]
	public void EscapeFromAPausedRaceGoesBackAndTheNextRacesGearsWork()
	{
		Green(10);
		Tap("pause_touch");
		Engine.Press(KeyCode.Escape);
		Engine.Run(0.02f);
		Assert.Equal(new[] { 10, 7 }, Engine.LoadedScenes);
		// Reloading level 10 after leaving it paused still gives working gears 5.4 s later.
		Application.LoadLevel(10);
		Engine.Run(5.4f);
		Tap("1");
		Assert.Equal(1, car_controller_gear.Gear);
	}
}
