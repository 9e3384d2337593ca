/*
 * Rescales this texture's pixel inset, both position and size, from a 480x320 layout to the
 * current screen once at start.
 */
using UnityEngine;

public class skip_position : MonoBehaviour {
	void Start()
	{
		float xRatio = 480 / guiTexture.pixelInset.x;
		float yRatio = 320 / guiTexture.pixelInset.y;

		float widthRatio = 480 / guiTexture.pixelInset.width;
		float heightRatio = 320 / guiTexture.pixelInset.height;

		guiTexture.pixelInset = new Rect (Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height/ heightRatio);  
	}
}
