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
		int num = guiText.fontSize > 0 ? 480 / guiText.fontSize : 0;
		float num2 = 480.0f / guiText.pixelOffset.x;
		float num3 = 320.0f / guiText.pixelOffset.y;
		guiText.pixelOffset = new Vector2(Screen.width / num2, Screen.height / num3);
		if (num > 0) guiText.fontSize = Screen.width / num;
	}

	public virtual void Main()
	{
	}
}
