/*
 * Drives a level-one race-selection screen from a Moga controller, turning stick, d-pad and button
 * input into a stage choice, a bet amount and screen actions. Awake looks up every collaborator by
 * scene object name, and Start registers the controller. Each Update first acts on the choice
 * stored in three static fields, but only while MogaControls.IsMogaControls is true. It calls the
 * matching bet and stage components and redraws the stage highlights, then reads input that
 * changes those fields for the next frame. Because the fields are static, MogaControls_level2
 * reads and writes the same selection.
 */
using UnityEngine;

using System.Collections;


[System.Serializable]
public class MogaControls_level1 : MonoBehaviour {

	/// <summary>
	/// Set in Start from the Moga_Input component on this object; every input read in Update goes
	/// through Moga_Input's static methods instead.
	/// </summary>
	private Moga_Input Input;

	private Moga_ControllerManager MogaController;
	
	/// <summary>
	/// Lock for the right stick's bet stepping: while true, holding the stick past its threshold
	/// does not step select3 again.
	/// </summary>
	private bool OnlyOnce;

	/// <summary>
	/// Row of the 2x2 stage grid: 0 is the top row (stage1, stage2) and 1 is the bottom row
	/// (stage3, stage4).
	/// </summary>
	[System.NonSerialized]
	public static int select=0;

	/// <summary>
	/// Column of the stage grid: 0 is the left column (stage1, stage3) and 1 is the right column
	/// (stage2, stage4).
	/// </summary>
	[System.NonSerialized]
	public static int select2=0;

	/// <summary>
	/// Bet index: -1, 0 and 1 pick 500, 1000 and 2000. It starts at -1, so the 500 bet is chosen
	/// until the right stick moves it.
	/// </summary>
	[System.NonSerialized]
	public static int select3=-1;
	
	/// <summary>
	/// These are found by scene object name in Awake, so each named object must exist and carry the
	/// component before this script wakes up.
	/// </summary>
	private bet500 bet500Ref;
	private bet1000 bet1000Ref;
	private bet2000 bet2000Ref;
	
	private buy_car_intro2 garageRef;
	private ralbetro_level2 level2Ref;
	private startrace startRef;
	
	
	private selectrace1_1 select1Ref;
	private selectrace1_2 select2Ref;
	private selectrace1_3 select3Ref;
	private selectrace1_4 select4Ref;
	
	/// <summary>
	/// Each Find result is used directly. If a named object is not in the scene, the component
	/// lookup on it fails, and the fields after it stay unset.
	/// </summary>
	public virtual void Awake (){
	
		this.MogaController = (Moga_ControllerManager)GameObject.Find("MogaControllerManager").GetComponent(typeof(Moga_ControllerManager));
	
		this.bet500Ref = (bet500)GameObject.Find("500").GetComponent(typeof(bet500));
		this.bet1000Ref = (bet1000)GameObject.Find("1000").GetComponent(typeof(bet1000));
		this.bet2000Ref = (bet2000)GameObject.Find("2000").GetComponent(typeof(bet2000));
	
		this.garageRef = (buy_car_intro2)GameObject.Find("fleche_garage").GetComponent(typeof(buy_car_intro2));
		this.level2Ref = (ralbetro_level2)GameObject.Find("allerlevel2").GetComponent(typeof(ralbetro_level2));
		this.startRef = (startrace)GameObject.Find("start").GetComponent(typeof(startrace));
	
		this.select1Ref = (selectrace1_1)GameObject.Find("stage1texture").GetComponent(typeof(selectrace1_1));
		this.select2Ref = (selectrace1_2)GameObject.Find("stage2texture").GetComponent(typeof(selectrace1_2));
		this.select3Ref = (selectrace1_3)GameObject.Find("stage3texture").GetComponent(typeof(selectrace1_3));
		this.select4Ref = (selectrace1_4)GameObject.Find("stage4texture").GetComponent(typeof(selectrace1_4));
	
	
	}
			
	/// <summary>
	/// Registers the Moga controller with the input layer before any Update reads buttons or axes.
	/// </summary>
	public virtual void Start (){
	
		Input = this.gameObject.GetComponent(typeof(Moga_Input)) as Moga_Input;
	
		Moga_Input.RegisterMogaController ();
	
	}
			
	/// <summary>
	/// Keeps OnlyOnce set for a quarter second, which limits right-stick bet steps to one every
	/// 0.25 s while the stick is held.
	/// </summary>
	public virtual IEnumerator OneTime (){
	
	
		OnlyOnce = true;
		yield return new WaitForSeconds(0.25f);
		OnlyOnce = false;
	
	}
			
	/// <summary>
	/// Display and bet calls run before input is read, so input taken in this frame shows up on the
	/// next one. Buttons and sticks are read even when the Moga flag is off.
	/// </summary>
	public virtual void Update (){
	
		if(MogaControls.IsMogaControls == true){
		
			// Clamps the bet index back into -1..1. Stepping can push it past the range at the end
			// of a frame: with select3 at 1 and the stick pushed right, it becomes 2. The next
			// frame resets it to 1 here and calls Bet2000 again.
			if(select3<=-1)
			select3=-1;
			if(select3>=1)
			select3=1;
		
		
			// Exactly one bet call runs per frame, every frame, for the current index.
			if(select3==-1)
			{
				this.bet500Ref.Bet500();
			}
		
			if(select3==0)
			{
				this.bet1000Ref.Bet1000();
			}
		
			if(select3==1)
			{
				this.bet2000Ref.Bet2000();
			}
		
			// Each combination of (select, select2) is tagged and shown as one stage: (0,0) is
			// stage1, (0,1) is stage2, (1,0) is stage3 and (1,1) is stage4. The chosen stage's
			// text gets alpha 1 and the others get 0.25.
			if(select==0 && select2==0){
		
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
		
		
			if(select==0 && select2==1)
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
		
		
			if(select==1 && select2==0)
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
		
		
			if(select==1 && select2==1)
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
		
			// Tagging above must come first: these searches pick up the tags just set, giving the
			// selected texture alpha 0.5 and every unselected one 0.25 in the same frame.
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
	
	
		// A starts the race and B returns to the garage, whatever the value of the Moga flag.
		if ( Moga_Input.GetKeyDown(MogaController.p1ButtonA) )
		{
		
			this.startRef.StartRace();
			
		}
	
		if ( Moga_Input.GetKeyDown(MogaController.p1ButtonB) )
		{
			
			this.garageRef.BackGarage();
		}
	
		// The d-pad is read only when the manager reports a Moga Pro. Left-stick navigation below
		// works on any controller.
		bool isMogaPro = MogaController.isControllerMogaPro();
	
		if(isMogaPro==true){
		
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonDPadUp) )
			{
			
				select=0;
				Debug.Log("DPadUp");
				
			}
		
		
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonDPadDown) )
			{
			
				select=1;
				Debug.Log("DPadDown");
				
			}
		
		
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonDPadRight) )
			{
			
				select2=1;
				Debug.Log("DPadRight");
				
			}
		
		
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonDPadLeft) )
			{
			
				select2=0;
				Debug.Log("DPadLeft");
				
			}
		
		}
	
		// Stick checks test the level, not the edge, so a held stick sets the same value every
		// frame. A deflection of ±0.5 or less leaves the selection alone.
		if ( Moga_Input.GetAxis(MogaController.p1AxisHorizontal) < -0.5f )
		{
		
			select2=0;
			Debug.Log("LeftJoyStickHorizontal");
		}
	
	
		if ( Moga_Input.GetAxis(MogaController.p1AxisHorizontal) > 0.5f )
		{
		
			select2=1;
			Debug.Log("LeftJoyStickHorizontal");
			
		}
	
	
		if ( Moga_Input.GetAxis(MogaController.p1AxisVertical) < -0.5f )
		{
		
			select=0;
			Debug.Log("LeftJoyStickVertical");
		}
	
	
		if ( Moga_Input.GetAxis(MogaController.p1AxisVertical) > 0.5f )
		{
		
			select=1;
			Debug.Log("LeftJoyStickVertical");
			
		}
	
		// Right-stick steps: left decrements select3 and right increments it, then the OneTime
		// lock starts. For example, from -1, a right push gives 0, and holding the stick for 0.3 s
		// gives a second step to 1.
		if ( Moga_Input.GetAxis(MogaController.p1AxisLookHorizontal) < -0.5f && !OnlyOnce)
		{
		
			select3--;
			OnlyOnce=true;
			StartCoroutine(OneTime());
		
		}
	
		else if ( Moga_Input.GetAxis(MogaController.p1AxisLookHorizontal) > 0.5f && !OnlyOnce)
		{
		
			select3++;
			OnlyOnce=true;
			StartCoroutine(OneTime());
			
		}
	
		else{
		
	
			// The shoulder and Start buttons are read on every frame where no bet step happened,
			// which includes frames where the stick is held but the lock is active.
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonL1) )
			{
				this.garageRef.BackGarage();
				Debug.Log("L1");
			}
		
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonL2) )
			{
				this.garageRef.BackGarage();
				Debug.Log("L2");
			}
		
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonR1) )
			{
				// R1 and R2 both call Ralbetro2 on the "allerlevel2" object.
				this.level2Ref.Ralbetro2();
				Debug.Log("R1");
			}
		
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonR2) )
			{
				this.level2Ref.Ralbetro2();
				Debug.Log("R2");
			}
		
			if ( Moga_Input.GetKeyDown(MogaController.p1ButtonStart) )
			{
				// Start triggers the same StartRace call as button A.
				this.startRef.StartRace();
				Debug.Log("Start");
			}
		
		}
	
	
	}
}
