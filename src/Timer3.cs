/*
 * Runs the same kind of timer as Timer1 but steps it in FixedUpdate, with its own statics and best
 * time in recordTime3; past 59 seconds it freezes at 59.999 and stops without loading a scene.
 */
using UnityEngine;

public class Timer3 : MonoBehaviour
{
private GUIText Timer;
public static int seconds3;
public static int fraction3;	
private float startTime = -1;
public static float playTime3;
public static bool go3 = false;
public static float recordTime3 = Mathf.Infinity;

public static int seconds_record3;
public static int fraction_record3;

	
public void Awake() {
		Timer = GameObject.Find("GUI Timer").guiText;
}


public void StartTimer() {
startTime = Time.time;
go3 = true;
}

public void StopTimer() {
go3 = false;
// startTime stays -1 unless StartTimer ran, so a stray stop cannot record a time.
if ( startTime > 0)
recordTime3 = Mathf.Min(playTime3, recordTime3);
startTime = -1;
}

public void FixedUpdate() {
if (go3) {
playTime3 = Time.time - startTime;

seconds3 = (int)(playTime3 % 60);
fraction3 = (int)((playTime3*1000) % 1000); 

guiText.text = string.Format ("{0:00}.{1:000}", seconds3, fraction3);

if (playTime3 > 59) {
Timer.guiText.text = ("59.999");
seconds3 = 59;
fraction3 = 999;
go3 = false;

}
}

seconds_record3 = (int)(recordTime3 % 60);
fraction_record3 = (int)((recordTime3*1000) % 1000); 
}
}
