/*
 * Marks this button's race as chosen. A press sets selectrace1_1.levels to 11, makes reset3 the
 * only true flag among reset1 to reset20 and zeroes selectrace1_1.start. Unless Moga controls are
 * active, it also plays menu_sound and places the selectstage1_1 highlight and the start button at
 * this button's scaled inset.
 */
using System;
using UnityEngine;

[Serializable]
public class selectrace1_3 : MonoBehaviour
{
    private GUITexture select;

    [NonSerialized]
    public static bool reset3;

    static selectrace1_3()
    {
        // This matches a bool field's default, so the button starts unselected.
        selectrace1_3.reset3 = false;
    }

    public virtual void Awake()
    {
        // Every race button here looks up selectstage1_1, so all three move a single highlight.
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

    public virtual void Select3()
    {
        // A second press on the already selected race is ignored until another button clears
        // reset3.
        if (!selectrace1_3.reset3)
        {
            // levels 11 also lands in result_next's 9 to 12 block, so the scene after the results
            // is 7, as for the two neighbouring buttons.
            selectrace1_1.levels = 11;
            selectrace1_1.reset1 = false;
            selectrace1_2.reset2 = false;
            selectrace1_3.reset3 = true;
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
            // start is cleared on every new selection, as in the other race buttons.
            selectrace1_1.start = 0;
            if (!MogaControls.IsMogaControls)
            {
                GameObject.Find("menu_sound").audio.Play();
                float x = guiTexture.pixelInset.x;
                // Rect is a value type, so the copy is edited and assigned back; the start button
                // is updated the same way below.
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
        this.Select3();
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
