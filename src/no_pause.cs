/*
 * While pausse.quit is set, a touch that begins on this GUITexture closes the quit prompt: quit
 * and resume are shown again, quit_yes and quit_no are hidden, quit is cleared and pauseG is set.
 */
using System;
using UnityEngine;

[Serializable]
public class no_pause : MonoBehaviour
{
    public virtual void OnGUI()
    {
        // OnGUI may run more than once per frame, but once the first hit clears pausse.quit, later
        // calls skip the loop.
        if (pausse.quit == true)
        {
            int i = 0;
            Touch[] touches = Input.touches;
            int length = touches.Length;
            while (i < length)
            {
                if (touches[i].phase == TouchPhase.Began && guiTexture.HitTest(touches[i].position))
                {
                    GameObject.Find("quit").guiTexture.enabled = true;
                    GameObject.Find("resume").guiTexture.enabled = true;
                    GameObject.Find("quit_yes").guiTexture.enabled = false;
                    GameObject.Find("quit_no").guiTexture.enabled = false;
                    pausse.quit = false;
                    pausse.pauseG = true;
                }
                i++;
            }
        }
    }

    public virtual void Main()
    {
    }
}
