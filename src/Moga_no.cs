/*
 * Scales its GUI texture from a 480 by 320 layout to the screen at start; a click restores normal
 * time and hides three named GUI textures.
 */
using UnityEngine;

[System.Serializable]
public class Moga_no : MonoBehaviour {
    public void Start (){
		// An inset value of 0 makes the ratio infinite and the scaled value 0, so edges at zero
		// stay at zero.
		var xRatio = 480/guiTexture.pixelInset.x;
     	var yRatio = 320/guiTexture.pixelInset.y;

		var widthRatio= 480/guiTexture.pixelInset.width;

		var heightRatio= 320/guiTexture.pixelInset.height;
		
		
     	guiTexture.pixelInset = new Rect(Screen.width/xRatio,Screen.height/yRatio,Screen.width/widthRatio,Screen.height/heightRatio);
				
	}
	
	public void OnMouseDown (){
		Time.timeScale = 1;
		GameObject.Find("Moga_start").guiTexture.enabled = false;
		GameObject.Find("Moga_no").guiTexture.enabled = false;
		GameObject.Find("MogaControllerManager").guiTexture.enabled = false;
    }
	
	public void Update (){
		
	}
}
