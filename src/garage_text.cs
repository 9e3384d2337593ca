/*
 * Shows the car's stats in the garage. Each frame it recomputes max_speed from 262 plus the
 * upgrade levels and buy_G1.gears, then writes top speed, torque, weight and gear count into named
 * GUITexts. The static increments torque_text2 and Control are added to torque_text and armor
 * every frame.
 */
using UnityEngine;

[System.Serializable]
public class garage_text : MonoBehaviour
{
	[System.NonSerialized]
	public static int Control;
	[System.NonSerialized]
	public static int torque_text2;
	[System.NonSerialized]
	public static int torque_text = 500;
	
	[System.NonSerialized]
	public static int armor = 50;
	void Start()
	{
		int fontRatio = guiText.fontSize > 0 ? 480/guiText.fontSize : 0;  
		float xRatio = 480/guiText.pixelOffset.x;  
		float yRatio = 320/guiText.pixelOffset.y;  
		guiText.pixelOffset = new Vector2 (Screen.width/ xRatio, Screen.height/ yRatio);
		if (fontRatio > 0) guiText.fontSize = Screen.width/fontRatio;  
	}
	void Update ()
	{
		// Added again every frame, so a torque_text2 of 5 raises torque_text by 5 per frame until
		// it is reset to 0.
		torque_text += torque_text2;
		car_controller_gear.max_speed = 262 + car_controller_gear.Speedlvl1 + car_controller_gear.Speedlvl1Car + buy_G1.gears;
		armor += Control;
		GameObject.Find("top_speed_text").guiText.text = "" + car_controller_gear.max_speed;
		GameObject.Find("Torque_text").guiText.text = "" + torque_text;
		GameObject.Find("Weight_text").guiText.text = "" + armor;
		GameObject.Find("Gears_text").guiText.text = "" + car_controller_gear.max_gear;
		GameObject.Find("best_time").guiText.text = "Best Time : ";
	}
}
