using UnityEngine;

/// <summary>
/// Scales a garage caption authored for a 480x320 screen to the current resolution.
/// </summary>
[System.Serializable]
public class Backgaragetext : MonoBehaviour 
{
	
	
	public void Start() 
	{
		
		
		// Integer division: with fontSize 20 this gives 24, so on an 800-wide screen the font
		// becomes 800/24 = 33. A fontSize of 0 (the font's own) or above 480 is left as it is.
		int fontRatio = guiText.fontSize > 0 ? 480/guiText.fontSize : 0;
			
		
			// Offsets are kept as screen fractions: an offset of 40 becomes divisor 12, so on 960
			// width the offset is 80. A zero offset gives an infinite divisor and an offset of 0.
			var xRatio = (480/guiText.pixelOffset.x);
			
			var yRatio = (320/guiText.pixelOffset.y);
		
		
		
		
		guiText.pixelOffset = new Vector2(Screen.width/xRatio, Screen.height/yRatio);
		
		if (fontRatio > 0) guiText.fontSize = Screen.width/fontRatio;
			
	}
	
}
