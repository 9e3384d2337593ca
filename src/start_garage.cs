/*
 * Sets up the garage screen: it fits its GUI texture to the screen, then copies the bought upgrade
 * levels held in static counters into the static tuning values of car_controller_gear and the
 * figures garage_text shows. Each level from 1 to 5 picks fixed values, and a level of 0 or any
 * other value leaves the earlier values untouched. A tap calls StartRace, which sends the chosen
 * race to its scene.
 */
using System;
using UnityEngine;

[Serializable]
public class start_garage : MonoBehaviour
{
	//Automatically resizes the GUI to the current screen
	public virtual void Start()
	{
		float DivideX = 480 / this.guiTexture.pixelInset.x;
		float DivideY = 320 / this.guiTexture.pixelInset.y;
		float DivideWidth = 480 / this.guiTexture.pixelInset.width;
		float DivideHeight = 320 / this.guiTexture.pixelInset.height;
		this.guiTexture.pixelInset = new Rect(Screen.width / DivideX, Screen.height / DivideY, Screen.width / DivideWidth, Screen.height / DivideHeight);
		if (buy_QS.buyQ == 1)
			animate_gui_shift.QS = true;
		// Speed level n sets SpeedUpgrade to 0.023 plus 0.0002 times n and Speedlvl1 to 5 times n.
		if (buy_US1.Speedo1 == 1)
		{
			car_controller_gear.SpeedUpgrade = 0.0232f;
			car_controller_gear.Speedlvl1 = 5;
		}
		if (buy_US1.Speedo1 == 2)
		{
			car_controller_gear.SpeedUpgrade = 0.0234f;
			car_controller_gear.Speedlvl1 = 10;
		}
		if (buy_US1.Speedo1 == 3)
		{
			car_controller_gear.SpeedUpgrade = 0.0236f;
			car_controller_gear.Speedlvl1 = 15;
		}
		if (buy_US1.Speedo1 == 4)
		{
			car_controller_gear.SpeedUpgrade = 0.0238f;
			car_controller_gear.Speedlvl1 = 20;
		}
		if (buy_US1.Speedo1 == 5)
		{
			car_controller_gear.SpeedUpgrade = 0.024f;
			car_controller_gear.Speedlvl1 = 25;
		}
		// Torque level n sets torquelvl to 0.05 times n and torque_text2 to 100 times n, so level
		// 3 gives 0.15 and 300.
		if (buy_UT1.Torque1 == 1)
		{
			car_controller_gear.torquelvl = 0.05f;
			garage_text.torque_text2 = 100;
		}
		if (buy_UT1.Torque1 == 2)
		{
			car_controller_gear.torquelvl = 0.1f;
			garage_text.torque_text2 = 200;
		}
		if (buy_UT1.Torque1 == 3)
		{
			car_controller_gear.torquelvl = 0.15f;
			garage_text.torque_text2 = 300;
		}
		if (buy_UT1.Torque1 == 4)
		{
			car_controller_gear.torquelvl = 0.2f;
			garage_text.torque_text2 = 400;
		}
		if (buy_UT1.Torque1 == 5)
		{
			car_controller_gear.torquelvl = 0.25f;
			garage_text.torque_text2 = 500;
		}
		// Res level n sets angle_moins to 0.005 times n, armor to 50 plus 5 times n and Control to
		// 5 times n; level 4 gives 0.02, 70 and 20.
		if (buy_UR1.Res == 1)
		{
			car_controller_gear.angle_moins = 0.005f;
			garage_text.armor = 55;
			garage_text.Control = 5;
		}
		if (buy_UR1.Res == 2)
		{
			car_controller_gear.angle_moins = 0.01f;
			garage_text.armor = 60;
			garage_text.Control = 10;
		}
		if (buy_UR1.Res == 3)
		{
			car_controller_gear.angle_moins = 0.015f;
			garage_text.armor = 65;
			garage_text.Control = 15;
		}
		if (buy_UR1.Res == 4)
		{
			car_controller_gear.angle_moins = 0.02f;
			garage_text.armor = 70;
			garage_text.Control = 20;
		}
		if (buy_UR1.Res == 5)
		{
			car_controller_gear.angle_moins = 0.025f;
			garage_text.armor = 75;
			garage_text.Control = 25;
		}
		// Only buyG equal to 1 unlocks the sixth gear; any other value keeps max_gear as it was.
		if (buy_G1.buyG == 1)
		{
			car_controller_gear.torque6 = 0.025f;
			car_controller_gear.max_gear = 6;
			buy_G1.gears = 20;
		}
	}


	//Also function to move scene if needed
	public virtual void StartRace()
	{
		if (Welcome_script.skippy == 1)
		{
			GameObject.Find("menu_sound").audio.Play();
			// Race ids come in groups of four that share one scene, for example ids 13 to 16 all
			// load scene 22; ids outside the listed groups load no scene.
			if (selectrace1_1.levels == 9 || selectrace1_1.levels == 10 || selectrace1_1.levels == 11 || selectrace1_1.levels == 12)
				Application.LoadLevel(7);
			if (selectrace1_1.levels == 13 || selectrace1_1.levels == 14 || selectrace1_1.levels == 15 || selectrace1_1.levels == 16)
				Application.LoadLevel(22);
			if (selectrace1_1.levels == 17 || selectrace1_1.levels == 18 || selectrace1_1.levels == 19 || selectrace1_1.levels == 20)
				Application.LoadLevel(23);
			if (selectrace1_1.levels == 29 || selectrace1_1.levels == 30 || selectrace1_1.levels == 31 || selectrace1_1.levels == 32)
				Application.LoadLevel(27);
			if (selectrace1_1.levels == 33 || selectrace1_1.levels == 34 || selectrace1_1.levels == 35 || selectrace1_1.levels == 36)
				Application.LoadLevel(28);
			// The activity indicator starts whenever skippy is 1, even when no group matched.
			Handheld.StartActivityIndicator();
		}
	}

	public virtual void OnMouseDown()
	{
		StartRace();
	}

	public virtual void Update()
	{
	} 
}
