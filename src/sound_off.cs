/*
 * A click switches sound off by setting sound_on.sound_save to 0, which sound_on's Update turns
 * into SoundOn false.
 */
using UnityEngine;

public class sound_off : MonoBehaviour {
	
		void Start()
	{
		float xRatio = 480 / guiTexture.pixelInset.x;
		float yRatio = 320 / guiTexture.pixelInset.y;

		float widthRatio = 480 / guiTexture.pixelInset.width;
		float heightRatio = 320 / guiTexture.pixelInset.height;
		

		guiTexture.pixelInset = new Rect (Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height/ heightRatio);  

	}
	public void soundOff() {
		// Nothing changes while clear_prefs.reset is nonzero; the menu sound plays only when the
		// change is made.
		if (clear_prefs.reset == 0){
			sound_on.sound_save = 0;
			GameObject.Find("menu_sound").audio.Play();
		}
	}
	
	public void OnMouseDown () {
	soundOff();
	
	}
	
	public void Update () {
	}
}
