/*
 * Scales this GUITexture from a 480 by 320 layout at start. A press loads scene 2 with menu_sound
 * and the activity indicator, but only when Welcome_script.skippy is 1.
 */
using System;
using UnityEngine;

[Serializable]
public class options : MonoBehaviour
{
    public virtual void Start()
    {
        // Example: an authored x of 120 gives a ratio of 4, so on a 1024-wide screen the inset x
        // becomes 256.
        float xRatio = 480f / guiTexture.pixelInset.x;
        float yRatio = 320f / guiTexture.pixelInset.y;
        float widthRatio = 480f / guiTexture.pixelInset.width;
        float heightRatio = 320f / guiTexture.pixelInset.height;
        guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
    }

    public virtual void Options()
    {
        if (Welcome_script.skippy == 1)
        {
            Application.LoadLevel(2);
            GameObject.Find("menu_sound").audio.Play();
            Handheld.StartActivityIndicator();
        }
    }

    public virtual void OnMouseDown()
    {
        this.Options();
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
