/*
 * Fits its GUI texture to the screen and, on tap, loads scene 24 with the menu sound and the
 * activity indicator, but only when Welcome_script.skippy is 1; otherwise the tap does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class upgrade_scene : MonoBehaviour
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
	public virtual void Upgrade()
	{
		if (Welcome_script.skippy == 1)
		{
			Application.LoadLevel(24);
			GameObject.Find("menu_sound").audio.Play();
			Handheld.StartActivityIndicator();
		}
	}

	public virtual void OnMouseDown()
	{
		Upgrade();
	}

	public virtual void Update()
	{
	} 
}
