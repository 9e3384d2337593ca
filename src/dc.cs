/*
 * Rotates this object about X by half of car_controller_gear.Speed each frame, once Car's z
 * exceeds -680.9.
 */
using UnityEngine;

[System.Serializable]
public class dc : MonoBehaviour {


	public virtual void Update () 
	{
		if(GameObject.Find("Car").transform.position.z>-680.9f)
			transform.Rotate(car_controller_gear.Speed*0.5f,0,0);
	}
	
	
	
	public virtual void Main () {}
}
