using UnityEngine;

[System.Serializable]
public class Music : MonoBehaviour {
    public void Start (){
		// Starts muted so that no sound plays before the first Update reads the setting.
		audio.mute = true;
	}
	
	
     public void Update (){
	    var n1=true;
	    // Mute follows Sound.SoundToggle every frame.
	    if(n1==Sound.SoundToggle){
			audio.mute = false;
		}
		if(Sound.SoundToggle==false){
		audio.mute = true;
		}
	}
}
