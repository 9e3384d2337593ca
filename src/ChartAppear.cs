/*
 * Holds a static flag; Admob clears it after the level-6 interstitial request.
 */
using System;
using UnityEngine;

[Serializable]
public class ChartAppear : MonoBehaviour
{
    [NonSerialized]
    public static bool OnlyOnce = true;
}
