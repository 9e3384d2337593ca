/*
 * Handles the 600 bet button. When the stored bet is one of 300, 600, 900, 1200 or 1500, Start
 * places the shared "select" marker at a fixed rect. In level 22 it also resets the bet to 600. A
 * touch that begins on this button sets the bet to 600.
 */
using System;
using UnityEngine;

[Serializable]
public class bet600 : MonoBehaviour
{
    private GUITexture select;

    public virtual void Awake()
    {
        this.select = GameObject.Find("select").guiTexture;
    }

    public virtual void Start()
    {
        if (bet50.betMoney == 300 || bet50.betMoney == 600 || bet50.betMoney == 900 || bet50.betMoney == 1200 || bet50.betMoney == 1500)
        {
            this.select.guiTexture.pixelInset = new Rect(26.4f, -63f, 56f, 56f);

            if (UnityEngine.Application.loadedLevel == 22)
            {
                bet50.betMoney = 600;
            }
        }
    }

    public virtual void Update()
    {
        UnityEngine.Touch[] touches = UnityEngine.Input.touches;

        for (int my_counter = 0; my_counter < touches.Length; my_counter++)
        {
            // A touch counts only in its Began phase and only when it lands on this button's
            // texture.
            if (touches[my_counter].phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touches[my_counter].position))
            {
                this.select.guiTexture.pixelInset = new Rect(26.4f, -63f, 56f, 56f);
                bet50.betMoney = 600;
            }
        }
    }

    public virtual void Main()
    {
    }
}
