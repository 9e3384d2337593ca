/*
 * Holds the shared bet amount, 500 by default, that the other bet scripts read and write.
 */
using System;
using UnityEngine;

[Serializable]
public class bet50 : MonoBehaviour
{
    public static int betMoney = 500;

    public virtual void Start()
    {
    }

    public virtual void Main()
    {
    }
}
