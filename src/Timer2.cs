/*
 * Counts a reaction time in FixedUpdate from StartTimer until StopTimer, shows it as "(S.mmm)",
 * and caps it at 9.999 once ten seconds pass.
 */
using UnityEngine;

public class Timer2 : MonoBehaviour
{
public static int seconds1;
public static int fraction1;	
public float startTime;
public static float playTime1;
public static bool go1 = false;
 
 private GUIText reaction;
	
	
	
	public void Awake() {
		reaction = GameObject.Find("reaction_timer").guiText;
	}

	public void Start()
	{
		int fontRatio = guiText.fontSize > 0 ? 480 / guiText.fontSize : 0;
		float xRatio = 480 / guiText.pixelOffset.x;
		float yRatio = 320 / guiText.pixelOffset.y;

		guiText.pixelOffset = new Vector2 (Screen.width / xRatio, Screen.height/ yRatio);
		if (fontRatio > 0) guiText.fontSize = Screen.width / fontRatio;
	}
	
public void StartTimer() {
	startTime = Time.time;
	go1 = true;
}

public void StopTimer() {
	go1 = false;
}
public void FixedUpdate() {

if (go1 == false) return;
playTime1 = Time.time - startTime;
seconds1 = (int)(playTime1 % 60);
fraction1 = (int)((playTime1*1000) % 1000); 


// Seconds are not zero-padded: 3.05 seconds shows as (3.050).
guiText.text = string.Format ("({0}.{1:000})", seconds1, fraction1);

// The cap writes 9.999 to the reaction_timer text and clears go1, so later steps return early.
if (playTime1 > 10) {
reaction.guiText.text = ("9.999");
seconds1 = 9;
fraction1 = 999;
go1 = false;
}

}
}
