/*
 * Empty behaviour: its Update does nothing and it holds no state.
 */
using UnityEngine;
using System;

[Serializable]
public class player1 : MonoBehaviour
{
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
