/*
 * Runs one button of the race-select grid, and its GUITexture is resized once to the screen in
 * Start. A mouse press calls Select1, which stores 13 in selectrace1_1.levels, sets
 * selectrace1_1.start to 0, sets reset5 and clears every other resetN flag it names. When
 * MogaControls.IsMogaControls is not true, the click also plays menu_sound and snaps the
 * selectstage1_1 highlight and the start texture to this button's x and y.
 */
using System;
using UnityEngine;
[Serializable]
public class selectrace2_1 : MonoBehaviour
{
	private GUITexture select;

	[System.NonSerialized]
	public static bool reset5;

	public virtual void Awake()
	{
		// Cached in Awake, which Unity calls before Start and before input, so Select1 can use it
		// directly.
		select = GameObject.Find("selectstage1_1").guiTexture;
	}

	public virtual void Start()
	{
		float xRatio = 480.0f/guiTexture.pixelInset.x;
		float yRatio = 320.0f/guiTexture.pixelInset.y;
		float widthRatio = 480.0f/guiTexture.pixelInset.width;
		float heightRatio = 320.0f/guiTexture.pixelInset.height;
		// Maps design space to screen: width 240 in the 480 layout on an 800-pixel screen gives
		// widthRatio 2 and a new width of 400.
		guiTexture.pixelInset = new Rect(Screen.width/xRatio, Screen.height/yRatio, Screen.width/widthRatio, Screen.height/heightRatio);
	}

	public virtual void Select1()
	{
		// The button's own flag makes this body run once until another button resets it.
		if (reset5 != true)
		{
			selectrace1_1.levels = 13;
			selectrace1_1.start = 0;
			reset5 = true;
			selectrace2_2.reset6 = false;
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
			if (MogaControls.IsMogaControls != true)
			{
				GameObject.Find("menu_sound").audio.Play();
				float x = guiTexture.pixelInset.x;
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
		Select1();
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}

	static selectrace2_1()
	{
		reset5 = false;
	}
}
