/*
 * Resizes this GUITexture from a 480 by 320 layout to the real screen, then on a press loads scene
 * 26, plays menu_sound and starts the activity indicator, provided clear_prefs.reset is 0.
 */
using System;
using UnityEngine;

[Serializable]
public class bm : MonoBehaviour
{
    public virtual void Start()
    {
        float xRatio = 480f / guiTexture.pixelInset.x;
        float yRatio = 320f / guiTexture.pixelInset.y;
        float widthRatio = 480f / guiTexture.pixelInset.width;
        float heightRatio = 320f / guiTexture.pixelInset.height;
        guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
    }

    public virtual void credits()
    {
        // reset_no and reset_yes only act while this flag is 1, so presses here are ignored during
        // that confirmation.
        if (clear_prefs.reset == 0)
        {
            Application.LoadLevel(26);
            GameObject.Find("menu_sound").audio.Play();
            Handheld.StartActivityIndicator();
        }
    }

    public virtual void OnMouseDown()
    {
        this.credits();
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
