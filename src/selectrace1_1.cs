/*
 * Marks this button's race as chosen. A press sets selectrace1_1.levels to 9, makes reset1 the
 * only true flag among reset1 to reset20 and zeroes start. Unless Moga controls are active, it
 * also plays menu_sound and moves the shared selectstage1_1 highlight and the start button onto
 * this button. result_next reads levels to pick its next scene.
 */
using System;
using UnityEngine;

[Serializable]
public class selectrace1_1 : MonoBehaviour
{
    private GUITexture select;

    [NonSerialized]
    public static int start;

    [NonSerialized]
    public static bool reset1;

    [NonSerialized]
    public static int levels;

    static selectrace1_1()
    {
        // 9 is the starting race and also the value reset_yes restores.
        selectrace1_1.levels = 9;
    }

    public virtual void Awake()
    {
        this.select = GameObject.Find("selectstage1_1").guiTexture;
    }

    public virtual void Start()
    {
        float xRatio = 480f / guiTexture.pixelInset.x;
        float yRatio = 320f / guiTexture.pixelInset.y;
        float widthRatio = 480f / guiTexture.pixelInset.width;
        float heightRatio = 320f / guiTexture.pixelInset.height;
        guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
    }

    public virtual void Select1()
    {
        // reset1 stays true while this race is the selection, so repeat presses skip the sound and
        // repositioning.
        if (!selectrace1_1.reset1)
        {
            selectrace1_1.levels = 9;
            selectrace1_1.reset1 = true;
            // Clearing the other nineteen flags lets whichever button is pressed next act again.
            selectrace1_2.reset2 = false;
            selectrace1_3.reset3 = false;
            selectrace1_4.reset4 = false;
            selectrace2_1.reset5 = false;
            selectrace2_2.reset6 = false;
            selectrace2_3.reset7 = false;
            selectrace2_4.reset8 = false;
            selectrace3_1.reset9 = false;
            selectrace3_2.reset10 = false;
            selectrace3_3.reset11 = false;
            selectrace3_4.reset12 = false;
            selectrace4_1.reset13 = false;
            selectrace4_2.reset14 = false;
            selectrace4_3.reset15 = false;
            selectrace4_4.reset16 = false;
            selectrace5_1.reset17 = false;
            selectrace5_2.reset18 = false;
            selectrace5_3.reset19 = false;
            selectrace5_4.reset20 = false;
            selectrace1_1.start = 0;
            if (!MogaControls.IsMogaControls)
            {
                GameObject.Find("menu_sound").audio.Play();
                float x = guiTexture.pixelInset.x;
                // Rect is a struct, so the inset is copied, one coordinate is changed, and the
                // copy is assigned back; writing select.pixelInset.x directly would not compile.
                Rect x1 = this.select.pixelInset;
                x1.x = x;
                this.select.pixelInset = x1;
                float y = guiTexture.pixelInset.y;
                Rect y1 = this.select.pixelInset;
                y1.y = y;
                this.select.pixelInset = y1;
                // Both the highlight and start take this button's inset after Start scaled it, so
                // all positions are in current screen pixels.
                float startX = guiTexture.pixelInset.x;
                Rect pixelInset = GameObject.Find("start").guiTexture.pixelInset;
                pixelInset.x = startX;
                GameObject.Find("start").guiTexture.pixelInset = pixelInset;
                float startY = guiTexture.pixelInset.y;
                Rect rect = GameObject.Find("start").guiTexture.pixelInset;
                rect.y = startY;
                GameObject.Find("start").guiTexture.pixelInset = rect;
            }
        }
    }

    public virtual void OnMouseDown()
    {
        this.Select1();
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
