/*
 * Back control that rescales its GUITexture inset from a 480x320 layout on Start. Clicking runs
 * Back, and Escape repeats its steps inline; both load scene 6, play menu_sound and start the
 * activity indicator.
 */
using UnityEngine;

[System.Serializable]
public class buy_car_intro : MonoBehaviour {

	public virtual void Start()
	{		
		//adapt to any iOS device screen
			Rect inset = guiTexture.pixelInset;
			inset.x = Screen.width / (480 / inset.x);
			inset.y = Screen.height / (320 / inset.y);
			inset.width = Screen.width / (480 / inset.width);
			inset.height = Screen.height / (320 / inset.height);
			guiTexture.pixelInset = inset;
	}	

	public virtual void Back ()
	{
		//transition
		Application.LoadLevel(6);
		GameObject.Find("menu_sound").audio.Play ();
		Handheld.StartActivityIndicator();
	}
	public virtual void OnMouseDown () 
	{				
		Back ();
	}
	
	public virtual void Update (){
		// for windows
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			//transition
			Application.LoadLevel(6);
			GameObject.Find("menu_sound").audio.Play ();
			Handheld.StartActivityIndicator();
		}
	
	}
}
