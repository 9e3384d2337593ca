/*
 * Positions its text for the current screen from a 480 by 320 layout and shows Timer3's record
 * each frame, so seconds 7 and fraction 45 show as 07.045.
 */
using System;
using UnityEngine;

[Serializable]
public class record_text2 : MonoBehaviour
{
	public virtual void Start()
	{
		float xRatio = 480f / guiText.pixelOffset.x;
		float yRatio = 320f / guiText.pixelOffset.y;
		guiText.pixelOffset = new Vector2(Screen.width / xRatio, Screen.height / yRatio);
	}

	public virtual void Update()
	{
		guiText.text = string.Format("{0:00}.{1:000}", Timer3.seconds_record3, Timer3.fraction_record3);
	}
}
