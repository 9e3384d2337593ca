/*
 * Drives the car's speed from a touch button each physics step. While the button is released,
 * compression2 is true and the shared speed bleeds off by an amount that shrinks in higher gears.
 * While a finger rests on the button, each step adds a torque-based boost instead. Gear 0 works on
 * car_controller_gear.Speed1, and all other gears work on Speed.
 */
using UnityEngine;
using System;

[Serializable]
public class touch_move : MonoBehaviour
{
    /// <summary>
    /// Unless set in the Inspector, it starts false, so no decay runs until a touch first ends on
    /// the button.
    /// </summary>
    public bool compression2;
    public virtual void FixedUpdate()
    {
        bool vrai = true;
        // Decay per step is 1 in gears 0 and 1, then 0.85, 0.7, 0.4, 0.25 and 0.1. In gear 3, a
        // Speed of 0.5 drops to -0.2 and is clamped to 0. Gears outside 0 to 6 get no decay.
        if (compression2 == vrai && car_controller_gear.Gear == 0)
        {
            car_controller_gear.Speed1 -= 1;
            if (!(car_controller_gear.Speed1 >= 0))
            {
                car_controller_gear.Speed1 = 0;
            }
        }
        if (compression2 == vrai && car_controller_gear.Gear == 1)
        {
            car_controller_gear.Speed -= 1;
            if (!(car_controller_gear.Speed >= 0))
            {
                car_controller_gear.Speed = 0;
            }
        }
        if (compression2 == vrai && car_controller_gear.Gear == 2)
        {
            car_controller_gear.Speed -= .85f;
            if (!(car_controller_gear.Speed >= 0))
            {
                car_controller_gear.Speed = 0;
            }
        }
        if (compression2 == vrai && car_controller_gear.Gear == 3)
        {
            car_controller_gear.Speed -= .7f;
            if (!(car_controller_gear.Speed >= 0))
            {
                car_controller_gear.Speed = 0;
            }
        }
        if (compression2 == vrai && car_controller_gear.Gear == 4)
        {
            car_controller_gear.Speed -= .4f;
            if (!(car_controller_gear.Speed >= 0))
            {
                car_controller_gear.Speed = 0;
            }
        }
        if (compression2 == vrai && car_controller_gear.Gear == 5)
        {
            car_controller_gear.Speed -= .25f;
            if (!(car_controller_gear.Speed >= 0))
            {
                car_controller_gear.Speed = 0;
            }
        }
        if (compression2 == vrai && car_controller_gear.Gear == 6)
        {
            car_controller_gear.Speed -= .1f;
            if (!(car_controller_gear.Speed >= 0))
            {
                car_controller_gear.Speed = 0;
            }
        }
        Touch[] touches = Input.touches;
        for (int i = 0; i < touches.Length; i++)
        {
            Touch touch = touches[i];
            // Only Stationary touches accelerate, so a moving finger adds nothing. Each resting
            // touch on the button adds one boost, so two fingers add twice.
            if (touch.phase == TouchPhase.Stationary && this.guiTexture.HitTest(touch.position))
            {
                compression2 = false;
                if (car_controller_gear.Gear == 0)
                {
                    car_controller_gear.Speed1 = car_controller_gear.Speed1 + (.7f + car_controller_gear.torquelvl + car_controller_gear.torquelvlCar);
                }
                if (car_controller_gear.Gear > 0)
                {
                    car_controller_gear.Speed = car_controller_gear.Speed + (car_controller_gear.Torque + car_controller_gear.torquelvl + car_controller_gear.torquelvlCar);
                }
            }
        }
        Touch[] touches1 = Input.touches;
        for (int j = 0; j < touches1.Length; j++)
        {
            Touch touch = touches1[j];
            // Lifting a finger from the button turns the decay back on from the next step.
            if (touch.phase == TouchPhase.Ended && this.guiTexture.HitTest(touch.position))
            {
                compression2 = true;
            }
        }
    }
    public virtual void Main()
    {
    }
}
