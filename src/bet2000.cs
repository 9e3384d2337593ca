/*
 * Handles the 2000 bet button. Start scales its inset from a 480x320 layout to the screen. A click
 * stores 2000 in the shared bet50.betMoney and moves the "select" marker onto this button. While
 * that value stays 2000, Update sets both difficulty values and keeps the marker aligned.
 */
using System;
using UnityEngine;

[Serializable]
public class bet2000 : MonoBehaviour
{
    private GUITexture select;

    public virtual void Awake()
    {
        this.select = GameObject.Find("select").guiTexture;
    }

    public virtual void Start()
    {
        // Each field is scaled as screen size over (480 or 320 / field). For example, x 40 on a
        // 960-wide screen becomes 960/12 = 80. A zero field stays zero, because 480/0 is infinity.
        this.guiTexture.pixelInset = new Rect(UnityEngine.Screen.width / (480f / this.guiTexture.pixelInset.x), UnityEngine.Screen.height / (320f / this.guiTexture.pixelInset.y), UnityEngine.Screen.width / (480f / this.guiTexture.pixelInset.width), UnityEngine.Screen.height / (320f / this.guiTexture.pixelInset.height));
    }

    public virtual void Bet2000()
    {
        if (!MogaControls.IsMogaControls)
        {
            GameObject.Find("menu_sound").audio.Play();
        }

        bet50.betMoney = 2000;

        // Rect is a struct, so the inset is copied, changed and assigned back. Changing the
        // returned copy alone would not move the marker.
        Rect inset = this.select.pixelInset;
        inset.x = this.guiTexture.pixelInset.x;
        this.select.pixelInset = inset;

        inset = this.select.pixelInset;
        inset.y = this.guiTexture.pixelInset.y;
        this.select.pixelInset = inset;
    }

    public virtual void OnMouseDown()
    {
        this.Bet2000();
    }

    public virtual void Update()
    {
        // This runs every frame, so the difficulty values are reapplied even after other scripts
        // change them, as long as the bet is 2000.
        if (bet50.betMoney == 2000)
        {
            MoveToWayPoint.difficulter1 = 0.0075f;
            computer2_2.difficulter2 = 0.0075f;

            if (!MogaControls.IsMogaControls)
            {
                Rect inset = GameObject.Find("select").guiTexture.pixelInset;
                inset.x = this.guiTexture.pixelInset.x;
                GameObject.Find("select").guiTexture.pixelInset = inset;

                inset = GameObject.Find("select").guiTexture.pixelInset;
                inset.y = this.guiTexture.pixelInset.y;
                GameObject.Find("select").guiTexture.pixelInset = inset;
            }
        }
    }

    public virtual void Main()
    {
    }
}
