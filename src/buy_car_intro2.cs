/*
 * Back control that rescales its inset from a 480x320 layout on Start and returns to scene 6 with
 * menu_sound on a click or Escape.
 */
using UnityEngine;

[System.Serializable]
public class buy_car_intro2 : MonoBehaviour {

	
	public virtual void Start()
	{		
		//adapt to any iPhone/iPod screen
			Rect inset = guiTexture.pixelInset;
			inset.x = Screen.width / (480 / inset.x);
			inset.y = Screen.height / (320 / inset.y);
			inset.width = Screen.width / (480 / inset.width);
			inset.height = Screen.height / (320 / inset.height);
			guiTexture.pixelInset = inset;
	}	

	public virtual void BackGarage ()
	{
		//transition
		Application.LoadLevel(6);
		GameObject.Find("menu_sound").audio.Play ();
		Handheld.StartActivityIndicator();
	}
	public virtual void OnMouseDown () 
	{		
		BackGarage ();
	}
	
	public virtual void Update (){
		// for windows
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// Unlike BackGarage, the Escape path loads the scene and plays the sound without
			// starting the activity indicator.
			Application.LoadLevel(6);
			GameObject.Find("menu_sound").audio.Play ();
		}
	
	}
}
