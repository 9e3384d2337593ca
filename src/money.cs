/*
 * Clamps the shared money total money.moneyT to the range 0 to 999999 on every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class money : MonoBehaviour
{
    public static int moneyT;

    public virtual void Update()
    {
        if (money.moneyT < 0)
        {
            money.moneyT = 0;
        }

        if (money.moneyT > 999999)
        {
            money.moneyT = 999999;
        }
    }

    public virtual void Main()
    {
    }
}
