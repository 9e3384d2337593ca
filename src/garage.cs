/*
 * Loads scene 6 when a press is released over this object.
 */
using System;
using UnityEngine;

[Serializable]
public class garage : MonoBehaviour
{
    public virtual void OnMouseUp()
    {
        Application.LoadLevel(6);
    }

    public virtual void Main()
    {
    }
}
