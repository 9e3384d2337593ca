/*
 * Lets a Moga game controller drive an upgrade screen with three rows: row 0 holds the S stars and
 * buy_S1, row 1 the T stars and buy_T1, and row 2 the R stars and buy_R1. While
 * MogaControls.IsMogaControls is true, Update tags the chosen row's objects "selectedGui" and all
 * others "UnselectedGui", then sets texture alpha by tag and text alpha by name. Button A calls
 * the buy method of the chosen row, and B or L1 calls back_upgrade.Back. The D-pad (Moga Pro only)
 * and the vertical stick move the selection. OnlyOnce and the OneTime coroutine let a held stick
 * move it at most once per quarter second.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class MogaControls_upgrade : MonoBehaviour
{
	

	/// <summary>
	/// Fetched in Start from this same GameObject; Update reads input through the static Moga_Input
	/// methods instead.
	/// </summary>
	private Moga_Input Input;
	
	/// <summary>
	/// Supplies the button and axis codes that Update passes to Moga_Input.
	/// </summary>
	private Moga_ControllerManager MogaController;
	
	
	/// <summary>
	/// One buy component per row; Update calls the one whose row matches selected when A is
	/// pressed.
	/// </summary>
	private buy_US1 buyS1Ref;
	private buy_UT1 buyT1Ref;
	private buy_UR1 buyR1Ref;
	
	private back_upgrade backRef;
	
	/// <summary>
	/// Row index: 0 is the top row, and up on the D-pad or stick subtracts 1. It is clamped to 0..2
	/// only inside the IsMogaControls branch of Update, so a step made late in one frame is clamped
	/// on the next.
	/// </summary>
	private int selected; 
	
	
	/// <summary>
	/// Each Find must hit an object in the scene; if it returns null, the GetComponent call on it
	/// throws.
	/// </summary>
	public void Awake()
	{
		MogaController = (Moga_ControllerManager)GameObject.Find("MogaControllerManager").GetComponent(typeof(Moga_ControllerManager));
		
		
		backRef = (back_upgrade)GameObject.Find("back").GetComponent(typeof(back_upgrade));
		
		buyS1Ref = (buy_US1)GameObject.Find("buy_S1").GetComponent(typeof(buy_US1));	
		buyT1Ref = (buy_UT1)GameObject.Find("buy_T1").GetComponent(typeof(buy_UT1));	
		buyR1Ref = (buy_UR1)GameObject.Find("buy_R1").GetComponent(typeof(buy_UR1));	
	}
	
	public void Start () 
	{
		Input = (Moga_Input)gameObject.GetComponent(typeof(Moga_Input));
        Moga_Input.RegisterMogaController();
	}
	
	/// <summary>
	/// True while a stick step is cooling down; it blocks both stick checks in Update.
	/// </summary>
	private bool OnlyOnce;
	
	/// <summary>
	/// WaitForSeconds counts scaled time, so with Time.timeScale at 0 the flag is never cleared and
	/// the stick stays locked.
	/// </summary>
	public IEnumerator OneTime() 
	{
		OnlyOnce = true;
		yield return new WaitForSeconds(0.25f);
		OnlyOnce = false;
	}
	
	/// <summary>
	/// Color is a struct, so it is copied, its alpha is changed, and the copy is written back;
	/// assigning to text.color.a directly would not compile.
	/// </summary>
	private void SetAlpha(GUIText text, float alpha)
	{
		Color color = text.color;
		color.a = alpha;
		text.color = color;
	}
	
	private void SetAlpha(GUITexture texture, float alpha)
	{
		Color color = texture.color;
		color.a = alpha;
		texture.color = color;
	}
	
	public void Update () 
	{
		if(MogaControls.IsMogaControls == true)
		{
			
			// Brings a value pushed past either end by the previous frame's input back into range
			// before the branches below read it.
			if(selected <= 0){ selected = 0;}
			if(selected >= 2){ selected = 2;}
			
			// Every branch names the same set of objects and only flips which of them get
			// "selectedGui". An object left out of one branch keeps whatever tag the last frame
			// gave it, and the tag loops would then dim it wrongly.
			if(selected == 0)
			{
				//SELECTED
				GameObject.Find("upgrade_max_speed").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2").tag = "selectedGui";
				
				//buy speed
				GameObject.Find("5_stars_gris_S").tag = "selectedGui";
				GameObject.Find("star_vert_S1").tag = "selectedGui";
				GameObject.Find("star_vert_S2").tag = "selectedGui";
				GameObject.Find("star_vert_S3").tag = "selectedGui";
				GameObject.Find("star_vert_S4").tag = "selectedGui";
				GameObject.Find("star_vert_S5").tag = "selectedGui";
				GameObject.Find("buy_bckg1").tag = "selectedGui";
				
				GameObject.Find("buy_bckg2").tag = "UnselectedGui";
				GameObject.Find("buy_bckg3").tag = "UnselectedGui";
				
				GameObject.Find("buy_S1").tag = "selectedGui";
				//buy torque
				GameObject.Find("buy_T1").tag = "UnselectedGui";
				//buy resistance
				GameObject.Find("buy_R1").tag = "UnselectedGui";
				
				GameObject.Find("star_vert_R1").tag = "UnselectedGui";
				GameObject.Find("star_vert_R2").tag = "UnselectedGui";
				GameObject.Find("star_vert_R3").tag = "UnselectedGui";
				GameObject.Find("star_vert_R4").tag = "UnselectedGui";
				GameObject.Find("star_vert_R5").tag = "UnselectedGui";
				
				GameObject.Find("star_vert_T1").tag = "UnselectedGui";
				GameObject.Find("star_vert_T2").tag = "UnselectedGui";
				GameObject.Find("star_vert_T3").tag = "UnselectedGui";
				GameObject.Find("star_vert_T4").tag = "UnselectedGui";
				GameObject.Find("star_vert_T5").tag = "UnselectedGui";
				GameObject.Find("5_stars_gris_T").tag = "UnselectedGui";
				GameObject.Find("5_stars_gris_R").tag = "UnselectedGui";
				
				GameObject.Find("upgrade_torque").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_1").tag = "UnselectedGui";
				
				GameObject.Find("upgrade_resistance").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_2").tag = "UnselectedGui";
				
				
				
				// The text objects are set by name here because the tag loops below touch only
				// guiTexture.
				SetAlpha(GameObject.Find("speed_text").guiText, 1.0f);
				
				SetAlpha(GameObject.Find("torque_text").guiText, 0.25f);
				
				SetAlpha(GameObject.Find("weight_text").guiText, 0.25f);
				
				
				SetAlpha(GameObject.Find("max_speed_text").guiText, 1.0f);
				
				SetAlpha(GameObject.Find("torque_text2").guiText, 0.25f);
				SetAlpha(GameObject.Find("resistance_text").guiText, 0.25f);
				
			}
			
			if(selected == 1)
			{
				GameObject.Find("upgrade_max_speed").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2").tag = "UnselectedGui";
				
				//buy speed
				GameObject.Find("5_stars_gris_S").tag = "UnselectedGui";
				GameObject.Find("star_vert_S1").tag = "UnselectedGui";
				GameObject.Find("star_vert_S2").tag = "UnselectedGui";
				GameObject.Find("star_vert_S3").tag = "UnselectedGui";
				GameObject.Find("star_vert_S4").tag = "UnselectedGui";
				GameObject.Find("star_vert_S5").tag = "UnselectedGui";
				GameObject.Find("buy_bckg1").tag = "UnselectedGui";
				
				GameObject.Find("buy_bckg2").tag = "selectedGui";
				GameObject.Find("buy_bckg3").tag = "UnselectedGui";
				
				GameObject.Find("buy_S1").tag = "UnselectedGui";
				//buy torque
				GameObject.Find("buy_T1").tag = "selectedGui";
				//buy resistance
				GameObject.Find("buy_R1").tag = "UnselectedGui";
				
				GameObject.Find("star_vert_R1").tag = "UnselectedGui";
				GameObject.Find("star_vert_R2").tag = "UnselectedGui";
				GameObject.Find("star_vert_R3").tag = "UnselectedGui";
				GameObject.Find("star_vert_R4").tag = "UnselectedGui";
				GameObject.Find("star_vert_R5").tag = "UnselectedGui";
				
				GameObject.Find("star_vert_T1").tag = "selectedGui";
				GameObject.Find("star_vert_T2").tag = "selectedGui";
				GameObject.Find("star_vert_T3").tag = "selectedGui";
				GameObject.Find("star_vert_T4").tag = "selectedGui";
				GameObject.Find("star_vert_T5").tag = "selectedGui";
				GameObject.Find("5_stars_gris_T").tag = "selectedGui";
				GameObject.Find("5_stars_gris_R").tag = "UnselectedGui";
				
				GameObject.Find("upgrade_torque").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1_1").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2_1").tag = "selectedGui";
				
				GameObject.Find("upgrade_resistance").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_2").tag = "UnselectedGui";
				
				
				
				SetAlpha(GameObject.Find("speed_text").guiText, 0.25f);
				
				SetAlpha(GameObject.Find("torque_text").guiText, 1.0f);
				
				SetAlpha(GameObject.Find("weight_text").guiText, 0.25f);
				
				SetAlpha(GameObject.Find("max_speed_text").guiText, 0.25f);
				
				SetAlpha(GameObject.Find("torque_text2").guiText, 1.0f);
				
				SetAlpha(GameObject.Find("resistance_text").guiText, 0.25f);
				
			}//end second selection
			
			if(selected == 2)
			{
				GameObject.Find("upgrade_max_speed").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2").tag = "UnselectedGui";
				
				//buy speed
				GameObject.Find("5_stars_gris_S").tag = "UnselectedGui";
				GameObject.Find("star_vert_S1").tag = "UnselectedGui";
				GameObject.Find("star_vert_S2").tag = "UnselectedGui";
				GameObject.Find("star_vert_S3").tag = "UnselectedGui";
				GameObject.Find("star_vert_S4").tag = "UnselectedGui";
				GameObject.Find("star_vert_S5").tag = "UnselectedGui";
				GameObject.Find("buy_bckg1").tag = "UnselectedGui";
				
				GameObject.Find("buy_bckg2").tag = "UnselectedGui";
				GameObject.Find("buy_bckg3").tag = "selectedGui";
				
				GameObject.Find("buy_S1").tag = "UnselectedGui";
				//buy torque
				GameObject.Find("buy_T1").tag = "UnselectedGui";
				//buy resistance
				GameObject.Find("buy_R1").tag = "selectedGui";
				
				GameObject.Find("star_vert_R1").tag = "selectedGui";
				GameObject.Find("star_vert_R2").tag = "selectedGui";
				GameObject.Find("star_vert_R3").tag = "selectedGui";
				GameObject.Find("star_vert_R4").tag = "selectedGui";
				GameObject.Find("star_vert_R5").tag = "selectedGui";
				
				GameObject.Find("star_vert_T1").tag = "UnselectedGui";
				GameObject.Find("star_vert_T2").tag = "UnselectedGui";
				GameObject.Find("star_vert_T3").tag = "UnselectedGui";
				GameObject.Find("star_vert_T4").tag = "UnselectedGui";
				GameObject.Find("star_vert_T5").tag = "UnselectedGui";
				GameObject.Find("5_stars_gris_T").tag = "UnselectedGui";
				GameObject.Find("5_stars_gris_R").tag = "selectedGui";
				
				GameObject.Find("upgrade_torque").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_1").tag = "UnselectedGui";
				
				GameObject.Find("upgrade_resistance").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1_2").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2_2").tag = "selectedGui";
				
				
				
				SetAlpha(GameObject.Find("speed_text").guiText, 0.25f);
				
				SetAlpha(GameObject.Find("torque_text").guiText, 0.25f);
				
				SetAlpha(GameObject.Find("weight_text").guiText, 1.0f);
				
				SetAlpha(GameObject.Find("max_speed_text").guiText, 0.25f);
				
				SetAlpha(GameObject.Find("torque_text2").guiText, 0.25f);
				
				SetAlpha(GameObject.Find("resistance_text").guiText, 1.0f);
			}
			
			
			
			// This search runs every frame over all active objects. Any object with either tag
			// must carry a GUITexture, since SetAlpha reads its color.
			var unselectedObjects = GameObject.FindGameObjectsWithTag("UnselectedGui") ;
    		for (var i = 0 ; i < unselectedObjects.Length ; i++) 
    		{
    			SetAlpha(unselectedObjects[i].guiTexture, 0.25f);
            }
            
			// Selected textures get 0.5 rather than full alpha, against 0.25 for the rest.
			var selectedObjects = GameObject.FindGameObjectsWithTag("selectedGui") ;
    		for (var i = 0 ; i < selectedObjects.Length ; i++)
    		 {
    			
    			SetAlpha(selectedObjects[i].guiTexture, 0.5f);
            }
			
		
		}//end MogaControls.IsMogaControls == true
		
		// Button checks sit outside the IsMogaControls branch, so they run whatever that flag is.
		// If selected is outside 0..2, none of the three branches matches and A buys nothing.
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonA)) 
		{
			
			if(selected == 0)
			{
				buyS1Ref.BuyS1();
				
			}
			
			if(selected == 1)
			{
				buyT1Ref.BuyT1();
				
			}
			
			if(selected == 2)
			{
				buyR1Ref.BuyR1();
				
			}
			
		}//end button A
		
		
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonB)) 
		{
			backRef.Back();
		}//end button B
		
		
		
		// The D-pad is read only on a Moga Pro. Each press moves exactly one row, with no
		// cooldown.
		var isMogaPro = MogaController.isControllerMogaPro();
		if(isMogaPro)
		{
			
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadUp)) 
			{
			
				selected -=1 ;//UP
    			
    			Debug.Log("DPadUp");
			}//end button DPad UP
			
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadDown)) 
			{
			
				selected +=1;//DOWN
    			
    			Debug.Log("DPadDown");
			}//end button DPad DOWN
			
		}//MogaControls.IsMogaPro == true
		
		
		// L1 does the same as B.
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonL1)) 
		{
			
			backRef.Back();
			Debug.Log("L1");
		}
		
		
		// Example: with the stick held at -1, steps fire at about 0, 0.25, 0.5 and 0.75 s, so from
		// row 2 the first two steps reach 0. The next steps go to -1, which is clamped back to 0
		// on the following frame while IsMogaControls is true.
		if (Moga_Input.GetAxis(MogaController.p1AxisVertical) < -0.5f && !OnlyOnce)
		{
			selected -=1 ;//UP
			OnlyOnce = true;
			StartCoroutine(OneTime());
		}
		
		
		
		
		
		
		// OnlyOnce is set before this check whenever the up branch fired, so only one stick step
		// can happen per frame.
		if (Moga_Input.GetAxis(MogaController.p1AxisVertical) > 0.5f && !OnlyOnce)
		{
			OnlyOnce = true;
			selected +=1;//DOWN
			StartCoroutine(OneTime());
		}
		
	}//end void Update()
	
	
	

}
