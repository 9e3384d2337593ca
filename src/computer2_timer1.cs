/*
 * Times computer 2's run. StartTimer stamps Time.time and raises the static go_comp2 flag. While
 * the flag is set, Update splits the elapsed time into static seconds and milliseconds for the
 * display and result scripts. Clearing the flag freezes the last values.
 */
using UnityEngine;
using System;

[Serializable]
public class computer2_timer1 : MonoBehaviour
{
    [NonSerialized]
    public static int seconds_comp2;
    [NonSerialized]
    public static int fraction_comp2;
    public float startTime;
    [NonSerialized]
    public static float playTime_comp2;
    [NonSerialized]
    public static bool go_comp2;
    public virtual void StartTimer()
    {
        startTime = Time.time;
        computer2_timer1.go_comp2 = true;
    }
    public virtual void StopTimer()
    {
        computer2_timer1.go_comp2 = false;
    }
    public virtual void Update()
    {
        if (computer2_timer1.go_comp2 == true)
        {
            computer2_timer1.playTime_comp2 = Time.time - startTime;
            // Seconds wrap at 60 and no minutes are kept: 72.345 s gives 12 and 345.
            computer2_timer1.seconds_comp2 = (int)(computer2_timer1.playTime_comp2 % 60);
            computer2_timer1.fraction_comp2 = (int)((computer2_timer1.playTime_comp2 * 1000) % 1000);
        }
    }
    public virtual void Main()
    {
    }
    static computer2_timer1()
    {
        computer2_timer1.seconds_comp2 = 0;
        computer2_timer1.fraction_comp2 = 0;
        computer2_timer1.go_comp2 = false;
    }
}
