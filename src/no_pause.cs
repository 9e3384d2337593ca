using System;
using UnityEngine;

[Serializable]
public class no_pause : MonoBehaviour
{
    public virtual void OnGUI()
    {
        // Taps are handled only while the quit confirmation is open.
        if (pausse.quit == true)
        {
            int num1 = 0;
            // Only touches in the Began phase on this button count, so a held finger does not fire
            // again on later GUI passes.
            Touch[] touches = Input.touches;
            int length = touches.Length;
            while (num1 < length)
            {
                if (touches[num1].phase == TouchPhase.Began && guiTexture.HitTest(touches[num1].position))
                {
                    GameObject.Find("quit").guiTexture.enabled = true;
                    GameObject.Find("resume").guiTexture.enabled = true;
                    GameObject.Find("quit_yes").guiTexture.enabled = false;
                    GameObject.Find("quit_no").guiTexture.enabled = false;
                    // Closes the quit prompt and returns to the pause menu.
                    pausse.quit = false;
                    pausse.pauseG = true;
                }
                num1++;
            }
        }
    }

    public virtual void Main()
    {
    }
}
