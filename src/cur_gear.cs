/*
 * Shows which gear is engaged by moving this GUITexture onto the GUITexture named after the
 * current gear digit, "1" to "6". Start scales its inset from a 480x320 layout to the screen. It
 * then uses buy_G1.buyG to choose which gear overlay ("cur_gear" or "cur_gear2") is enabled and,
 * when buyG is 1, which interface graphic is enabled. Update then follows car_controller_gear.Gear
 * every frame.
 */
using UnityEngine;

[System.Serializable]
public class cur_gear : MonoBehaviour
{
	private GUITexture curgear;
	private GUITexture curgear2;
	private GUITexture interface1;
	private GUITexture interface2;
	void Awake()
	{
		curgear = GameObject.Find("cur_gear").guiTexture;
		curgear2 = GameObject.Find("cur_gear2").guiTexture;
		interface1 = GameObject.Find("user_interface").guiTexture;
		interface2 = GameObject.Find("user_interface6").guiTexture;
	}
	void Start()
	{
		// Each ratio maps the 480x320 layout onto the screen. Example: x 240 gives xRatio 2, so on
		// a 960-wide screen x becomes 480. An inset value of 0 gives an infinite ratio and stays
		// 0.
		float xRatio = 480/guiTexture.pixelInset.x;  
		float yRatio = 320/guiTexture.pixelInset.y;  
		float widthRatio = 480/guiTexture.pixelInset.width;  
		float heightRatio = 320/guiTexture.pixelInset.height;  
		guiTexture.pixelInset = new Rect (Screen.width/xRatio, Screen.height/yRatio, Screen.width/widthRatio, Screen.height/heightRatio);
		if(buy_G1.buyG == 1)
		{
			curgear2.enabled = true;
			curgear.enabled = false;
			interface1.enabled = false;
			interface2.enabled = true;
		}
		// Any buyG other than 0 shows cur_gear2, even though only 1 also swaps the interface
		// graphics.
		if(buy_G1.buyG == 0)
		{
			GameObject.Find("cur_gear2").guiTexture.enabled = false;
			GameObject.Find("cur_gear").guiTexture.enabled = true;
		}else
		{
			GameObject.Find("cur_gear2").guiTexture.enabled = true;
			GameObject.Find("cur_gear").guiTexture.enabled = false;
		}
	}
	void Update ()
	{
		Rect inset;
		// Only x and y are copied, so size is kept. A Gear outside 1 to 6 leaves the indicator
		// where it is.
		if(car_controller_gear.Gear == 1)
		{
			inset = guiTexture.pixelInset;
			inset.x = GameObject.Find("1").guiTexture.pixelInset.x;
			guiTexture.pixelInset = inset;
			inset = guiTexture.pixelInset;
			inset.y = GameObject.Find("1").guiTexture.pixelInset.y;
			guiTexture.pixelInset = inset;
		}
		if(car_controller_gear.Gear == 2)
		{
			inset = guiTexture.pixelInset;
			inset.x = GameObject.Find("2").guiTexture.pixelInset.x;
			guiTexture.pixelInset = inset;
			inset = guiTexture.pixelInset;
			inset.y = GameObject.Find("2").guiTexture.pixelInset.y;
			guiTexture.pixelInset = inset;
		}
		if(car_controller_gear.Gear == 3)
		{
			inset = guiTexture.pixelInset;
			inset.x = GameObject.Find("3").guiTexture.pixelInset.x;
			guiTexture.pixelInset = inset;
			inset = guiTexture.pixelInset;
			inset.y = GameObject.Find("3").guiTexture.pixelInset.y;
			guiTexture.pixelInset = inset;
		}
		if(car_controller_gear.Gear == 4)
		{
			inset = guiTexture.pixelInset;
			inset.x = GameObject.Find("4").guiTexture.pixelInset.x;
			guiTexture.pixelInset = inset;
			inset = guiTexture.pixelInset;
			inset.y = GameObject.Find("4").guiTexture.pixelInset.y;
			guiTexture.pixelInset = inset;
		}
		if(car_controller_gear.Gear == 5)
		{
			inset = guiTexture.pixelInset;
			inset.x = GameObject.Find("5").guiTexture.pixelInset.x;
			guiTexture.pixelInset = inset;
			inset = guiTexture.pixelInset;
			inset.y = GameObject.Find("5").guiTexture.pixelInset.y;
			guiTexture.pixelInset = inset;
		}
		if(car_controller_gear.Gear == 6)
		{
			inset = guiTexture.pixelInset;
			inset.x = GameObject.Find("6").guiTexture.pixelInset.x;
			guiTexture.pixelInset = inset;
			inset = guiTexture.pixelInset;
			inset.y = GameObject.Find("6").guiTexture.pixelInset.y;
			guiTexture.pixelInset = inset;
		}
	}
}
