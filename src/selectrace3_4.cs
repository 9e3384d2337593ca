/*
 * Backs a race-select button that rescales its GUITexture in Start from a 480 by 320 reference. A
 * press runs Select4, which writes 20 into selectrace1_1.levels, sets selectrace1_1.start to 0,
 * sets reset12 and clears every other resetN flag named. When MogaControls.IsMogaControls is not
 * true, it also plays menu_sound and places the selectstage1_1 highlight and the start texture at
 * this button's x and y.
 */
using System;
using UnityEngine;
[Serializable]
public class selectrace3_4 : MonoBehaviour
{
	private GUITexture select;

	[System.NonSerialized]
	public static bool reset12;

	public virtual void Awake()
	{
		select = GameObject.Find("selectstage1_1").guiTexture;
	}

	public virtual void Start()
	{
		// A width of 120 is a quarter of 480, so on a 1024-pixel screen widthRatio is 4 and the
		// width becomes 256.
		float xRatio = 480.0f/guiTexture.pixelInset.x;
		float yRatio = 320.0f/guiTexture.pixelInset.y;
		float widthRatio = 480.0f/guiTexture.pixelInset.width;
		float heightRatio = 320.0f/guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect(Screen.width/xRatio, Screen.height/yRatio, Screen.width/widthRatio, Screen.height/heightRatio);
	}

	public virtual void Select4()
	{
		// reset12 blocks repeat work while this button stays the current choice.
		if (reset12 != true)
		{
			selectrace1_1.levels = 20;
			selectrace1_1.start = 0;
			selectrace3_1.reset9 = false;
			selectrace3_2.reset10 = false;
			selectrace3_3.reset11 = false;
			reset12 = true;
			selectrace1_1.reset1 = false;
			selectrace1_2.reset2 = false;
			selectrace1_3.reset3 = false;
			selectrace1_4.reset4 = false;
			selectrace2_1.reset5 = false;
			selectrace2_2.reset6 = false;
			selectrace2_3.reset7 = false;
			selectrace2_4.reset8 = false;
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
				// The start inset is read into a local because Rect is a struct, and the changed
				// copy is written back.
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
		Select4();
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}

	/// <summary>
	/// This runs once per process, and since the flag is static, reloading the scene keeps whatever
	/// value it last had.
	/// </summary>
	static selectrace3_4()
	{
		reset12 = false;
	}
}
