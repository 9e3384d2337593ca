/*
 * While pausse.quit is set, a touch that begins inside this GUI texture clears both pause flags
 * and loads scene 6.
 */
using System;
using UnityEngine;

[Serializable]
public class yes_pause : MonoBehaviour
{
	//Code for GUI buttons
	public virtual void OnGUI()
	{
		if (pausse.quit)
		{
			int index = 0;
			Touch[] touches = Input.touches;
			int count = touches.Length;
			for (; index < count; index++)
			{
				if (touches[index].phase == TouchPhase.Began && this.guiTexture.HitTest(touches[index].position))
				{
					pausse.pauseG = false;
					pausse.quit = false;
					Application.LoadLevel(6);
				}
			}
		}
	}
}
