/*
 * Scales its GUI texture from a 480 by 320 layout at start; a click resets timeScale to 1 and
 * hides the same three textures as Moga_no.
 */
using UnityEngine;

[System.Serializable]
public class Moga_yes : MonoBehaviour {
    public void Start (){
		var xRatio = 480/guiTexture.pixelInset.x;
     	var yRatio = 320/guiTexture.pixelInset.y;

		var widthRatio= 480/guiTexture.pixelInset.width;

		var heightRatio= 320/guiTexture.pixelInset.height;
		
		
     	guiTexture.pixelInset = new Rect(Screen.width/xRatio,Screen.height/yRatio,Screen.width/widthRatio,Screen.height/heightRatio);
				
	}
	
	public void OnMouseDown (){
		// All three named objects must exist in the scene, since each Find result is used
		// directly.
		Time.timeScale = 1;
		GameObject.Find("Moga_start").guiTexture.enabled = false;
		GameObject.Find("Moga_no").guiTexture.enabled = false;
		GameObject.Find("MogaControllerManager").guiTexture.enabled = false;
    }
	
	public void Update (){
		
	}
}
