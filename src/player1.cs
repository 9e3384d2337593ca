using UnityEngine;
using System;
using Boo.Lang;
using UnityScript.Lang;

/// <summary>
/// This behaviour has no logic; it only marks an object.
/// </summary>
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
