/*
 * Once at start, rescales this GUI texture's inset from a 480 by 320 layout to the screen: x and
 * width by Screen.width/480, y and height by Screen.height/320.
 */
using System;
using UnityEngine;

[Serializable]
public class GuiTexturePosition : MonoBehaviour
{
	public virtual void Start()
	{
		float xRatio = 480f / guiTexture.pixelInset.x;
		float yRatio = 320f / guiTexture.pixelInset.y;
		float widthRatio = 480f / guiTexture.pixelInset.width;
		float heightRatio = 320f / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
	}

	public virtual void Main()
	{
	}
}
