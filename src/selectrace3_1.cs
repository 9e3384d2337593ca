/*
 * Handles one cell of the race-select buttons. Start scales this GUITexture from a 480 by 320
 * layout to the screen once. On a mouse press Select1 records 17 in selectrace1_1.levels, sets
 * selectrace1_1.start to 0, sets reset9 and clears every other resetN flag it names. When
 * MogaControls.IsMogaControls is not true, it also plays menu_sound and aligns the selectstage1_1
 * and start textures with this button.
 */
using System;
using UnityEngine;
[Serializable]
public class selectrace3_1 : MonoBehaviour
{
	private GUITexture select;

	[System.NonSerialized]
	public static bool reset9;

	public virtual void Awake()
	{
		// Awake runs before Start and before any click, so the highlight reference is ready when
		// Select1 uses it.
		select = GameObject.Find("selectstage1_1").guiTexture;
	}

	public virtual void Start()
	{
		float xRatio = 480.0f/guiTexture.pixelInset.x;
		float yRatio = 320.0f/guiTexture.pixelInset.y;
		float widthRatio = 480.0f/guiTexture.pixelInset.width;
		float heightRatio = 320.0f/guiTexture.pixelInset.height;
		// With x 240 in the 480 layout on a 1920-pixel screen, xRatio is 2 and the new x is 960.
		guiTexture.pixelInset = new Rect(Screen.width/xRatio, Screen.height/yRatio, Screen.width/widthRatio, Screen.height/heightRatio);
	}

	public virtual void Select1()
	{
		if (reset9 != true)
		{
			selectrace1_1.levels = 17;
			selectrace1_1.start = 0;
			reset9 = true;
			selectrace3_2.reset10 = false;
			selectrace3_3.reset11 = false;
			selectrace3_4.reset12 = false;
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
			// The level value and flags above change even when this branch is skipped, and only
			// the sound and highlight movement depend on it.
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

	static selectrace3_1()
	{
		reset9 = false;
	}
}
