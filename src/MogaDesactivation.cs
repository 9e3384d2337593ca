/*
 * Keeps itself alive across scene loads and stops the handheld activity indicator after each load.
 * When a touch begins on its own GUI texture, it turns MogaControls.IsMogaControls off and dims
 * every GUI texture tagged UnselectedGui or selectedGui to half alpha. It then raises named GUI
 * texts to full alpha for a few specific scene indices.
 */
using UnityEngine;

[System.Serializable]
public class MogaDesactivation : MonoBehaviour {
    public void Start (){
		// Passing the component keeps its whole GameObject across loads, which is what lets
		// OnLevelWasLoaded below run for every later scene.
		DontDestroyOnLoad(this);
	}
	
	public void OnLevelWasLoaded (){
		 // Pairs with SamsungBackKey1, which starts the indicator just before loading a scene; any
		 // scene load stops it here.
		 Handheld.StopActivityIndicator();
	}
	
	public void Update (){
		 
//-------pour desactivation---//
foreach(Touch touch in Input.touches)
  if(touch.phase == TouchPhase.Began){
    // Each touch that begins inside this texture's screen area runs the whole block, so two such
    // touches in one frame run it twice.
    if (guiTexture.HitTest(touch.position)) {
	   
	MogaControls.IsMogaControls = false;
	
		   //unselected buttton color to half
		var unselectedObjects = GameObject.FindGameObjectsWithTag("UnselectedGui");
		for (var j=0;j<unselectedObjects.Length;j++){			
			SetTextureAlpha(unselectedObjects[j].guiTexture, 0.5f);
		}


		//selected button color to half
		var selectedObjects = GameObject.FindGameObjectsWithTag("selectedGui");
			for (var i=0;i<selectedObjects.Length;i++){
				SetTextureAlpha(selectedObjects[i].guiTexture, 0.5f);
		}
		
		
		
		//quit pop up
		if(Application.loadedLevel == 2){
			SetTextAlpha("no", 1);
			SetTextAlpha("yes", 1);
		}
		//game credit
		if(Application.loadedLevel == 8){
			SetTextAlpha("nitro_text", 1);
			SetTextAlpha("nitro_text2", 1);
			SetTextAlpha("gears_text", 1);	
			SetTextAlpha("gear_6_text", 1);
			SetTextAlpha("QS_text", 1);
			SetTextAlpha("QS_text2", 1);
		}
		//car stats
		if(Application.loadedLevel == 24){
			SetTextAlpha("speed_text", 1);
			SetTextAlpha("torque_text", 1);
			SetTextAlpha("weight_text", 1);
			SetTextAlpha("max_speed_text", 1);
			SetTextAlpha("torque_text2", 1);
			SetTextAlpha("resistance_text", 1);			
		}
		//buy level
		if(Application.loadedLevel == 37){
			SetTextAlpha("1_text", 1);
			SetTextAlpha("2_text", 1);
			SetTextAlpha("3_text", 1);
			SetTextAlpha("Prices_text1", 1);
			SetTextAlpha("Prices_text2", 1);
			SetTextAlpha("Prices_text3", 1);
			SetTextAlpha("text1_for", 1);
			SetTextAlpha("text2_for", 1);
			SetTextAlpha("text3_for", 1);
		}
		//pg multi level
		if(Application.loadedLevel == 7 || Application.loadedLevel == 22 || Application.loadedLevel == 23 || Application.loadedLevel == 27 || Application.loadedLevel == 28){
			SetTextAlpha("stage1text", 1);
			SetTextAlpha("stage2text", 1);
			SetTextAlpha("stage3text", 1);
			SetTextAlpha("stage4text", 1);						
		}
    }
  }
}
	
	private static void SetTextureAlpha (GUITexture texture, float alpha){
		Color color = texture.color;
		color.a = alpha;
		texture.color = color;
	}
	
	private static void SetTextAlpha (string objectName, float alpha){
		// The named object must exist in the current scene and carry a GUIText, because the Find
		// result is used without a check.
		GUIText text = GameObject.Find(objectName).guiText;
		Color color = text.color;
		color.a = alpha;
		text.color = color;
	}
}
