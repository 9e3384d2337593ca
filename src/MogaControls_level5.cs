/*
 * Drives the stage-and-bet selection screen from a Moga pad by writing to the static select,
 * select2 and select3 fields of MogaControls_level1 and, each frame, turning their values into
 * calls on the scene's bet, stage, start, garage and back components. Awake caches those
 * components by scene object name, and Start fetches the Moga_Input on this object and registers
 * the controller. Update first clamps and draws the current choice, then reads buttons and sticks
 * to change it, so a new value only takes effect on the next frame. select and select2 pick one of
 * four stages as a 2×2 grid, and select3 picks one of three bets.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class MogaControls_level5 : MonoBehaviour
{
	
	private Moga_Input Input;
	private Moga_ControllerManager MogaController;
	/// <summary>
	/// Debounce flag for the right stick: while it is true, further bet steps are ignored, and
	/// OneTime clears it 0.25 seconds after a step.
	/// </summary>
	private bool OnlyOnce;
	private bet500 bet500Ref;
	private bet1000 bet1000Ref;
	private bet2000 bet2000Ref;
	private buy_car_intro2 garageRef;
	private startrace startRef;
	private back_arrow1 backLevel4Ref;
	private selectrace5_1 select1Ref;
	private selectrace5_2 select2Ref;
	private selectrace5_3 select3Ref;
	private selectrace5_4 select4Ref;
	
	public virtual void Awake()
	{
		// Every named object must exist and be active when Awake runs, because GameObject.Find
		// returns null otherwise and the chained GetComponent call then fails.
		MogaController = (Moga_ControllerManager) GameObject.Find("MogaControllerManager").GetComponent(typeof(Moga_ControllerManager));
		bet500Ref = (bet500) GameObject.Find("500").GetComponent(typeof(bet500));
		bet1000Ref = (bet1000) GameObject.Find("1000").GetComponent(typeof(bet1000));
		bet2000Ref = (bet2000) GameObject.Find("2000").GetComponent(typeof(bet2000));
		garageRef = (buy_car_intro2) GameObject.Find("fleche_garage").GetComponent(typeof(buy_car_intro2));
		startRef = (startrace) GameObject.Find("start").GetComponent(typeof(startrace));
		backLevel4Ref = (back_arrow1) GameObject.Find("back").GetComponent(typeof(back_arrow1));
		select1Ref = (selectrace5_1) GameObject.Find("stage1texture").GetComponent(typeof(selectrace5_1));
		select2Ref = (selectrace5_2) GameObject.Find("stage2texture").GetComponent(typeof(selectrace5_2));
		select3Ref = (selectrace5_3) GameObject.Find("stage3texture").GetComponent(typeof(selectrace5_3));
		select4Ref = (selectrace5_4) GameObject.Find("stage4texture").GetComponent(typeof(selectrace5_4));
	}
	
	public virtual void Start()
	{
		Input = (Moga_Input) gameObject.GetComponent(typeof(Moga_Input));
		Moga_Input.RegisterMogaController();
	}
	
	/// <summary>
	/// Holds OnlyOnce true for 0.25 seconds of scaled game time, which limits right-stick bet steps
	/// to one per quarter second while the stick is held.
	/// </summary>
	public virtual IEnumerator OneTime()
	{
		OnlyOnce = true;
		yield return new WaitForSeconds(0.25f);
		OnlyOnce = false;
	}
	
	public virtual void Update()
	{
		if (MogaControls.IsMogaControls == true)
		{
			// Clamp select3 to -1..1 here because the stick handling below can push it one past
			// either end; e.g. 1 becomes 2 after a right push and is pulled back to 1 on the next
			// frame, before any bet call.
			if (MogaControls_level1.select3 <= - 1)
			{
				MogaControls_level1.select3 = - 1;
			}
			if (MogaControls_level1.select3 >= 1)
			{
				MogaControls_level1.select3 = 1;
			}
			// The bet matching select3 is applied again on every frame, not only when it changes:
			// -1 calls Bet500, 0 calls Bet1000 and 1 calls Bet2000.
			if (MogaControls_level1.select3 == - 1)
			{
				bet500Ref.Bet500();
			}
			if (MogaControls_level1.select3 == 0)
			{
				bet1000Ref.Bet1000();
			}
			if (MogaControls_level1.select3 == 1)
			{
				bet2000Ref.Bet2000();
			}
			// select is the row and select2 the column: (0,0) is stage 1, (0,1) stage 2, (1,0)
			// stage 3 and (1,1) stage 4. The chosen texture is tagged selectedGui and its text set
			// opaque while the other three texts drop to alpha 0.25, and the matching Select
			// method is called every frame.
			if (MogaControls_level1.select == 0 && MogaControls_level1.select2 == 0)
			{
				GameObject.Find("stage1texture").tag = "selectedGui";
				GameObject.Find("stage2texture").tag = "UnselectedGui";
				GameObject.Find("stage3texture").tag = "UnselectedGui";
				GameObject.Find("stage4texture").tag = "UnselectedGui";
				Color stage1Color = GameObject.Find("stage1text").guiText.color;
				stage1Color.a = 1;
				GameObject.Find("stage1text").guiText.color = stage1Color;
				Color stage2Color = GameObject.Find("stage2text").guiText.color;
				stage2Color.a = 0.25f;
				GameObject.Find("stage2text").guiText.color = stage2Color;
				Color stage3Color = GameObject.Find("stage3text").guiText.color;
				stage3Color.a = 0.25f;
				GameObject.Find("stage3text").guiText.color = stage3Color;
				Color stage4Color = GameObject.Find("stage4text").guiText.color;
				stage4Color.a = 0.25f;
				GameObject.Find("stage4text").guiText.color = stage4Color;
				select1Ref.Select1();
			}
			if (MogaControls_level1.select == 0 && MogaControls_level1.select2 == 1)
			{
				GameObject.Find("stage1texture").tag = "UnselectedGui";
				GameObject.Find("stage2texture").tag = "selectedGui";
				GameObject.Find("stage3texture").tag = "UnselectedGui";
				GameObject.Find("stage4texture").tag = "UnselectedGui";
				Color stage1Color = GameObject.Find("stage1text").guiText.color;
				stage1Color.a = 0.25f;
				GameObject.Find("stage1text").guiText.color = stage1Color;
				Color stage2Color = GameObject.Find("stage2text").guiText.color;
				stage2Color.a = 1;
				GameObject.Find("stage2text").guiText.color = stage2Color;
				Color stage3Color = GameObject.Find("stage3text").guiText.color;
				stage3Color.a = 0.25f;
				GameObject.Find("stage3text").guiText.color = stage3Color;
				Color stage4Color = GameObject.Find("stage4text").guiText.color;
				stage4Color.a = 0.25f;
				GameObject.Find("stage4text").guiText.color = stage4Color;
				select2Ref.Select2();
			}
			if (MogaControls_level1.select == 1 && MogaControls_level1.select2 == 0)
			{
				GameObject.Find("stage1texture").tag = "UnselectedGui";
				GameObject.Find("stage2texture").tag = "UnselectedGui";
				GameObject.Find("stage3texture").tag = "selectedGui";
				GameObject.Find("stage4texture").tag = "UnselectedGui";
				Color stage1Color = GameObject.Find("stage1text").guiText.color;
				stage1Color.a = 0.25f;
				GameObject.Find("stage1text").guiText.color = stage1Color;
				Color stage2Color = GameObject.Find("stage2text").guiText.color;
				stage2Color.a = 0.25f;
				GameObject.Find("stage2text").guiText.color = stage2Color;
				Color stage3Color = GameObject.Find("stage3text").guiText.color;
				stage3Color.a = 1;
				GameObject.Find("stage3text").guiText.color = stage3Color;
				Color stage4Color = GameObject.Find("stage4text").guiText.color;
				stage4Color.a = 0.25f;
				GameObject.Find("stage4text").guiText.color = stage4Color;
				select3Ref.Select3();
			}
			if (MogaControls_level1.select == 1 && MogaControls_level1.select2 == 1)
			{
				GameObject.Find("stage1texture").tag = "UnselectedGui";
				GameObject.Find("stage2texture").tag = "UnselectedGui";
				GameObject.Find("stage3texture").tag = "UnselectedGui";
				GameObject.Find("stage4texture").tag = "selectedGui";
				Color stage1Color = GameObject.Find("stage1text").guiText.color;
				stage1Color.a = 0.25f;
				GameObject.Find("stage1text").guiText.color = stage1Color;
				Color stage2Color = GameObject.Find("stage2text").guiText.color;
				stage2Color.a = 0.25f;
				GameObject.Find("stage2text").guiText.color = stage2Color;
				Color stage3Color = GameObject.Find("stage3text").guiText.color;
				stage3Color.a = 0.25f;
				GameObject.Find("stage3text").guiText.color = stage3Color;
				Color stage4Color = GameObject.Find("stage4text").guiText.color;
				stage4Color.a = 1;
				GameObject.Find("stage4text").guiText.color = stage4Color;
				select4Ref.Select4();
			}
			// The tag sweep covers every object in the scene with these tags, not only the four
			// stage textures, setting texture alpha to 0.25 for unselected and 0.5 for selected,
			// so each such object needs a guiTexture.
			GameObject[] unselectedObjects = GameObject.FindGameObjectsWithTag("UnselectedGui");
			foreach (GameObject unselectedObject in unselectedObjects)
			{
				Color unselectedColor = unselectedObject.guiTexture.color;
				unselectedColor.a = 0.25f;
				unselectedObject.guiTexture.color = unselectedColor;
			}
			GameObject[] selectedObjects = GameObject.FindGameObjectsWithTag("selectedGui");
			foreach (GameObject selectedObject in selectedObjects)
			{
				Color selectedColor = selectedObject.guiTexture.color;
				selectedColor.a = 0.5f;
				selectedObject.guiTexture.color = selectedColor;
			}
		}
		// Buttons and sticks are read whether or not MogaControls.IsMogaControls is set; only the
		// clamping and highlighting above depend on it.
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonA))
		{
			startRef.StartRace();
		}
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonB))
		{
			garageRef.BackGarage();
		}
		// The D-pad is only read when isControllerMogaPro reports true, and it sets row and column
		// directly rather than stepping them.
		if (MogaController.isControllerMogaPro() == true)
		{
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadUp))
			{
				MogaControls_level1.select = 0;
				Debug.Log("DPadUp");
			}
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadDown))
			{
				MogaControls_level1.select = 1;
				Debug.Log("DPadDown");
			}
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadRight))
			{
				MogaControls_level1.select2 = 1;
				Debug.Log("DPadRight");
			}
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadLeft))
			{
				MogaControls_level1.select2 = 0;
				Debug.Log("DPadLeft");
			}
		}
		// Left-stick deflection beyond ±0.5 also sets row and column directly, so holding it needs
		// no debounce: negative horizontal gives column 0, positive gives column 1, negative
		// vertical gives row 0 and positive gives row 1.
		if (!((Moga_Input.GetAxis(MogaController.p1AxisHorizontal) >= - 0.5f)))
		{
			MogaControls_level1.select2 = 0;
			Debug.Log("LeftJoyStickHorizontal");
		}
		if (!((Moga_Input.GetAxis(MogaController.p1AxisHorizontal) <= 0.5f)))
		{
			MogaControls_level1.select2 = 1;
			Debug.Log("LeftJoyStickHorizontal");
		}
		if (!((Moga_Input.GetAxis(MogaController.p1AxisVertical) >= - 0.5f)))
		{
			MogaControls_level1.select = 0;
			Debug.Log("LeftJoyStickVertical");
		}
		if (!((Moga_Input.GetAxis(MogaController.p1AxisVertical) <= 0.5f)))
		{
			MogaControls_level1.select = 1;
			Debug.Log("LeftJoyStickVertical");
		}
		// The right stick steps select3 by one per push, with left decreasing it and right
		// increasing it, guarded by OnlyOnce. Because these branches chain with else, L1 and L2
		// are only checked on frames where no bet step is taken, and both call BackLevel4.
		if (!((Moga_Input.GetAxis(MogaController.p1AxisLookHorizontal) >= - 0.5f)) && (OnlyOnce == false))
		{
			MogaControls_level1.select3 --;
			OnlyOnce = true;
			StartCoroutine(OneTime());
		}
		else
		{
			if (!((Moga_Input.GetAxis(MogaController.p1AxisLookHorizontal) <= 0.5f)) && (OnlyOnce == false))
			{
				MogaControls_level1.select3 ++;
				OnlyOnce = true;
				StartCoroutine(OneTime());
			}
			else
			{
				if (Moga_Input.GetKeyDown(MogaController.p1ButtonL1))
				{
					backLevel4Ref.BackLevel4();
					Debug.Log("L1");
				}
				if (Moga_Input.GetKeyDown(MogaController.p1ButtonL2))
				{
					backLevel4Ref.BackLevel4();
					Debug.Log("L2");
				}
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
