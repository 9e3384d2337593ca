using System;
using UnityEngine;

/// <summary>
/// Rescales a GUITexture's inset from the 480x320 layout to the current screen. For example, width
/// 120 becomes 240 on a 960-wide screen.
/// </summary>
[Serializable]
public class GuiTexturePosition : MonoBehaviour
{
	public virtual void Start()
	{
		float num = 480f / guiTexture.pixelInset.x;
		float num2 = 320f / guiTexture.pixelInset.y;
		float num3 = 480f / guiTexture.pixelInset.width;
		float num4 = 320f / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect(Screen.width / num, Screen.height / num2, Screen.width / num3, Screen.height / num4);
	}

	public virtual void Main()
	{
	}
}
