/*
 * Handles the free-bet button. It uses a bet of 0 and a wider marker rect. A touch that begins on
 * this button stores 0 as the shared bet and sets both difficulty values to -0.015.
 */
using System;
using UnityEngine;

[Serializable]
public class free_bet : MonoBehaviour
{
    private GUITexture select;

    public virtual void Awake()
    {
        this.select = GameObject.Find("select").guiTexture;
    }

    public virtual void Start()
    {
        // The marker is placed here only when the stored bet is already 0. Start changes no
        // difficulty values.
        if (bet50.betMoney == 0)
        {
            this.select.guiTexture.pixelInset = new Rect(-68.2f, -6.5f, 140f, 38f);
        }
    }

    public virtual void Update()
    {
        UnityEngine.Touch[] touches = UnityEngine.Input.touches;

        for (int my_counter = 0; my_counter < touches.Length; my_counter++)
        {
            if (touches[my_counter].phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touches[my_counter].position))
            {
                this.select.guiTexture.pixelInset = new Rect(-68.2f, -6.5f, 140f, 38f);
                bet50.betMoney = 0;
                // These values are set only once, at the touch. This script does not reapply them
                // every frame.
                MoveToWayPoint.difficulter1 = -0.015f;
                computer2_2.difficulter2 = -0.015f;
            }
        }
    }

    public virtual void Main()
    {
    }
}
