/*
 * Makes this GUITexture act as a race-select button. Start rescales it from a 480 by 320 layout to
 * the screen. A click runs Select4, which writes 12 to selectrace1_1.levels, sets
 * selectrace1_1.start to 0 and leaves reset4 as the only set flag among the shared resetN statics.
 * Unless MogaControls.IsMogaControls is true, it also plays menu_sound and moves the
 * selectstage1_1 and start textures onto this button.
 */
using System;
using UnityEngine;
[Serializable]
public class selectrace1_4 : MonoBehaviour
{
	private GUITexture select;

	[System.NonSerialized]
	public static bool reset4;

	public virtual void Awake()
	{
		select = GameObject.Find("selectstage1_1").guiTexture;
	}

	public virtual void Start()
	{
		// Scales proportionally: inset x 120 with a 960-pixel-wide screen gives xRatio 4 and new x
		// 240, while an inset of 0 gives an infinite ratio and so stays 0.
		float xRatio = 480.0f/guiTexture.pixelInset.x;
		float yRatio = 320.0f/guiTexture.pixelInset.y;
		float widthRatio = 480.0f/guiTexture.pixelInset.width;
		float heightRatio = 320.0f/guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect(Screen.width/xRatio, Screen.height/yRatio, Screen.width/widthRatio, Screen.height/heightRatio);
	}

	public virtual void Select4()
	{
		// While reset4 is true, repeat clicks do nothing until another button's select method
		// clears it.
		if (reset4 != true)
		{
			selectrace1_1.levels = 12;
			selectrace1_1.reset1 = false;
			selectrace1_2.reset2 = false;
			selectrace1_3.reset3 = false;
			reset4 = true;
			selectrace2_1.reset5 = false;
			selectrace2_2.reset6 = false;
			selectrace2_3.reset7 = false;
			selectrace2_4.reset8 = false;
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
				// Rect is a struct, so the inset is copied into a local, edited and assigned back
				// whole.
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
		Select4();
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}

	static selectrace1_4()
	{
		reset4 = false;
	}
}
