using UnityEngine;

public class skip_to_tutorial : MonoBehaviour {

	// Update is called once per frame
	public void Update () {
		// Only a touch that begins on this texture counts; a drag that moves onto it does not.
		foreach (Touch touch in Input.touches)
		if (touch.phase == TouchPhase.Began) if (this.guiTexture.HitTest(touch.position)) Application.LoadLevel (3); 
	}
}
