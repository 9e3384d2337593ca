/*
 * Runs a race-select button that fits its GUITexture to the screen in Start, based on a 480 by 320
 * layout. On click, Select4 sets selectrace1_1.levels to 16 and selectrace1_1.start to 0, marks
 * reset8 and clears every other resetN flag written here. Only when MogaControls.IsMogaControls is
 * not true does it also play menu_sound and move the selectstage1_1 highlight and the start
 * texture onto this button.
 */
using System;
using UnityEngine;
[Serializable]
public class selectrace2_4 : MonoBehaviour
{
	private GUITexture select;

	[System.NonSerialized]
	public static bool reset8;

	public virtual void Awake()
	{
		select = GameObject.Find("selectstage1_1").guiTexture;
	}

	public virtual void Start()
	{
		// Each ratio relates the design size to the inset: height 160 of 320 on a 720-pixel screen
		// gives heightRatio 2 and a new height of 360.
		float xRatio = 480.0f/guiTexture.pixelInset.x;
		float yRatio = 320.0f/guiTexture.pixelInset.y;
		float widthRatio = 480.0f/guiTexture.pixelInset.width;
		float heightRatio = 320.0f/guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect(Screen.width/xRatio, Screen.height/yRatio, Screen.width/widthRatio, Screen.height/heightRatio);
	}

	public virtual void Select4()
	{
		// The guard makes the selection one-shot until another button resets reset8.
		if (reset8 != true)
		{
			selectrace1_1.levels = 16;
			selectrace1_1.start = 0;
			selectrace2_1.reset5 = false;
			selectrace2_2.reset6 = false;
			selectrace2_3.reset7 = false;
			reset8 = true;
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
		Select4();
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}

	/// <summary>
	/// This runs once per process, and because the field is static, a scene reload does not clear
	/// it back to false.
	/// </summary>
	static selectrace2_4()
	{
		reset8 = false;
	}
}
