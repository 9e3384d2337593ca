/*
 * Back control that rescales its GUITexture inset from a 480x320 layout in Start. A click or
 * Escape returns to scene 6, playing menu_sound and starting the activity indicator. Here the
 * scene load is requested before the sound object is found and played.
 */
using UnityEngine;

[System.Serializable]
public class back_inapp_store : MonoBehaviour {
        
    public Font iPadFont; // assign in inspector
    public Font iPadFont2; // assign in inspector


    public virtual void Awake()
    {
    }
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
		// for mac / pc
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel(6);
			GameObject.Find("menu_sound").audio.Play ();
			Handheld.StartActivityIndicator();
		}	
	}
}
