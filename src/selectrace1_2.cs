/*
 * Marks this button's race as chosen. A press sets selectrace1_1.levels to 10, makes reset2 the
 * only true flag among reset1 to reset20 and zeroes selectrace1_1.start. Unless Moga controls are
 * active, it also plays menu_sound and moves the selectstage1_1 highlight and the start button
 * here.
 */
using System;
using UnityEngine;

[Serializable]
public class selectrace1_2 : MonoBehaviour
{
    private GUITexture select;

    [NonSerialized]
    public static bool reset2;

    static selectrace1_2()
    {
        // This matches a bool field's default, so the button starts unselected.
        selectrace1_2.reset2 = false;
    }

    public virtual void Awake()
    {
        // This is the same highlight object selectrace1_1 finds, so whichever button was pressed
        // last owns its position.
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

    public virtual void Select2()
    {
        // Pressing while already selected does nothing, so the menu sound does not replay.
        if (!selectrace1_2.reset2)
        {
            // With levels 10, result_next.Next later loads scene 7, since 10 falls in its 9 to 12
            // block.
            selectrace1_1.levels = 10;
            selectrace1_1.start = 0;
            selectrace1_1.reset1 = false;
            selectrace1_2.reset2 = true;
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
            if (!MogaControls.IsMogaControls)
            {
                GameObject.Find("menu_sound").audio.Play();
                float x = guiTexture.pixelInset.x;
                // Rect is a value type, so each coordinate is set on a copy that is then assigned
                // back to the inset.
                Rect x1 = this.select.pixelInset;
                x1.x = x;
                this.select.pixelInset = x1;
                float y = guiTexture.pixelInset.y;
                Rect y1 = this.select.pixelInset;
                y1.y = y;
                this.select.pixelInset = y1;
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
        this.Select2();
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
