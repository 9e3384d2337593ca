/*
 * Turns this GUITexture into a selectable race button. Start resizes it once for the current
 * screen using a 480 by 320 layout. Each click goes through Select3, which puts 15 in
 * selectrace1_1.levels, sets selectrace1_1.start to 0, sets reset7 and clears the other named
 * resetN flags. Except when MogaControls.IsMogaControls is true, the click also plays menu_sound
 * and moves the selectstage1_1 and start textures to this button's position.
 */
using System;
using UnityEngine;
[Serializable]
public class selectrace2_3 : MonoBehaviour
{
	private GUITexture select;

	[System.NonSerialized]
	public static bool reset7;

	public virtual void Awake()
	{
		select = GameObject.Find("selectstage1_1").guiTexture;
	}

	public virtual void Start()
	{
		// A zero inset coordinate gives an infinite ratio, and dividing the screen size by it
		// gives 0, so a zero coordinate stays zero.
		float xRatio = 480.0f/guiTexture.pixelInset.x;
		float yRatio = 320.0f/guiTexture.pixelInset.y;
		float widthRatio = 480.0f/guiTexture.pixelInset.width;
		float heightRatio = 320.0f/guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect(Screen.width/xRatio, Screen.height/yRatio, Screen.width/widthRatio, Screen.height/heightRatio);
	}

	public virtual void Select3()
	{
		// Once reset7 is true, further clicks here change nothing until another select method
		// clears it.
		if (reset7 != true)
		{
			selectrace1_1.levels = 15;
			selectrace1_1.start = 0;
			selectrace2_1.reset5 = false;
			selectrace2_2.reset6 = false;
			reset7 = true;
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
				// The start object is looked up by name on each access, so this block finds it
				// four times before both coordinates are copied.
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
		Select3();
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}

	static selectrace2_3()
	{
		reset7 = false;
	}
}
