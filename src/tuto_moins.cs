using UnityEngine;
using System;

[Serializable]
public class tuto_moins : MonoBehaviour
{
    private GUIText pages1;
    private GUIText pagesmax;
    public virtual void Awake()
    {
        pages1 = GameObject.Find("pages").guiText;
        pagesmax = GameObject.Find("pages_max").guiText;
    }
    public virtual void TutoMoins()
    {
        // The page index is lowered with no lower bound here.
        animate_tuto.X--;
        GameObject.Find("menu_sound").audio.Play();
    }
    public virtual void OnMouseDown()
    {
        TutoMoins();
    }
    public virtual void Start()
    {
        // Scales the inset from 480x320; for example, x 240 gives hscale 2, so on a 1280-wide
        // screen x becomes 640. A zero field divides by zero.
        float hscale = 480 / this.guiTexture.pixelInset.x;
        float vscale = 320 / this.guiTexture.pixelInset.y;
        float wscale = 480 / this.guiTexture.pixelInset.width;
        float hscale1 = 320 / this.guiTexture.pixelInset.height;
        this.guiTexture.pixelInset = new Rect(Screen.width / hscale, Screen.height / vscale, Screen.width / wscale, Screen.height / hscale1);
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
