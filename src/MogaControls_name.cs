/*
 * Sends the name screen on to build-index scene 3 when the first player presses A, R1 or Start on
 * a Moga pad, using the manager found in Awake and the controller registered in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class MogaControls_name : MonoBehaviour
{
	
	private Moga_Input Input;
	private Moga_ControllerManager MogaController;
	
	public virtual void Awake()
	{
		MogaController = (Moga_ControllerManager) GameObject.Find("MogaControllerManager").GetComponent(typeof(Moga_ControllerManager));
	}
	
	public virtual void Start()
	{
		Input = (Moga_Input) gameObject.GetComponent(typeof(Moga_Input));
		Moga_Input.RegisterMogaController();
	}
	
	/// <summary>
	/// DimGui has an empty body, so calling it has no effect.
	/// </summary>
	public virtual void DimGui()
	{
	}
	
	public virtual void Update()
	{
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonA))
		{
			Application.LoadLevel(3);
			Debug.Log("A");
		}
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonStart))
		{
			Application.LoadLevel(3);
		}
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonR1))
		{
			Application.LoadLevel(3);
			Debug.Log("R1");
		}
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonStart))
		{
			Application.LoadLevel(3);
			Debug.Log("Start");
		}
	}
	
	public virtual void Main()
	{
	}
}
