using UnityEngine;

[System.Serializable]
public class OFresults : MonoBehaviour {
    public void Start (){
		// Rescales the inset from a 480x320 layout to the screen. For example, width 120 gives
		// 480/120=4, which becomes 240 on a 960-wide screen.
		var newOriginalWidth = 480/guiTexture.pixelInset.x;
     	var newOriginalHeight = 320/guiTexture.pixelInset.y;

		var newX_value= 480/guiTexture.pixelInset.width;

		var newY_value= 320/guiTexture.pixelInset.height;
		
		
     	guiTexture.pixelInset = new Rect(Screen.width/newOriginalWidth,Screen.height/newOriginalHeight,Screen.width/newX_value,Screen.height/newY_value);
		
	}
	
	public void Update (){
		
	}
}
