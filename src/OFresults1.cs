/*
 * Rescales its GUI texture's inset once at start, dividing each reference size by the inset value:
 * a height of 80 gives a ratio of 4, so a 640-high screen yields 160.
 */
using UnityEngine;

[System.Serializable]
public class OFresults1 : MonoBehaviour {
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
