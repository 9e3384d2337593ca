/*
 * Handles the 500 bet button. Start scales its inset from a 480x320 layout to the screen. A click
 * stores 500 in bet50.betMoney and moves the "select" marker onto this button. While the bet stays
 * 500, Update sets both difficulty values to -0.005 and keeps the marker aligned.
 */
using System;
using UnityEngine;

[Serializable]
public class bet500 : MonoBehaviour
{
    private GUITexture select;
    public static bool betDone;

    public virtual void Awake()
    {
        this.select = GameObject.Find("select").guiTexture;
    }

    public virtual void Start()
    {

            // For example, a height of 32 on a 640-high screen becomes 640/(320/32) = 64. A zero
            // field stays zero.
            this.guiTexture.pixelInset = new Rect(UnityEngine.Screen.width / (480f / this.guiTexture.pixelInset.x), UnityEngine.Screen.height / (320f / this.guiTexture.pixelInset.y), UnityEngine.Screen.width / (480f / this.guiTexture.pixelInset.width), UnityEngine.Screen.height / (320f / this.guiTexture.pixelInset.height));
    }

    public virtual void Bet500()
    {
        if (!MogaControls.IsMogaControls)
        {
            GameObject.Find("menu_sound").audio.Play();
        }

        bet50.betMoney = 500;

        // The inset is a struct copy, so each change must be assigned back to the marker to take
        // effect.
        Rect inset = this.select.pixelInset;
        inset.x = this.guiTexture.pixelInset.x;
        this.select.pixelInset = inset;

        inset = this.select.pixelInset;
        inset.y = this.guiTexture.pixelInset.y;
        this.select.pixelInset = inset;
    }

    public virtual void OnMouseDown()
    {
        this.Bet500();
    }

    public virtual void Update()
    {
        if (bet50.betMoney == 500)
        {
            // This is reapplied every frame while the bet is 500, so these values override any
            // earlier setting.
            MoveToWayPoint.difficulter1 = -0.005f;
            computer2_2.difficulter2 = -0.005f;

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
