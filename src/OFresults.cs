/*
 * Scales its GUI texture's pixel inset once at start from a 480 by 320 layout to the screen: an x
 * of 120 on a 960-wide screen becomes 240.
 */
using UnityEngine;

[System.Serializable]
public class OFresults : MonoBehaviour {
    public void Start (){
		var xRatio = 480/guiTexture.pixelInset.x;
     	var yRatio = 320/guiTexture.pixelInset.y;

		var widthRatio= 480/guiTexture.pixelInset.width;

		var heightRatio= 320/guiTexture.pixelInset.height;
		
		
     	guiTexture.pixelInset = new Rect(Screen.width/xRatio,Screen.height/yRatio,Screen.width/widthRatio,Screen.height/heightRatio);
		
	}
	
	public void Update (){
		
	}
}
