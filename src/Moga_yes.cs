using UnityEngine;

[System.Serializable]
public class Moga_yes : MonoBehaviour {
    public void Start (){
		// Uses the same 480x320 proportional scaling as the other prompt button; a zero inset
		// component gives infinity.
		var newOriginalWidth = 480/guiTexture.pixelInset.x;
     	var newOriginalHeight = 320/guiTexture.pixelInset.y;

		var newX_value= 480/guiTexture.pixelInset.width;

		var newY_value= 320/guiTexture.pixelInset.height;
		
		
     	guiTexture.pixelInset = new Rect(Screen.width/newOriginalWidth,Screen.height/newOriginalHeight,Screen.width/newX_value,Screen.height/newY_value);
				
	}
	
	/// <summary>
	/// This button has the same effect as the other choice: it resumes time and hides all three
	/// prompt textures.
	/// </summary>
	public void OnMouseDown (){
		Time.timeScale = 1;
		GameObject.Find("Moga_start").guiTexture.enabled = false;
		GameObject.Find("Moga_no").guiTexture.enabled = false;
		GameObject.Find("MogaControllerManager").guiTexture.enabled = false;
    }
	
	public void Update (){
		
	}
}
