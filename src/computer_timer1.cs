/*
 * Times computer 1's run. StartTimer records the start time and sets go_comp. Each frame while
 * go_comp holds, Update refreshes the static elapsed time, seconds and milliseconds. When other
 * scripts clear the flag, the last values stay for display and ranking.
 */
using UnityEngine;
using System;

[Serializable]
public class computer_timer1 : MonoBehaviour
{
    [NonSerialized]
    public static int seconds_comp;
    [NonSerialized]
    public static int fraction_comp;
    public float startTime;
    [NonSerialized]
    public static float playTime_comp;
    [NonSerialized]
    public static bool go_comp;
    public virtual void StartTimer()
    {
        startTime = Time.time;
        computer_timer1.go_comp = true;
    }
    public virtual void StopTimer()
    {
        computer_timer1.go_comp = false;
    }
    public virtual void Update()
    {
        if (computer_timer1.go_comp == true)
        {
            computer_timer1.playTime_comp = Time.time - startTime;
            computer_timer1.seconds_comp = (int)(computer_timer1.playTime_comp % 60);
            // Milliseconds of the current second, truncated: 5.2468 s gives 246.
            computer_timer1.fraction_comp = (int)((computer_timer1.playTime_comp * 1000) % 1000);
        }
    }
    public virtual void Main()
    {
    }
    static computer_timer1()
    {
        computer_timer1.seconds_comp = 0;
        computer_timer1.fraction_comp = 0;
        computer_timer1.go_comp = false;
    }
}
