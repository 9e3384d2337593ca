using UnityEngine;
using System;
using Boo.Lang.Runtime;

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
