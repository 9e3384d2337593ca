/*
 * Handles the 700 bet button. When the stored bet is one of 100, 400, 700, 1000 or 1300, Start
 * places the shared "select" marker at a fixed rect. In level 23 it also resets the bet to 700. A
 * touch that begins on this button sets the bet to 700.
 */
using System;
using UnityEngine;

[Serializable]
public class bet700 : MonoBehaviour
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

            if (UnityEngine.Application.loadedLevel == 23)
            {
                bet50.betMoney = 700;
            }
        }
    }

    public virtual void Update()
    {
        UnityEngine.Touch[] touches = UnityEngine.Input.touches;

        for (int my_counter = 0; my_counter < touches.Length; my_counter++)
        {
            // Only Began touches that hit this texture count, so holding a finger does not repeat
            // the action.
            if (touches[my_counter].phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touches[my_counter].position))
            {
                this.select.guiTexture.pixelInset = new Rect(-81.5f, -63f, 56f, 56f);
                bet50.betMoney = 700;
            }
        }
    }

    public virtual void Main()
    {
    }
}
