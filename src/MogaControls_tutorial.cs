/*
 * Switches the tutorial screen between a touch layout and two Moga controller layouts, and lets
 * Moga buttons skip the tutorial. Awake caches components by scene object name, and Start
 * registers the controller with Moga_Input. Each Update applies one of three display sets, chosen
 * by whether a Moga is connected and whether it is a Moga Pro, then sends A, B and Start to Skip.
 * Left and right stick pushes only arm a 0.25 second lockout through OnlyOnce and the OneTime
 * coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MogaControls_tutorial : MonoBehaviour 
{
	private Moga_Input Input;

	private Moga_ControllerManager     MogaController;
	private tuto_plus				  tutoPlusRef;
	private tuto_moins				  tutoMoinsRef;
	private Skip_touch				  skipRef;
	
	/// <summary>
	/// True for the 0.25 seconds after a stick push past 0.5 in either direction; cleared by
	/// OneTime.
	/// </summary>
	private bool					  OnlyOnce;
		
	public void Awake()
	{
		MogaController	    = GameObject.Find("MogaControllerManager")
							      .GetComponent(typeof(Moga_ControllerManager)) as Moga_ControllerManager;
		tutoPlusRef			= GameObject.Find("fleche_tuto2")
							  .GetComponent(typeof(tuto_plus)) as tuto_plus;
		tutoMoinsRef		= GameObject.Find("fleche_tuto")
							  .GetComponent(typeof(tuto_moins)) as tuto_moins;
		skipRef			  = GameObject.Find("skip_text")
							  .GetComponent(typeof(Skip_touch)) as Skip_touch;
	}
		
	public void Start () 
	{
		// affecte input au gameobject
		Input = gameObject.GetComponent(typeof(Moga_Input)) as Moga_Input;
			
		// enregistre les actions du joystick
		Moga_Input.RegisterMogaController();
	}
	
	public IEnumerator OneTime()
	{
	  OnlyOnce = true;
	  yield return new WaitForSeconds(0.25f);
	  OnlyOnce = false;
	}
		
	public void Update() 
	{	
		
		// Read once per frame and reused for the layout choice and the D-pad block.
		bool isMogaPro = MogaController.isControllerMogaPro();
		// Moga Pro layout: only Moga_texture is shown, and the touch tutorial, both arrows,
		// shop_item_bckg1_2 and the page counters are hidden.
		if (MogaControls.IsMogaControls && isMogaPro)
		{
			GameObject.Find("tuto").guiTexture.enabled = false;
			GameObject.Find("Moga_texture").guiTexture.enabled = true;
			GameObject.Find("Moga_texture2").guiTexture.enabled = false;
			
			GameObject.Find("fleche_tuto").guiTexture.enabled = false;
			GameObject.Find("fleche_tuto2").guiTexture.enabled = false;
			GameObject.Find("shop_item_bckg1_2").guiTexture.enabled = false;
			
			GameObject.Find("pages").guiText.enabled = false;
			GameObject.Find("pages_max").guiText.enabled = false;
		}
		
		/*! When "A", "B" or "Start" keys are pressed, the tutorial is skipped */
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonA)) 
		
			skipRef.Skip();
		
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonB)) 
		{
			skipRef.Skip();

			Debug.Log("B");
		}
		
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonStart)) 
		
			skipRef.Skip();
		
		// Shoulder buttons and the D-pad only log here; they change no tutorial state.
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonL1))
		
			Debug.Log("L1");
		
		
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonL2))
			
			Debug.Log("L2");
		
		
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonR1))
			
			Debug.Log("R1");
		
		
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonR2))
			
			Debug.Log("R2");
		
		if (isMogaPro)
		{
			/*! Controller are different on the moga pro, so we test it here */
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadRight))
			{
				Debug.Log("DPadRight");
			}
			
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadLeft))
			 {
				Debug.Log("DPadLeft");
			}	
		}
		
		// This unbraced condition governs the whole if block below, so the lockout starts only
		// while the stick is pushed left past -0.5.
		if (Moga_Input.GetAxis(MogaController.p1AxisHorizontal) < (-0.5f))
			
		if (OnlyOnce == false)
		{
			OnlyOnce = true;
				
			StartCoroutine(OneTime());
		}
			
		
		// A push to the right past 0.5 arms the same lockout; while it is active, each frame logs
		// instead.
		if (Moga_Input.GetAxis(MogaController.p1AxisHorizontal) > (0.5f))
		{	
			if (OnlyOnce == false)
			{
				OnlyOnce = true;
				
				StartCoroutine(OneTime());
			}
			
			else
			
				Debug.Log("RightJoyStickHorizontal");
		}	
		
		// Without a Moga the touch layout returns: the tutorial image, both arrows,
		// shop_item_bckg1_2 and the page counters are enabled, and both Moga textures are hidden.
		if (!MogaControls.IsMogaControls)
		{
			GameObject.Find("tuto").guiTexture.enabled = true;
			GameObject.Find("Moga_texture").guiTexture.enabled = false;
			GameObject.Find("Moga_texture2").guiTexture.enabled = false;
			
			GameObject.Find("fleche_tuto").guiTexture.enabled = true;
			GameObject.Find("fleche_tuto2").guiTexture.enabled = true;
			GameObject.Find("shop_item_bckg1_2").guiTexture.enabled = true;
			
			GameObject.Find("pages").guiText.enabled = true;
			GameObject.Find("pages_max").guiText.enabled = true;
		}
		
		// A Moga that is not a Pro gets Moga_texture2, with the same touch elements hidden as in
		// the Pro layout.
		if (MogaControls.IsMogaControls && isMogaPro == false)
		{
			GameObject.Find("tuto").guiTexture.enabled = false;
			GameObject.Find("Moga_texture").guiTexture.enabled = false;
			GameObject.Find("Moga_texture2").guiTexture.enabled = true;
			
			GameObject.Find("fleche_tuto").guiTexture.enabled = false;
			GameObject.Find("fleche_tuto2").guiTexture.enabled = false;
			GameObject.Find("shop_item_bckg1_2").guiTexture.enabled = false;
			
			GameObject.Find("pages").guiText.enabled = false;
			GameObject.Find("pages_max").guiText.enabled = false;
		}
	}
}
