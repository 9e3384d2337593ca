/*
 * Drives the level-two race-selection screen from a Moga controller in the same way as the
 * level-one script. It keeps no selection of its own: the row, column and bet index are the static
 * fields on MogaControls_level1, so a choice made on one screen is still set when the other runs.
 * Awake binds level-two stage components and a "back" object, Start registers the controller, and
 * Update applies the shared choice and then reads input. The shoulder buttons here lead back to
 * level one or on to level three.
 */
using UnityEngine;

using System.Collections;


[System.Serializable]
public class MogaControls_level2 : MonoBehaviour {

	private Moga_Input Input;

	private Moga_ControllerManager MogaController;
	
	/// <summary>
	/// This lock belongs to this component alone. Its quarter-second timing is separate from the
	/// level-one script's lock, even though both step the same shared bet index.
	/// </summary>
	private bool OnlyOnce;
	
	private bet500 bet500Ref;
	private bet1000 bet1000Ref;
	private bet2000 bet2000Ref;
	
	private buy_car_intro2 garageRef;
	private ralbetro_level3 level3Ref;
	private startrace startRef;
	/// <summary>
	/// Bound to the "back" object, whose BackLevel1 is called by L1 and L2.
	/// </summary>
	private back_records backLevel1Ref;
	
	private selectrace2_1 select1Ref;
	private selectrace2_2 select2Ref;
	private selectrace2_3 select3Ref;
	private selectrace2_4 select4Ref;
	
	/// <summary>
	/// Binds bet, navigation and stage components by object name. The stage textures carry
	/// selectrace2_* components here, so the same object names lead to level-two stage handlers.
	/// </summary>
	public virtual void Awake (){
	
		this.MogaController = (Moga_ControllerManager)GameObject.Find("MogaControllerManager").GetComponent(typeof(Moga_ControllerManager));
	
		this.bet500Ref = (bet500)GameObject.Find("500").GetComponent(typeof(bet500));
		this.bet1000Ref = (bet1000)GameObject.Find("1000").GetComponent(typeof(bet1000));
		this.bet2000Ref = (bet2000)GameObject.Find("2000").GetComponent(typeof(bet2000));
	
		this.garageRef = (buy_car_intro2)GameObject.Find("fleche_garage").GetComponent(typeof(buy_car_intro2));
		this.level3Ref = (ralbetro_level3)GameObject.Find("allerlevel3").GetComponent(typeof(ralbetro_level3));
		this.startRef = (startrace)GameObject.Find("start").GetComponent(typeof(startrace));
		this.backLevel1Ref = (back_records)GameObject.Find("back").GetComponent(typeof(back_records));
	
		this.select1Ref = (selectrace2_1)GameObject.Find("stage1texture").GetComponent(typeof(selectrace2_1));
		this.select2Ref = (selectrace2_2)GameObject.Find("stage2texture").GetComponent(typeof(selectrace2_2));
		this.select3Ref = (selectrace2_3)GameObject.Find("stage3texture").GetComponent(typeof(selectrace2_3));
		this.select4Ref = (selectrace2_4)GameObject.Find("stage4texture").GetComponent(typeof(selectrace2_4));
	
	
	}
			
	/// <summary>
	/// Registers the controller before Update starts polling it.
	/// </summary>
	public virtual void Start (){
	
		Input = this.gameObject.GetComponent(typeof(Moga_Input)) as Moga_Input;
	
		Moga_Input.RegisterMogaController ();
	
	}
			
	/// <summary>
	/// Holds OnlyOnce for 0.25 s after each right-stick step so a held stick repeats at most four
	/// times per second.
	/// </summary>
	public virtual IEnumerator OneTime (){
	
	
		OnlyOnce = true;
		yield return new WaitForSeconds(0.25f);
		OnlyOnce = false;
	
	}
			
	/// <summary>
	/// The bet and stage state applied here comes from MogaControls_level1's statics. Changing how
	/// that class stores its selection changes this screen too.
	/// </summary>
	public virtual void Update (){
	
		if(MogaControls.IsMogaControls == true){
		
			// Same clamp of the shared bet index to -1..1. Whichever script runs first in a frame
			// corrects an overshoot left by the previous frame's step.
			if(MogaControls_level1.select3<=-1)
			MogaControls_level1.select3=-1;
			if(MogaControls_level1.select3>=1)
			MogaControls_level1.select3=1;
		
		
			// Picks the 500, 1000 or 2000 bet component from the clamped index and calls it every
			// frame.
			if(MogaControls_level1.select3==-1)
			{
				this.bet500Ref.Bet500();
			}
		
			if(MogaControls_level1.select3==0)
			{
				this.bet1000Ref.Bet1000();
			}
		
			if(MogaControls_level1.select3==1)
			{
				this.bet2000Ref.Bet2000();
			}
		
			// Row select and column select2 choose one of four stages. The chosen one is tagged
			// "selectedGui" with full-alpha text, and the rest are tagged "UnselectedGui" with
			// text at 0.25.
			if(MogaControls_level1.select==0 && MogaControls_level1.select2==0){
		
				GameObject.Find("stage1texture").tag="selectedGui";
				GameObject.Find("stage2texture").tag="UnselectedGui";
				GameObject.Find("stage3texture").tag="UnselectedGui";
				GameObject.Find("stage4texture").tag="UnselectedGui";
			
				float alph=1;
				Color c = GameObject.Find("stage1text").guiText.color;
				c.a = alph;
				GameObject.Find("stage1text").guiText.color = c;
			
				alph=0.25f;
				Color c1 = GameObject.Find("stage2text").guiText.color;
				c1.a = alph;
				GameObject.Find("stage2text").guiText.color = c1;
			
				alph=0.25f;
				Color c2 = GameObject.Find("stage3text").guiText.color;
				c2.a = alph;
				GameObject.Find("stage3text").guiText.color = c2;
			
				alph=0.25f;
				Color c3 = GameObject.Find("stage4text").guiText.color;
				c3.a = alph;
				GameObject.Find("stage4text").guiText.color = c3;
			
				this.select1Ref.Select1();
			}
		
		
			if(MogaControls_level1.select==0 && MogaControls_level1.select2==1)
			{
				GameObject.Find("stage1texture").tag="UnselectedGui";
				GameObject.Find("stage2texture").tag="selectedGui";
				GameObject.Find("stage3texture").tag="UnselectedGui";
				GameObject.Find("stage4texture").tag="UnselectedGui";
			
				float alph=0.25f;
				Color c = GameObject.Find("stage1text").guiText.color;
				c.a = alph;
				GameObject.Find("stage1text").guiText.color = c;
			
			
				alph=1;
				Color c1 = GameObject.Find("stage2text").guiText.color;
				c1.a = alph;
				GameObject.Find("stage2text").guiText.color = c1;
			
				alph=0.25f;
				Color c2 = GameObject.Find("stage3text").guiText.color;
				c2.a = alph;
				GameObject.Find("stage3text").guiText.color = c2;
			
				alph=0.25f;
				Color c3 = GameObject.Find("stage4text").guiText.color;
				c3.a = alph;
				GameObject.Find("stage4text").guiText.color = c3;
			
				this.select2Ref.Select2();
			}
		
		
			if(MogaControls_level1.select==1 && MogaControls_level1.select2==0)
			{
				GameObject.Find("stage1texture").tag="UnselectedGui";
				GameObject.Find("stage2texture").tag="UnselectedGui";
				GameObject.Find("stage3texture").tag="selectedGui";
				GameObject.Find("stage4texture").tag="UnselectedGui";
			
				float alph=0.25f;
				Color c = GameObject.Find("stage1text").guiText.color;
				c.a = alph;
				GameObject.Find("stage1text").guiText.color = c;
			
				alph=0.25f;
				Color c1 = GameObject.Find("stage2text").guiText.color;
				c1.a = alph;
				GameObject.Find("stage2text").guiText.color = c1;
			
			
				alph=1;
				Color c2 = GameObject.Find("stage3text").guiText.color;
				c2.a = alph;
				GameObject.Find("stage3text").guiText.color = c2;
			
				alph=0.25f;
				Color c3 = GameObject.Find("stage4text").guiText.color;
				c3.a = alph;
				GameObject.Find("stage4text").guiText.color = c3;
			
				this.select3Ref.Select3();
			}
		
		
			if(MogaControls_level1.select==1 && MogaControls_level1.select2==1)
			{
				GameObject.Find("stage1texture").tag="UnselectedGui";
				GameObject.Find("stage2texture").tag="UnselectedGui";
				GameObject.Find("stage3texture").tag="UnselectedGui";
				GameObject.Find("stage4texture").tag="selectedGui";
			
				float alph=0.25f;
				Color c = GameObject.Find("stage1text").guiText.color;
				c.a = alph;
				GameObject.Find("stage1text").guiText.color = c;
			
				alph=0.25f;
				Color c1 = GameObject.Find("stage2text").guiText.color;
				c1.a = alph;
				GameObject.Find("stage2text").guiText.color = c1;
			
				alph=0.25f;
				Color c2 = GameObject.Find("stage3text").guiText.color;
				c2.a = alph;
				GameObject.Find("stage3text").guiText.color = c2;
			
				alph=1;
				Color c3 = GameObject.Find("stage4text").guiText.color;
				c3.a = alph;
				GameObject.Find("stage4text").guiText.color = c3;
			
				this.select4Ref.Select4();
			}
		
			// Runs after the tags are set, so the searches find this frame's selection. Selected
			// textures get alpha 0.5 and unselected ones 0.25. Only the alpha channel changes, and
			// each texture keeps its RGB.
			int i = 0;
		
			GameObject[] unselectedObjects = GameObject.FindGameObjectsWithTag("UnselectedGui");
			for(int count = unselectedObjects.Length; i < count; i++)
			{
				float alph=0.25f;
				Color c = unselectedObjects[i].guiTexture.color;
				c.a = alph;
				unselectedObjects[i].guiTexture.color = c;
			}
		
		
			int j = 0;
		
			GameObject[] selectedObjects = GameObject.FindGameObjectsWithTag("selectedGui");
			for(int count = selectedObjects.Length; j < count; j++)
			
			{
				float alph=0.5f;
				Color c = selectedObjects[j].guiTexture.color;
				c.a = alph;
				selectedObjects[j].guiTexture.color = c;	
			}
		
		}
	
	
		// These presses are handled outside the Moga flag check: A calls StartRace and B calls
		// BackGarage.
		if ( Moga_Input.GetKeyDown(MogaController.p1ButtonA) )
		{
		
			this.startRef.StartRace();
			
		}
	
		if ( Moga_Input.GetKeyDown(MogaController.p1ButtonB) )
		{
			
			this.garageRef.BackGarage();
		}
	
		// D-pad presses are edge-triggered and only read for a Moga Pro. Up and down set the
		// shared row, and left and right set the shared column.
		bool isMogaPro = MogaController.isControllerMogaPro();
	
		if(isMogaPro==true){
		
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonDPadUp) )
			{
			
				MogaControls_level1.select=0;
				Debug.Log("DPadUp");
				
			}
		
		
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonDPadDown) )
			{
			
				MogaControls_level1.select=1;
				Debug.Log("DPadDown");
				
			}
		
		
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonDPadRight) )
			{
			
				MogaControls_level1.select2=1;
				Debug.Log("DPadRight");
				
			}
		
		
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonDPadLeft) )
			{
			
				MogaControls_level1.select2=0;
				Debug.Log("DPadLeft");
				
			}
		
		}
	
		// Left-stick deflection beyond ±0.5 sets the shared column (horizontal) or row (vertical).
		// Negative values pick 0 and positive values pick 1.
		if ( Moga_Input.GetAxis(MogaController.p1AxisHorizontal) < -0.5f )
		{
		
			MogaControls_level1.select2=0;
			Debug.Log("LeftJoyStickHorizontal");
		}
	
	
		if ( Moga_Input.GetAxis(MogaController.p1AxisHorizontal) > 0.5f )
		{
		
			MogaControls_level1.select2=1;
			Debug.Log("LeftJoyStickHorizontal");
			
		}
	
	
		if ( Moga_Input.GetAxis(MogaController.p1AxisVertical) < -0.5f )
		{
		
			MogaControls_level1.select=0;
			Debug.Log("LeftJoyStickVertical");
		}
	
	
		if ( Moga_Input.GetAxis(MogaController.p1AxisVertical) > 0.5f )
		{
		
			MogaControls_level1.select=1;
			Debug.Log("LeftJoyStickVertical");
			
		}
	
		// Right-stick steps change the shared bet index by one, and an overshoot is clamped on the
		// next frame. Starting from 0, holding the stick left gives -1 at once. A second step 0.25
		// s later gives -2, which the clamp turns back into -1.
		if ( Moga_Input.GetAxis(MogaController.p1AxisLookHorizontal) < -0.5f && !OnlyOnce)
		{
		
			MogaControls_level1.select3--;
			OnlyOnce=true;
			StartCoroutine(OneTime());
		
		}
	
		else if ( Moga_Input.GetAxis(MogaController.p1AxisLookHorizontal) > 0.5f && !OnlyOnce)
		{
		
			MogaControls_level1.select3++;
			OnlyOnce=true;
			StartCoroutine(OneTime());
			
		}
	
		else{
		
	
			// Differs from level one: L1 and L2 go back to level one through back_records rather
			// than to the garage. They are read only on frames without a bet step.
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonL1) )
			{
				this.backLevel1Ref.BackLevel1();
				Debug.Log("L1");
			}
		
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonL2) )
			{
				this.backLevel1Ref.BackLevel1();
				Debug.Log("L2");
			}
		
			// R1 and R2 both advance through Ralbetro3 on "allerlevel3".
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonR1) )
			{
				this.level3Ref.Ralbetro3();
				Debug.Log("R1");
			}
		
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonR2) )
			{
				this.level3Ref.Ralbetro3();
				Debug.Log("R2");
			}
		
			// Start calls StartRace, the same as button A.
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonStart) )
			{
				this.startRef.StartRace();
				Debug.Log("Start");
			}
		
		}
	
	
	}
}
