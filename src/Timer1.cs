/*
 * Times a run: StartTimer stamps Time.time and raises go, Update rebuilds the "SS.mmm" text each
 * frame, and StopTimer keeps the faster of the run and recordTime. Past 59 seconds Update freezes
 * the display at 59.999 and starts Reset, which a second later loads a scene picked from
 * selectrace1_1.levels.
 */
using UnityEngine;
using System.Collections;

public class Timer1 : MonoBehaviour
{
private GUIText Timer;
public static int recordTime2 = 0;
public static int seconds;
public static int fraction;	
private float startTime = -1;
public static float playTime;
public static bool go = false;

public static int seconds_record;
public static int fraction_record;

public static float recordTime = Mathf.Infinity;
	
/// <summary>
/// Each group of four levels values maps to one scene index; a value outside the five groups loads
/// nothing.
/// </summary>
public IEnumerator Reset() {
yield return new WaitForSeconds(1);

if (selectrace1_1.levels == 9 || selectrace1_1.levels == 10 || selectrace1_1.levels == 11 || selectrace1_1.levels == 12)
		Application.LoadLevel(7);
	if (selectrace1_1.levels == 13 || selectrace1_1.levels == 14 || selectrace1_1.levels == 15 || selectrace1_1.levels == 16)
		Application.LoadLevel(22);
	if (selectrace1_1.levels == 17 || selectrace1_1.levels == 18 || selectrace1_1.levels == 19 || selectrace1_1.levels == 20)
		Application.LoadLevel(23);
	if (selectrace1_1.levels == 29 || selectrace1_1.levels == 30 || selectrace1_1.levels == 31 || selectrace1_1.levels == 32)
		Application.LoadLevel(27);
	if (selectrace1_1.levels == 33 || selectrace1_1.levels == 34 || selectrace1_1.levels == 35|| selectrace1_1.levels == 36)
		Application.LoadLevel(28);
}

public void Awake() {
		Timer = GameObject.Find("GUI Timer").guiText;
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
go = true;
}

public void StopTimer() {
go = false;
// startTime is -1 until StartTimer runs, so a stop without a start leaves the record untouched;
// Mathf.Min keeps only a faster time.
if ( startTime > 0)
recordTime = Mathf.Min(playTime, recordTime);
startTime = -1;
recordTime2 = (int)recordTime;
}

public void Update() {
if (go) {
playTime = Time.time - startTime;

// For 12.3456 seconds these give 12 and 345, shown as 12.345.
seconds = (int)(playTime % 60);
fraction = (int)((playTime*1000) % 1000); 

guiText.text = string.Format ("{0:00}.{1:000}", seconds, fraction);

if (playTime > 59) {
Timer.guiText.text = ("59.999");
StartCoroutine(Reset());
seconds = 59;
fraction = 999;
go = false;

}
}
seconds_record = (int)(recordTime % 60);
fraction_record = (int)((recordTime*1000) % 1000); 
}
}
