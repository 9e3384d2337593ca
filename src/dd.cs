/*
 * Declares a component whose Update and Main are both empty.
 */
using UnityEngine;

[System.Serializable]
public class dd : MonoBehaviour {
	
	
	public virtual void Update () 
	{
	}
	
	
	
	public virtual void Main () {}
}
