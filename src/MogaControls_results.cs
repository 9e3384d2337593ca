using UnityEngine;

[System.Serializable]
public class MogaControls_results : MonoBehaviour 
{
	private Moga_Input Input;

	private Moga_ControllerManager     MogaController;
	private result_next			      nextRef;		
		
	public void Awake()
	{
		// Both Find calls require the named objects, "MogaControllerManager" and "next", to exist
		// in the results scene.
		MogaController	  = GameObject.Find("MogaControllerManager")
							      .GetComponent(typeof(Moga_ControllerManager)) as Moga_ControllerManager;
		nextRef			  = GameObject.Find("next")
							  .GetComponent(typeof(result_next)) as result_next;
	}
		
	public void Start () 
	{
		// affecte input au gameobject
		Input = gameObject.GetComponent(typeof(Moga_Input)) as Moga_Input;
			
		// enregistre les actions du joystick
		Moga_Input.RegisterMogaController();
	}
	
	/// <summary>
	/// A, B, Start, R1 and R2 all call Next. Several of them going down in the same frame call Next
	/// once per button.
	/// </summary>
	public void Update() 
	{	
		/*! when the "A" key is pressed, the function Next() is called */
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonA))
		{ 
			nextRef.Next();
			Debug.Log("A");
		}	
		
		/*! when the "B" key is pressed ,the function Next() is called */
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonB))
		{
			nextRef.Next();
			Debug.Log("B");
		}	
		
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonStart))
			
			nextRef.Next();
		
		/*! when the "R1" button is pressed, the function Next() is called */
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonR1))
		{
			nextRef.Next();

			Debug.Log("R1");
		} 
		
		/*! when the "R2" button is pressed, the function Next() is called	*/
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonR2))
		{
			nextRef.Next();
			
			Debug.Log("R2");	
		}		
	}
}
