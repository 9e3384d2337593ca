/*
 * Scales its offset and font from a 480 by 320 layout, then shows Timer1's record each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class record_text : MonoBehaviour
{
	public virtual void Start()
	{
		// Integer division: a font size of 25 gives a ratio of 19, so a 960-wide screen gets size
		// 50.
		int fontRatio = 480 / guiText.fontSize;
		float xRatio = 480f / guiText.pixelOffset.x;
		float yRatio = 320f / guiText.pixelOffset.y;
		guiText.pixelOffset = new Vector2(Screen.width / xRatio, Screen.height / yRatio);
		guiText.fontSize = Screen.width / fontRatio;
	}

	public virtual void Update()
	{
		guiText.text = string.Format("{0:00}.{1:000}", Timer1.seconds_record, Timer1.fraction_record);
	}
}
