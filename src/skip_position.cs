using UnityEngine;

public class skip_position : MonoBehaviour {
	void Start()
	{
		// Maps a 480x320 layout onto the real screen. A zero inset x or y divides by zero.
		float inset_width = 480 / guiTexture.pixelInset.x;
		float inset_height = 320 / guiTexture.pixelInset.y;

		float position_x = 480 / guiTexture.pixelInset.width;
		float position_y = 320 / guiTexture.pixelInset.height;

		guiTexture.pixelInset = new Rect (Screen.width / inset_width, Screen.height / inset_height, Screen.width / position_x, Screen.height/ position_y);  
	}
}
