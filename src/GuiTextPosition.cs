using System;
using UnityEngine;

/// <summary>
/// Rescales a GUIText's offset and font size from the 480x320 layout to the screen.
/// </summary>
[Serializable]
public class GuiTextPosition : MonoBehaviour
{
	public virtual void Start()
	{
		// Integer division: fontSize 20 gives 24, so a 960-wide screen gets size 40. A fontSize of 0
		// (the font's own) is left as it is.
		int fontRatio = guiText.fontSize > 0 ? 480 / guiText.fontSize : 0;
		float xRatio = 480.0f / guiText.pixelOffset.x;
		float yRatio = 320.0f / guiText.pixelOffset.y;
		guiText.pixelOffset = new Vector2(Screen.width / xRatio, Screen.height / yRatio);
		if (fontRatio > 0) guiText.fontSize = Screen.width / fontRatio;
	}

	public virtual void Main()
	{
	}
}
