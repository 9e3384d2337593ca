/*
 * Drives the shop screen from a Moga controller: an index from 0 to 2 picks one of three shop
 * items, and each frame the matching scene objects are retagged and faded so the chosen item
 * stands out. Awake caches the buy and back components by scene object name, and Start registers
 * the controller with Moga_Input. Update first redraws the highlight, then reads buttons to buy or
 * go back, and last lets the D-pad or the left stick move the index. The OneTime coroutine and the
 * OnlyOnce flag limit stick steps to one per quarter second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MogaControls_shop : MonoBehaviour 
{
	/// <summary>
	/// Filled in Start from this object's own Moga_Input component, while the button and axis
	/// checks in Update go through Moga_Input's static methods.
	/// </summary>
	private Moga_Input Input;
	
	/// <summary>
	/// Supplies the player one button and axis codes and tells whether the connected pad is a Moga
	/// Pro.
	/// </summary>
	private Moga_ControllerManager     MogaController;
	private buy_QS					  buyQSRef;
	private buy_N1					  buyNRef;
	private buy_G1					  buyGRef;
	private back_shop				  backRef;
	
	/// <summary>
	/// Index of the highlighted item: 0 is the nitro group bought through buyNRef, 1 the gears
	/// group bought through buyGRef, 2 the quick shifter group bought through buyQSRef.
	/// </summary>
	private int							selected;
	
	/// <summary>
	/// True while a stick step is locked out; set on each step and cleared 0.25 seconds later by
	/// OneTime.
	/// </summary>
	private bool						OnlyOnce;
		
	/// <summary>
	/// Each lookup uses a fixed scene object name, so if one of these objects is missing,
	/// GameObject.Find returns null and the GetComponent call on it throws here in Awake.
	/// </summary>
	public void Awake()
	{
		MogaController	  = GameObject.Find("MogaControllerManager")
							      .GetComponent(typeof(Moga_ControllerManager)) as Moga_ControllerManager;
		backRef			  = GameObject.Find("back_arrow")
							  .GetComponent(typeof(back_shop)) as back_shop;
		buyQSRef		  = GameObject.Find("buy_QS")
							  .GetComponent(typeof(buy_QS)) as buy_QS;
		buyNRef			  = GameObject.Find("buy_N")
							  .GetComponent(typeof(buy_N1)) as buy_N1;
		buyGRef			  = GameObject.Find("buy_G")
							  .GetComponent(typeof(buy_G1)) as buy_G1;
	}
		
	public void Start () 
	{
		// affecte input au gameobject
		Input = gameObject.GetComponent(typeof(Moga_Input)) as Moga_Input;
			
		// enregistre les actions du joystick
		Moga_Input.RegisterMogaController();
	}
	
	/// <summary>
	/// Holds OnlyOnce true for 0.25 seconds of scaled game time, then releases it so the stick can
	/// step the index again.
	/// </summary>
	public IEnumerator OneTime()
	{
	  OnlyOnce = true;
	  yield return new WaitForSeconds(0.25f);
	  OnlyOnce = false;
	}
		
	public void Update() 
	{
		/*! If there is a moga controller connected */
		if (MogaControls.IsMogaControls)
		{
			// Clamps the index into 0..2 before drawing, so a step past either end is undone on
			// the next frame; for example, index 2 stepped up becomes 3 and is reset to 2 here.
			if (selected <= 0)
				
				selected = 0;
			
			if (selected >= 2)
				
				selected = 2;
			
			/*! If "selected" is 0, the first case is selected and so green */
			if (selected == 0)
			{
				// The nitro group is tagged selectedGui and the other two groups UnselectedGui;
				// the alpha sweeps after the three branches read these tags, so the tagging has to
				// come before them.
				GameObject.Find("nitro").tag = "selectedGui";
				GameObject.Find("buy_bckg1").tag = "selectedGui";
				GameObject.Find("buy_N").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1_1").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2_1").tag = "selectedGui";
				
				GameObject.Find("Gears").tag = "UnselectedGui";
				GameObject.Find("buy_bckg2").tag = "UnselectedGui";
				GameObject.Find("buy_G").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2").tag = "UnselectedGui";
				
				GameObject.Find("quick_shifter").tag = "UnselectedGui";
				GameObject.Find("buy_bckg3").tag = "UnselectedGui";
				GameObject.Find("buy_QS").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_2").tag = "UnselectedGui";

				GameObject.Find("star_gris_N1").tag = "selectedGui";
				GameObject.Find("star_vert_N1").tag = "selectedGui";

				GameObject.Find("star_gris_G1").tag = "UnselectedGui";
				GameObject.Find("star_vert_G1").tag = "UnselectedGui";

				GameObject.Find("star_gris_QS").tag = "UnselectedGui";
				GameObject.Find("star_vert_QS").tag = "UnselectedGui";
				
				// Text labels are not part of the tag sweeps, so their alpha is set directly: 1
				// for the chosen item's two labels and 0.25 for the rest. Color is a value type,
				// so each change is made on a copy and written back.
				Color textColor = GameObject.Find("nitro_text").guiText.color;
				textColor.a = 1;
				GameObject.Find("nitro_text").guiText.color = textColor;
				textColor = GameObject.Find("nitro_text2").guiText.color;
				textColor.a = 1;
				GameObject.Find("nitro_text2").guiText.color = textColor;

				textColor = GameObject.Find("gears_text").guiText.color;
				textColor.a = 0.25f;
				GameObject.Find("gears_text").guiText.color = textColor;
				textColor = GameObject.Find("gear_6_text").guiText.color;
				textColor.a = 0.25f;
				GameObject.Find("gear_6_text").guiText.color = textColor;

				textColor = GameObject.Find("QS_text").guiText.color;
				textColor.a = 0.25f;
				GameObject.Find("QS_text").guiText.color = textColor;
				textColor = GameObject.Find("QS_text2").guiText.color;
				textColor.a = 0.25f;
				GameObject.Find("QS_text2").guiText.color = textColor;
			}
			/*! If "selected" is 1, the second case is selected and so green */
			if (selected == 1)
			{
				// Same pattern as index 0, with the gears group and its labels raised instead.
				GameObject.Find("nitro").tag = "UnselectedGui";
				GameObject.Find("buy_bckg1").tag = "UnselectedGui";
				GameObject.Find("buy_N").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_1").tag = "UnselectedGui";
				
				GameObject.Find("Gears").tag = "selectedGui";
				GameObject.Find("buy_bckg2").tag = "selectedGui";
				GameObject.Find("buy_G").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2").tag = "selectedGui";
				
				GameObject.Find("quick_shifter").tag = "UnselectedGui";
				GameObject.Find("buy_bckg3").tag = "UnselectedGui";
				GameObject.Find("buy_QS").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_2").tag = "UnselectedGui";	
				
				GameObject.Find("star_gris_N1").tag = "UnselectedGui";
				GameObject.Find("star_vert_N1").tag = "UnselectedGui";

				GameObject.Find("star_gris_G1").tag = "selectedGui";
				GameObject.Find("star_vert_G1").tag = "selectedGui";

				GameObject.Find("star_gris_QS").tag = "UnselectedGui";
				GameObject.Find("star_vert_QS").tag = "UnselectedGui";
				
				Color textColor = GameObject.Find("nitro_text").guiText.color;
				textColor.a = 0.25f;
				GameObject.Find("nitro_text").guiText.color = textColor;
				textColor = GameObject.Find("nitro_text2").guiText.color;
				textColor.a = 0.25f;
				GameObject.Find("nitro_text2").guiText.color = textColor;

				textColor = GameObject.Find("gears_text").guiText.color;
				textColor.a = 1;
				GameObject.Find("gears_text").guiText.color = textColor;
				textColor = GameObject.Find("gear_6_text").guiText.color;
				textColor.a = 1;
				GameObject.Find("gear_6_text").guiText.color = textColor;

				textColor = GameObject.Find("QS_text").guiText.color;
				textColor.a = 0.25f;
				GameObject.Find("QS_text").guiText.color = textColor;
				textColor = GameObject.Find("QS_text2").guiText.color;
				textColor.a = 0.25f;
				GameObject.Find("QS_text2").guiText.color = textColor;
			}
			/*! If "selected" is 2, the third case is selected and so green */
			if (selected == 2)
			{
				// Same pattern again, with the quick shifter group and its labels raised.
				GameObject.Find("nitro").tag = "UnselectedGui";
				GameObject.Find("buy_bckg1").tag = "UnselectedGui";
				GameObject.Find("buy_N").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_1").tag = "UnselectedGui";
				
				GameObject.Find("Gears").tag = "UnselectedGui";
				GameObject.Find("buy_bckg2").tag = "UnselectedGui";
				GameObject.Find("buy_G").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2").tag = "UnselectedGui";
				
				GameObject.Find("quick_shifter").tag = "selectedGui";
				GameObject.Find("buy_bckg3").tag = "selectedGui";
				GameObject.Find("buy_QS").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1_2").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2_2").tag = "selectedGui";	
				
				GameObject.Find("star_gris_N1").tag = "UnselectedGui";
				GameObject.Find("star_vert_N1").tag = "UnselectedGui";

				GameObject.Find("star_gris_G1").tag = "UnselectedGui";
				GameObject.Find("star_vert_G1").tag = "UnselectedGui";

				GameObject.Find("star_gris_QS").tag = "selectedGui";
				GameObject.Find("star_vert_QS").tag = "selectedGui";
				
				Color textColor = GameObject.Find("nitro_text").guiText.color;
				textColor.a = 0.25f;
				GameObject.Find("nitro_text").guiText.color = textColor;
				textColor = GameObject.Find("nitro_text2").guiText.color;
				textColor.a = 0.25f;
				GameObject.Find("nitro_text2").guiText.color = textColor;

				textColor = GameObject.Find("gears_text").guiText.color;
				textColor.a = 0.25f;
				GameObject.Find("gears_text").guiText.color = textColor;
				textColor = GameObject.Find("gear_6_text").guiText.color;
				textColor.a = 0.25f;
				GameObject.Find("gear_6_text").guiText.color = textColor;

				textColor = GameObject.Find("QS_text").guiText.color;
				textColor.a = 1;
				GameObject.Find("QS_text").guiText.color = textColor;
				textColor = GameObject.Find("QS_text2").guiText.color;
				textColor.a = 1;
				GameObject.Find("QS_text2").guiText.color = textColor;
			}
			
			// Fades every object that currently carries the UnselectedGui tag to alpha 0.25,
			// whichever screen element it belongs to.
			int i = 0;
			GameObject[] unselectedObjects = GameObject.FindGameObjectsWithTag("UnselectedGui");
			while (i < unselectedObjects.Length) 
			{
				Color unselectedColor = unselectedObjects[i].guiTexture.color;
				unselectedColor.a = 0.25f;
				unselectedObjects[i].guiTexture.color = unselectedColor;
				i++;
			}
			
			// Selected objects get alpha 0.5, so the highlight is twice as opaque as the rest.
			int j = 0;
			GameObject[] selectedObjects = GameObject.FindGameObjectsWithTag("selectedGui");
			while (j < selectedObjects.Length) 
			{
				Color selectedColor = selectedObjects[j].guiTexture.color;
				selectedColor.a = 0.5f;
				selectedObjects[j].guiTexture.color = selectedColor;
				j++;
			}
		}
		
		/*! When "A" is pressed, the selected item is bought */
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonA))
		{
			// Only the exact values 0, 1 and 2 buy anything. When IsMogaControls is false the
			// clamp above is skipped, so the index can drift outside that range and A then buys
			// nothing.
			if (selected == 0)
			
				buyNRef.Buy_N1();
		
			if (selected == 1)
			
				buyGRef.Buy_G1();
		
			if (selected == 2)
			
				buyQSRef.Buy_QS();	
		}
			
		/*! When "B" is pressed, the function Back() is called */
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonB))
		
			backRef.Back();
		
		
		// D-pad codes are read only on a Moga Pro; other pads move the index with the left stick
		// below.
		bool isMogaPro = MogaController.isControllerMogaPro();
		if (isMogaPro)
		{
			/*! Controller are different on the moga pro, so we test it here */
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadUp))
			{
				// Up moves toward the nitro item at index 0; the new value is clamped and drawn on
				// the next frame.
				selected--;

				Debug.Log("DPadUp");
			}
				
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadDown))
			{
				selected++;

				Debug.Log("DPadDown");
			}
		}  
	
		/*! When "L1" is pressed, the function Back() is called */
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonL1))
		{
			backRef.Back();
			
			Debug.Log("L1");
		}
		
		/*! These keys move the selection between the shop items */
		if (Moga_Input.GetAxis(MogaController.p1AxisVertical) < (-0.5f))
		{
			// The first frame past -0.5 steps once and starts OneTime; while the lockout runs,
			// further frames only log. Held for one second, the stick steps about four times.
			if (OnlyOnce == false)
			{
			OnlyOnce = true;
			
			selected--;
				
			StartCoroutine(OneTime());
			
			// Ends Update for this frame, so the stick cannot also be read as pushed up in the
			// same frame.
			return;
			}
			
			Debug.Log("LeftJoyStickVertical");
		}
			
		// Mirrors the branch above: a push past 0.5 steps toward the quick shifter at index 2
		// under the same 0.25 second lockout.
		if (Moga_Input.GetAxis(MogaController.p1AxisVertical) > (0.5f))
		{
			if (OnlyOnce == false)
			{
			OnlyOnce = true;
				
			selected++;
				
			StartCoroutine(OneTime());
			}
			
			else
			
			Debug.Log("LeftJoyStickVertical");
		}
	}
}
