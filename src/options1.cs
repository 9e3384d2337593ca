using System;
using UnityEngine;

[Serializable]
public class options1 : MonoBehaviour
{
    public options1()
    {
    }

    public virtual void Start()
    {
        float num = 480f / guiTexture.pixelInset.x;
        float num1 = 320f / guiTexture.pixelInset.y;
        float num2 = 480f / guiTexture.pixelInset.width;
        float num3 = 320f / guiTexture.pixelInset.height;
        guiTexture.pixelInset = new Rect((float) Screen.width / num, (float) Screen.height / num1, (float) Screen.width / num2, (float) Screen.height / num3);
    }

    /// <summary>
    /// Back always returns to scene 2, with no condition.
    /// </summary>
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
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // The hardware back key does the same, but without the click sound.
            Application.LoadLevel(2);
            Handheld.StartActivityIndicator();
        }
    }

    public virtual void Main()
    {
    }
}
