/*
 * Returns to scene 22 when this button is tapped or the Escape key (the Android back button) is
 * pressed, playing the menu sound and starting the activity indicator. Start rescales the button
 * from a 480 by 320 layout in the same way as the stage buttons.
 */
using System;
using UnityEngine;

[Serializable]
public class ralbetro_level2_back : MonoBehaviour
{
	private UnityEngine.GUITexture select;

	public virtual void Awake()
	{
		select = GameObject.Find("selectstage1_1").guiTexture;
	}

	public virtual void Start()
	{
		var xRatio = 480 / guiTexture.pixelInset.x;
		var yRatio = 320 / guiTexture.pixelInset.y;
		var widthRatio = 480 / guiTexture.pixelInset.width;
		var heightRatio = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
	}

	public virtual void BackLevel2()
	{
		Application.LoadLevel(22);
		GameObject.Find("menu_sound").audio.Play();
		Handheld.StartActivityIndicator();
	}

	public virtual void OnMouseDown()
	{
		BackLevel2();
	}

	public virtual void Update()
	{
		// Polled every frame, independent of taps, and repeats the same three steps as BackLevel2.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel(22);
			GameObject.Find("menu_sound").audio.Play();
			Handheld.StartActivityIndicator();
		}
	}
}
