/*
 * Cancels the reset confirmation. When pressed while clear_prefs.reset is 1, it hides the prompt
 * texts, bckg_opacity and both reset buttons, shows the regular option controls again and sets the
 * flag back to 0. Unlike reset_yes, it calls no Reset.
 */
using System;
using UnityEngine;

[Serializable]
public class reset_no : MonoBehaviour
{
    public virtual void Start()
    {
        // An authored value of 0 gives an infinite ratio, and dividing the screen size by it
        // yields 0 again, so zero positions stay at 0.
        float xRatio = 480f / guiTexture.pixelInset.x;
        float yRatio = 320f / guiTexture.pixelInset.y;
        float widthRatio = 480f / guiTexture.pixelInset.width;
        float heightRatio = 320f / guiTexture.pixelInset.height;
        guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
    }

    public virtual void Disparait()
    {
        if (clear_prefs.reset == 1)
        {
            GameObject.Find("yes").guiText.enabled = false;
            GameObject.Find("no").guiText.enabled = false;
            GameObject.Find("are_you_sure").guiText.enabled = false;
            GameObject.Find("bckg_opacity").guiTexture.enabled = false;
            GameObject.Find("diviser").guiTexture.enabled = true;
            GameObject.Find("diviser2").guiTexture.enabled = true;
            GameObject.Find("off_text_music").guiTexture.enabled = true;
            GameObject.Find("on_text_music").guiTexture.enabled = true;
            GameObject.Find("off_text_sound").guiTexture.enabled = true;
            GameObject.Find("on_text_sound").guiTexture.enabled = true;
            GameObject.Find("credits_text").guiTexture.enabled = true;
            GameObject.Find("tutorial").guiTexture.enabled = true;
            GameObject.Find("music").guiTexture.enabled = true;
            GameObject.Find("sound").guiTexture.enabled = true;
            GameObject.Find("Clear_prefs").guiTexture.enabled = true;
            GameObject.Find("no_reset").guiTexture.enabled = false;
            GameObject.Find("yes_reset").guiTexture.enabled = false;
            // Clearing the flag last makes a second press do nothing and lets bm's credits press
            // work again.
            clear_prefs.reset = 0;
        }
    }

    public virtual void OnMouseDown()
    {
        this.Disparait();
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
