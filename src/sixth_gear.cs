/*
 * Touch button for sixth gear. It works like the other gear buttons: its inset is scaled from a
 * 480x320 layout, and it reacts only while start_android and depart are true and the game is not
 * paused. It also requires buy_G1.buyG to be 1 before a touch sets Gear to 6 and plays the sound.
 */
using UnityEngine;

[System.Serializable]
public class sixth_gear : MonoBehaviour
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
			foreach (Touch i in Input.touches) 
			{
				if (i.phase == TouchPhase.Began && guiTexture.HitTest (i.position) && buy_G1.buyG == 1) 
				{
					car_controller_gear.Gear = 6;
					GameObject.Find("change_gear_sound").audio.Play();
				}
			}
		}
	}
}
