/*
 * Back control that rescales its inset from a 480x320 layout and returns to scene 6 with
 * menu_sound and the activity indicator.
 */
using UnityEngine;

[System.Serializable]
public class backoptions : MonoBehaviour {
	private GameObject sound;
	private GameObject music;
	private GameObject credit;
	private GameObject reset;
	
	public virtual void Awake ()
	{
		sound = GameObject.Find("sound");
		music = GameObject.Find("music");
		credit = GameObject.Find("credits_text");
		this.reset = GameObject.Find("Clear_prefs");

	}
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

	public virtual void Back ()
	{
		// A click navigates only while clear_prefs.reset is 0, and any other value makes the click
		// do nothing. The Escape check in Update does not read this value and always navigates.
		if(clear_prefs.reset == 0)
		{
			//transition
			Application.LoadLevel(6);
			
			GameObject.Find("menu_sound").audio.Play ();
			Handheld.StartActivityIndicator();
		}
	}
	public virtual void OnMouseDown () {
		
	Back();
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
