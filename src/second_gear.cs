/*
 * Touch button for second gear. Start scales its inset from a 480x320 layout to the screen. Only
 * once start_android and depart are true and the game is not paused, a touch beginning on it sets
 * car_controller_gear.Gear to 2 and plays the gear-change sound.
 */
using UnityEngine;

[System.Serializable]
public class second_gear : MonoBehaviour
{
	void Start()
	{
		float xRatio = 480/guiTexture.pixelInset.x;  
		float yRatio = 320/guiTexture.pixelInset.y;  
		float widthRatio = 480/guiTexture.pixelInset.width;  
		float heightRatio = 320/guiTexture.pixelInset.height;  
		guiTexture.pixelInset = new Rect (Screen.width/xRatio, Screen.height/yRatio, Screen.width/widthRatio, Screen.height/heightRatio);
	}
	void Update ()
	{
		if(chrismas_tree_script.start_android == true && car_controller_gear.depart == true && pausse.pauseG == false)
		{
			foreach (Touch touch in Input.touches) 
			{
				if(touch.phase == TouchPhase.Began && guiTexture.HitTest (touch.position)) 
				{
					GameObject.Find("change_gear_sound").audio.Play();
					car_controller_gear.Gear = 2;
				}
			}
		}
	}
}
