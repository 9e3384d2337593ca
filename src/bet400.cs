/*
 * Handles the 400 bet button. When the stored bet is one of 100, 400, 700, 1000 or 1300, Start
 * places the shared "select" marker at a fixed rect. In level 22 it also resets the bet to 400. A
 * touch that begins on this button sets the bet to 400.
 */
using System;
using UnityEngine;

[Serializable]
public class bet400 : MonoBehaviour
{
    private GUITexture select;

    public virtual void Awake()
    {
        this.select = GameObject.Find("select").guiTexture;
    }

    public virtual void Start()
    {
        if (bet50.betMoney == 100 || bet50.betMoney == 400 || bet50.betMoney == 700 || bet50.betMoney == 1000 || bet50.betMoney == 1300)
        {
            this.select.guiTexture.pixelInset = new Rect(-81.5f, -63f, 56f, 56f);

            if (UnityEngine.Application.loadedLevel == 22)
            {
                bet50.betMoney = 400;
            }
        }
    }

    public virtual void Update()
    {
        UnityEngine.Touch[] touches = UnityEngine.Input.touches;

        for (int my_counter = 0; my_counter < touches.Length; my_counter++)
        {
            // Only Began touches count, and HitTest checks that the touch falls on this button's
            // texture.
            if (touches[my_counter].phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touches[my_counter].position))
            {
                this.select.guiTexture.pixelInset = new Rect(-81.5f, -63f, 56f, 56f);
                bet50.betMoney = 400;
            }
        }
    }

    public virtual void Main()
    {
    }
}
