using UnityEngine;

[System.Serializable]
public class OFresults1 : MonoBehaviour {
    public void Start (){
		// Uses the same proportional 480x320 scaling; a zero inset component produces infinity.
		var newOriginalWidth = 480/guiTexture.pixelInset.x;
     	var newOriginalHeight = 320/guiTexture.pixelInset.y;

		var newX_value= 480/guiTexture.pixelInset.width;

		var newY_value= 320/guiTexture.pixelInset.height;
		
		
     	guiTexture.pixelInset = new Rect(Screen.width/newOriginalWidth,Screen.height/newOriginalHeight,Screen.width/newX_value,Screen.height/newY_value);
		
	}
	
	public void Update (){
		
	}
}
