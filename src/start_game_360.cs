/*
 * Spins its object one degree about its y axis every rendered frame.
 */
using UnityEngine;
using System;

[Serializable]
public class start_game_360 : MonoBehaviour
{
    public virtual void Update()
    {
        this.transform.Rotate(0f, 1f, 0f);
    }
    public virtual void Main()
    {
    }
}
