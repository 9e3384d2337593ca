using UnityEngine;

public class speedometre : MonoBehaviour
{
	
	public void Start()
	{
		// Scales the font size and offset from a 480x320 layout. Integer division: a font size of
		// 20 gives fontRatio = 24, so a 960-wide screen gets 40.
		int fontRatio = guiText.fontSize > 0 ? 480 / guiText.fontSize : 0;
		float xRatio = 480 / guiText.pixelOffset.x;
		float yRatio = 320 / guiText.pixelOffset.y;

		guiText.pixelOffset = new Vector2 (Screen.width / xRatio, Screen.height/ yRatio);
		if (fontRatio > 0) guiText.fontSize = Screen.width / fontRatio;
	}
	
	
	public void Update () {
	
		 
	
	// Shown as a whole number, rounded to the nearest integer.
	guiText.text = ""+Mathf.RoundToInt(car_controller_gear.Speed);
	}
}
