/*
 * Empty component: Start, Update and Main have no body.
 */
using UnityEngine;
using System;

[Serializable]
public class Landscape : MonoBehaviour
{
    public virtual void  Start ()
    {
    }

    public virtual void  Update ()
    {
    }

    public virtual void  Main ()
    {
    }
}
