using System;
using UnityEngine;

[Serializable]
public class options : MonoBehaviour
{
    public options()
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

    public virtual void Options()
    {
        // The options scene is reachable only once skippy is 1. A reset sets it back to 0.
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
