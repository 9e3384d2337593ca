/*
 * Fits its GUI texture to the screen and, on tap, loads scene 3, plays the menu sound and shows
 * the activity indicator, but only while clear_prefs.reset is 0; any other value makes the tap do
 * nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class tutorial : MonoBehaviour
{
	//Automatically resizes the GUI to the current screen
	public virtual void Start()
	{
		float DivideX = 480 / this.guiTexture.pixelInset.x;
		float DivideY = 320 / this.guiTexture.pixelInset.y;
		float DivideWidth = 480 / this.guiTexture.pixelInset.width;
		float DivideHeight = 320 / this.guiTexture.pixelInset.height;
		this.guiTexture.pixelInset = new Rect(Screen.width / DivideX, Screen.height / DivideY, Screen.width / DivideWidth, Screen.height / DivideHeight);
	}


	//Also function to move scene if needed
	public virtual void Tuto()
	{
		if (clear_prefs.reset == 0)
		{
			Application.LoadLevel(3);
			GameObject.Find("menu_sound").audio.Play();
			Handheld.StartActivityIndicator();
		}
	}

	public virtual void OnMouseDown()
	{
		Tuto();
	}

	public virtual void Update()
	{
	} 
}
