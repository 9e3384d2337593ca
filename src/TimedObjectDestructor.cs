/*
 * Destroys its game object timeOut seconds after Awake, first detaching children when
 * detachChildren is set.
 */
using UnityEngine;

public class TimedObjectDestructor : MonoBehaviour
{
public float timeOut = 1.0f;
public bool detachChildren;

public void Awake ()
{
Invoke ("DestroyNow", timeOut);
}

public void DestroyNow ()
{
if (detachChildren) 
{
transform.DetachChildren ();
}
DestroyObject (gameObject);
}

}
