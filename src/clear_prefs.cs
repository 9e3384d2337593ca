/*
 * Opens a yes/no confirmation when its button is clicked: the click calls Apparait, which shows
 * the question and both answers and hides the settings buttons. The static reset works as a
 * one-shot latch, set to 0 in Start and to 1 once the dialog is shown.
 */
using System;
using UnityEngine;
[Serializable]
public class clear_prefs : MonoBehaviour
{
    [NonSerialized]
    public static int reset;
    [NonSerialized]
    public static int reset2;
    private GUIText are;
    private GUIText yes;
    private GUIText no;
    public Font iPadFont;
    public Material iPadMat;
    public virtual void Awake()
    {
        are = GameObject.Find("are_you_sure").guiText;
        yes = GameObject.Find("yes").guiText;
        no = GameObject.Find("no").guiText;
    }
    public virtual void Start()
    {
        reset = 0;
        float xRatio = 480 / guiTexture.pixelInset.x;
        float yRatio = 320 / guiTexture.pixelInset.y;
        float widthRatio = 480 / guiTexture.pixelInset.width;
        float heightRatio = 320 / guiTexture.pixelInset.height;
        guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
    }

    public virtual void Apparait()
    {
        // The dialog opens only when reset is 0. Afterwards reset stays 1, so further clicks do
        // nothing until something sets it back to 0 or the scene reloads and Start runs.
        if (reset == 0)
        {
            // yes, no and are are already GUIText components, so .guiText returns the GUIText on
            // the same object.
            yes.guiText.enabled = true;
            no.guiText.enabled = true;
            are.guiText.enabled = true;
            // Each GameObject.Find here runs every time the dialog opens. An absent or inactive
            // object makes Find return null, and the next access throws.
            GameObject.Find("bckg_opacity").guiTexture.enabled = true;
            GameObject.Find("diviser").guiTexture.enabled = false;
            GameObject.Find("diviser2").guiTexture.enabled = false;
            GameObject.Find("off_text_music").guiTexture.enabled = false;
            GameObject.Find("on_text_music").guiTexture.enabled = false;
            GameObject.Find("off_text_sound").guiTexture.enabled = false;
            GameObject.Find("on_text_sound").guiTexture.enabled = false;
            GameObject.Find("credits_text").guiTexture.enabled = false;
            GameObject.Find("tutorial").guiTexture.enabled = false;
            GameObject.Find("music").guiTexture.enabled = false;
            GameObject.Find("sound").guiTexture.enabled = false;
            GameObject.Find("Clear_prefs").guiTexture.enabled = false;
            GameObject.Find("no_reset").guiTexture.enabled = true;
            GameObject.Find("yes_reset").guiTexture.enabled = true;
            reset = 1;
        }
    }
    public virtual void OnMouseDown()
    {
        Apparait();
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
