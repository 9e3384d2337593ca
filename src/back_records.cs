/*
 * Back control whose Start scales its inset from a 480x320 layout. Its click handler and its
 * Escape check each play menu_sound, load scene 7 and start the activity indicator.
 */
using UnityEngine;

[System.Serializable]
public class back_records : MonoBehaviour {

	public virtual void Start()
	{
		//adapt to any iPhone/iPod resolution
			Rect inset = guiTexture.pixelInset;
			inset.x = Screen.width / (480 / inset.x);
			inset.y = Screen.height / (320 / inset.y);
			inset.width = Screen.width / (480 / inset.width);
			inset.height = Screen.height / (320 / inset.height);
			guiTexture.pixelInset = inset;
	}	

	/// <summary>
	/// OnMouseDown calls this method, while Update repeats the same steps inline for Escape instead
	/// of calling it.
	/// </summary>
	public virtual void BackLevel1 ()
	{
		
		//transition
		GameObject.Find("menu_sound").audio.Play ();
		Application.LoadLevel(7);
		Handheld.StartActivityIndicator();
	}
	public virtual void OnMouseDown () {
		
		//transition
		BackLevel1();
	}
	
	public virtual void Update (){
		//for windows 
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			//transition
			GameObject.Find("menu_sound").audio.Play ();
			Application.LoadLevel(7);
			Handheld.StartActivityIndicator();
		}
	
	}
}
