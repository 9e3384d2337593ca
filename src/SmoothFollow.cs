using UnityEngine;

/// <summary>
/// Race camera: keeps its camera distance behind the target car. car_controller_gear sets the
/// distance for each car body.
/// </summary>
[System.Serializable]
public class SmoothFollow : MonoBehaviour
{
    [System.NonSerialized]
    public static float distance = 10;

    public Transform target;

    public virtual void LateUpdate()
    {
        if (target == null)
            return;
        transform.position = target.position - target.TransformDirection(Vector3.forward) * distance;
        transform.rotation = target.rotation;
    }
}
