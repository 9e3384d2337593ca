/*
 * Quits the application when Escape, which the Android back button sends, is pressed.
 */
using UnityEngine;

[System.Serializable]
public class SamsungBackKey : MonoBehaviour {
    public void Start (){
	
	}
	
	public void Update (){
		if(Input.GetKeyDown(KeyCode.Escape)) {
			Application.Quit();
		}
	}
}
