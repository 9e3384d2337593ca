/*
 * Handles clicks on one race-select button. Selecting stores the value 30 in selectrace1_1.levels
 * and makes this button's static flag the only one set among the twenty the method writes. Unless
 * Moga controls are active, it also plays the menu sound and moves both the shared highlight and
 * the "start" texture to this button's corner. Awake must find the highlight object before any
 * click arrives, because Select2 uses the cached reference.
 */
using System;
using UnityEngine;

[Serializable]
public class selectrace4_2 : MonoBehaviour
{
    private GUITexture select;
    /// <summary>
    /// One flag per class, not per instance; it stays true until some other button's select method
    /// sets it false.
    /// </summary>
    [NonSerialized]
    public static bool reset14;

    public virtual void Awake()
    {
        // Cached here so each click does not need a name lookup for the highlight.
        select = GameObject.Find("selectstage1_1").guiTexture;
    }

    public virtual void Start()
    {
        // Screen.width is an int but the ratio is a float, so the division is done in floating
        // point and fractional positions survive. For example, a y of 80 gives a ratio of 4, so a
        // 640-high screen puts y at 160.
        float xRatio = 480f / guiTexture.pixelInset.x;
        float yRatio = 320f / guiTexture.pixelInset.y;
        float widthRatio = 480f / guiTexture.pixelInset.width;
        float heightRatio = 320f / guiTexture.pixelInset.height;
        guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
    }

    public virtual void Select2()
    {
        // A second click on an already selected button does nothing, not even the sound.
        if (!reset14)
        {
            selectrace1_1.levels = 30;
            // Every new choice also sets selectrace1_1.start back to 0.
            selectrace1_1.start = 0;
            selectrace4_1.reset13 = false;
            reset14 = true;
            selectrace4_3.reset15 = false;
            selectrace4_4.reset16 = false;
            selectrace1_1.reset1 = false;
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
            selectrace5_1.reset17 = false;
            selectrace5_2.reset18 = false;
            selectrace5_3.reset19 = false;
            selectrace5_4.reset20 = false;
            // Only the feedback is skipped under Moga controls; the flags and levels are already
            // updated.
            if (!MogaControls.IsMogaControls)
            {
                GameObject.Find("menu_sound").audio.Play();
                float x = this.guiTexture.pixelInset.x;
                // The copy is edited and assigned back, because C# does not allow a field of a
                // struct returned by a property to be set directly.
                Rect rect = this.select.pixelInset;
                rect.x = x;
                this.select.pixelInset = rect;
                float y = this.guiTexture.pixelInset.y;
                rect = this.select.pixelInset;
                rect.y = y;
                this.select.pixelInset = rect;
                float startX = this.guiTexture.pixelInset.x;
                // The "start" object is found by name again for every read and write of its inset.
                rect = GameObject.Find("start").guiTexture.pixelInset;
                rect.x = startX;
                GameObject.Find("start").guiTexture.pixelInset = rect;
                float startY = this.guiTexture.pixelInset.y;
                rect = GameObject.Find("start").guiTexture.pixelInset;
                rect.y = startY;
                GameObject.Find("start").guiTexture.pixelInset = rect;
            }
        }
    }

    public virtual void OnMouseDown()
    {
        // Unity calls this on mouse down over this object, which routes the click to Select2.
        Select2();
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
