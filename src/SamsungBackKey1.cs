/*
 * On Escape, which the back button sends, loads scene 6 and starts the handheld activity
 * indicator, which MogaDesactivation stops after the load.
 */
using UnityEngine;

[System.Serializable]
public class SamsungBackKey1 : MonoBehaviour {
    public void Start (){
	
	}
	
	public void Update (){
		if(Input.GetKeyDown(KeyCode.Escape)) {
			Application.LoadLevel(6);
			Handheld.StartActivityIndicator();
		}
	}
}
