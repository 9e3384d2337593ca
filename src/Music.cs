/*
 * Starts muted, then every frame sets its audio's mute state to the opposite of Sound.SoundToggle.
 */
using UnityEngine;

[System.Serializable]
public class Music : MonoBehaviour {
    public void Start (){
		audio.mute = true;
	}
	
	
     public void Update (){
	    if(Sound.SoundToggle){
			audio.mute = false;
		}
		if(Sound.SoundToggle==false){
		audio.mute = true;
		}
	}
}
