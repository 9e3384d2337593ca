/*
 * Drives a race-select button whose GUITexture is rescaled in Start from a 480 by 320 reference to
 * the real screen. On a mouse press Select2 writes 14 to selectrace1_1.levels, sets
 * selectrace1_1.start to 0, sets reset6 and clears the other resetN flags it lists, so only this
 * button counts as chosen. Unless MogaControls.IsMogaControls is true, it then plays menu_sound
 * and moves the selectstage1_1 highlight and the start texture onto this button.
 */
using System;
using UnityEngine;
[Serializable]
public class selectrace2_2 : MonoBehaviour
{
	private GUITexture select;

	[System.NonSerialized]
	public static bool reset6;

	public virtual void Awake()
	{
		select = GameObject.Find("selectstage1_1").guiTexture;
	}

	public virtual void Start()
	{
		float xRatio = 480.0f/guiTexture.pixelInset.x;
		float yRatio = 320.0f/guiTexture.pixelInset.y;
		float widthRatio = 480.0f/guiTexture.pixelInset.width;
		float heightRatio = 320.0f/guiTexture.pixelInset.height;
		// Position and size keep their share of the reference: y 80 on a 640-pixel-high screen
		// gives yRatio 4 and a new y of 160.
		guiTexture.pixelInset = new Rect(Screen.width/xRatio, Screen.height/yRatio, Screen.width/widthRatio, Screen.height/heightRatio);
	}

	public virtual void Select2()
	{
		// reset6 is the only flag this method sets, and checking it first skips the work when this
		// button is already selected.
		if (reset6 != true)
		{
			selectrace1_1.levels = 14;
			selectrace2_1.reset5 = false;
			reset6 = true;
			selectrace2_3.reset7 = false;
			selectrace2_4.reset8 = false;
			selectrace1_1.reset1 = false;
			selectrace1_2.reset2 = false;
			selectrace1_3.reset3 = false;
			selectrace1_4.reset4 = false;
			selectrace3_1.reset9 = false;
			selectrace3_2.reset10 = false;
			selectrace3_3.reset11 = false;
			selectrace3_4.reset12 = false;
			selectrace4_1.reset13 = false;
			selectrace4_2.reset14 = false;
			selectrace4_3.reset15 = false;
			selectrace4_4.reset16 = false;
			selectrace5_1.reset17 = false;
			selectrace5_2.reset18 = false;
			selectrace5_3.reset19 = false;
			selectrace5_4.reset20 = false;
			selectrace1_1.start = 0;
			if (MogaControls.IsMogaControls != true)
			{
				GameObject.Find("menu_sound").audio.Play();
				float x = guiTexture.pixelInset.x;
				// pixelInset hands back a Rect copy, so the field is changed on a local and
				// written back.
				Rect guiTexturePositionx = select.pixelInset;
				guiTexturePositionx.x = x;
				select.pixelInset = guiTexturePositionx;
				float y = guiTexture.pixelInset.y;
				Rect guiTexturePositiony = select.pixelInset;
				guiTexturePositiony.y = y;
				select.pixelInset = guiTexturePositiony;
				float startX = guiTexture.pixelInset.x;
				Rect guiTexturePositionx2 = GameObject.Find("start").guiTexture.pixelInset;
				guiTexturePositionx2.x = startX;
				GameObject.Find("start").guiTexture.pixelInset = guiTexturePositionx2;
				float startY = guiTexture.pixelInset.y;
				Rect guiTexturePositiony2 = GameObject.Find("start").guiTexture.pixelInset;
				guiTexturePositiony2.y = startY;
				GameObject.Find("start").guiTexture.pixelInset = guiTexturePositiony2;
			}
		}
		return;
	}

	public virtual void OnMouseDown()
	{
		Select2();
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}

	static selectrace2_2()
	{
		reset6 = false;
	}
}
