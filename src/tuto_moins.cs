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
        // Scales the inset from 480x320; for example, x 240 gives xRatio 2, so on a 1280-wide
        // screen x becomes 640. A zero field divides by zero.
        float xRatio = 480 / this.guiTexture.pixelInset.x;
        float yRatio = 320 / this.guiTexture.pixelInset.y;
        float widthRatio = 480 / this.guiTexture.pixelInset.width;
        float heightRatio = 320 / this.guiTexture.pixelInset.height;
        this.guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
