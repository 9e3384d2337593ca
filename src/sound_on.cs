/*
 * Holds the sound setting. The on and off buttons write sound_save, and each Update copies it into
 * SoundOn and shades the on and off labels to match.
 */
using UnityEngine;

public class sound_on : MonoBehaviour
{
	public static bool SoundOn = true;
	public static int sound_save = 1;
	
	void Start()
	{
		float xRatio = 480 / guiTexture.pixelInset.x;
		float yRatio = 320 / guiTexture.pixelInset.y;

		float widthRatio = 480 / guiTexture.pixelInset.width;
		float heightRatio = 320 / guiTexture.pixelInset.height;
		

		guiTexture.pixelInset = new Rect (Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height/ heightRatio);  

	}
	
	public void soundOn() {
		// Ignored while clear_prefs.reset is nonzero.
		if (clear_prefs.reset == 0) {
			sound_save = 1;
			GameObject.Find("menu_sound").audio.Play();
		}
	}

	public void OnMouseDown () {
		
		soundOn();
	}

			
			public void Update(){
	

			// Values other than 0 and 1 leave SoundOn as it was.
			if (sound_save == 1)
				SoundOn = true;
				
			if (sound_save == 0)
				SoundOn = false;
					
			// The active label gets alpha 0.5 and the other gets 0.2; only the alpha changes, and
			// the colour channels are kept.
			if(SoundOn == true) {
				Color offColor = GameObject.Find("off_text_sound").guiTexture.color;
				offColor.a = 0.2f;
				GameObject.Find("off_text_sound").guiTexture.color = offColor;
				Color onColor = GameObject.Find("on_text_sound").guiTexture.color;
				onColor.a = 0.5f;
				GameObject.Find("on_text_sound").guiTexture.color = onColor;
			}
					
			if(SoundOn == false) {
				Color offColor = GameObject.Find("off_text_sound").guiTexture.color;
				offColor.a = 0.5f;
				GameObject.Find("off_text_sound").guiTexture.color = offColor;
				Color onColor = GameObject.Find("on_text_sound").guiTexture.color;
				onColor.a = 0.2f;
				GameObject.Find("on_text_sound").guiTexture.color = onColor;
			
			}
			
	}
}
