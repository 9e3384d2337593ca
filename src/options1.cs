/*
 * Scales this GUITexture from a 480 by 320 layout at start, and returns to scene 2 either when it
 * is pressed or when Escape is pressed.
 */
using System;
using UnityEngine;

[Serializable]
public class options1 : MonoBehaviour
{
    public virtual void Start()
    {
        float xRatio = 480f / guiTexture.pixelInset.x;
        float yRatio = 320f / guiTexture.pixelInset.y;
        float widthRatio = 480f / guiTexture.pixelInset.width;
        float heightRatio = 320f / guiTexture.pixelInset.height;
        guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
    }

    public virtual void Back()
    {
        Application.LoadLevel(2);
        GameObject.Find("menu_sound").audio.Play();
        Handheld.StartActivityIndicator();
    }

    public virtual void OnMouseDown()
    {
        this.Back();
    }

    public virtual void Update()
    {
        // On Android the hardware back button arrives as Escape; this path loads scene 2 without
        // playing menu_sound.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(2);
            Handheld.StartActivityIndicator();
        }
    }

    public virtual void Main()
    {
    }
}
