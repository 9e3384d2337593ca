using UnityEngine;

[System.Serializable]
public class Moga_no : MonoBehaviour {
    public void Start (){
		// Position and size are kept as fractions of a 480x320 layout. For example, x=240 gives
		// 480/240=2, and on a 960-wide screen the new x is 960/2=480. A zero inset component
		// divides to infinity.
		var newOriginalWidth = 480/guiTexture.pixelInset.x;
     	var newOriginalHeight = 320/guiTexture.pixelInset.y;

		var newX_value= 480/guiTexture.pixelInset.width;

		var newY_value= 320/guiTexture.pixelInset.height;
		
		
     	guiTexture.pixelInset = new Rect(Screen.width/newOriginalWidth,Screen.height/newOriginalHeight,Screen.width/newX_value,Screen.height/newY_value);
				
	}
	
	/// <summary>
	/// Sets time back to normal speed and hides the prompt, both choices and the manager texture.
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
