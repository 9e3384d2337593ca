/*
 * Back control that scales its GUITexture inset from a 480x320 layout on Start. A click or Escape
 * then plays menu_sound, loads scene 23 and shows the activity indicator.
 */
using UnityEngine;

[System.Serializable]
public class back_arrow_lvl4 : MonoBehaviour {
	
	public virtual void Start()
	{
				//adapt to any iPhone/iPod resolution
			Rect inset = guiTexture.pixelInset;
			// Uses float scaling. For example, inset.y = 32 on a 640-high screen gives
			// 640/(320/32) = 64.
			inset.x = Screen.width / (480 / inset.x);
			inset.y = Screen.height / (320 / inset.y);
			inset.width = Screen.width / (480 / inset.width);
			inset.height = Screen.height / (320 / inset.height);
			guiTexture.pixelInset = inset;
	}

	public virtual void BackLevel3 ()
	{
		//transition
		GameObject.Find("menu_sound").audio.Play ();
		Application.LoadLevel(23);
		Handheld.StartActivityIndicator();
	}
	public virtual void OnMouseDown () {
		//transition
		BackLevel3();
	}
	
	public virtual void Update (){
		//for windows 
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			//transition
			GameObject.Find("menu_sound").audio.Play ();
			Application.LoadLevel(23);
			Handheld.StartActivityIndicator();
		}
	
	}
}
