/*
 * Component whose only member is an empty Main, so it adds no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class name_enter : MonoBehaviour
{
    public virtual void Main()
    {
    }
}
