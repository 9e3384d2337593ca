using UnityEngine;

[System.Serializable]
public class MogaControls_race : MonoBehaviour 
{
	private Moga_Input Input;
		
	private Moga_ControllerManager	MogaController;
	private quit			     quitRef;
	private pausse				   pausseRef;
	private resume				  resumeRef;
	private GameObject				carObject;
	public  Transform				 from1;	
	public  Transform				 to;
	private cd					  nitroRef;
	private int					    select;

		
	public void Awake()
	{
		// Each Find below expects a scene object with exactly this name. GameObject.Find returns
		// null for a missing name, and the chained GetComponent then throws here in Awake.
		MogaController	  = GameObject.Find("MogaControllerManager")
							      .GetComponent(typeof(Moga_ControllerManager)) as Moga_ControllerManager;
		quitRef			  = GameObject.Find("quit")
							  .GetComponent(typeof(quit)) as quit;
		pausseRef		  = GameObject.Find("pause_touch")
							  .GetComponent(typeof(pausse)) as pausse;
		resumeRef		  = GameObject.Find("resume")
							  .GetComponent(typeof(resume)) as resume;
		carObject		  =	GameObject.Find("Car");
		nitroRef		  = GameObject.Find("nitro_touch")
							  .GetComponent(typeof(cd)) as cd;
	}
		
	/// <summary>
	/// Input caches this object's own Moga_Input component. RegisterMogaController is called
	/// statically, so every script that does this also registers.
	/// </summary>
	public void Start () 
	{
		// affecte input au gameobject
		Input = gameObject.GetComponent(typeof(Moga_Input)) as Moga_Input;
			
		// enregistre les actions du joystick
		Moga_Input.RegisterMogaController();
	}
		
	/// <summary>
	/// Reads the pad each frame. The pause-menu highlight is refreshed first, then buttons, then
	/// steering and pause-menu selection.
	/// </summary>
	public void Update() 
	{
		/*! If there is a moga controller, the selected button of the pause menu is highlighted */
		if (MogaControls.IsMogaControls)
		{
			/*! If the selection is the resume button, it becomes selected */
			if (select == 0)
			{
				GameObject.Find("resume").tag = "selectedGui";
				GameObject.Find("quit").tag = "UnselectedGui";
				
			}
			/*! If the selection is the quit button, it becomes selected */
			if (select == 1)
			{
				GameObject.Find("resume").tag = "UnselectedGui";
				GameObject.Find("quit").tag = "selectedGui";	
			}
			
			// Every object tagged "UnselectedGui" or "selectedGui" must carry a guiTexture.
			// Unselected items get alpha 0.25 and selected ones 0.5, while RGB is kept.
			int i = 0;
			GameObject[] unselectedObjects = GameObject.FindGameObjectsWithTag("UnselectedGui");
			while (i < unselectedObjects.Length) 
			{
				Color unselectedColor = unselectedObjects[i].guiTexture.color;
				unselectedColor.a = 0.25f;
				unselectedObjects[i].guiTexture.color = unselectedColor;
				i++;
			}
			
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
		
		/*! once the christmas tree has started, the "A" key handles the compression and validates the pause menu selection */
		if (chrismas_tree_script.start_android)
		{
			// Compression is off while A is held and back on when A is released. A also confirms
			// the pause-menu entry chosen by select: 0 resumes, 1 quits.
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonA)) 
			{
				car_controller_gear.compression2 = false;
				if (select == 0 && pausse.pauseG)resumeRef.Resume();
				if (select == 1 && pausse.pauseG)quitRef.Quit();
			}
			Debug.Log("A");
			if (Moga_Input.GetKeyUp(MogaController.p1ButtonA)) car_controller_gear.compression2 = true; 
			
			Debug.Log("A");
		}
		
		/*! when the "B" key is pressed during the pause, the function Resume() is called */
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonB))
		{
			if (pausse.pauseG)resumeRef.Resume();
			
			Debug.Log("B");
		}	
		
		/*! when the "X" Button is pressed, the function NitroLaunch() is called */
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonX))
		{
			// Nitro fires only above speed 100 and in gear 3 or higher. Because everything else
			// sits in the else branch, a frame in which X goes down skips shifting, Start, D-pad,
			// steering and menu selection.
			if (car_controller_gear.Speed > 100 && car_controller_gear.Gear > 2)nitroRef.NitroLaunch();
		}
		else
		{
			/*! when the "Y" Button is pressed, nothing's happening */
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonY))
				
				Debug.Log("Y");
			
			/*! when the "L1" Button is pressed, the gear goes down */
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonL1))
			{
				// L1 and L2 both shift down and R1 and R2 both shift up. Pressing two of them in
				// one frame shifts twice.
				car_controller_gear.Gear--;
				 
				Debug.Log("L1");
			}
			
			/*! when the "L2" Button is pressed, the gear goes down */
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonL2))
			{
				car_controller_gear.Gear--;	
				
				Debug.Log("L2");
			}
			
			/*! when the "R1" Button is pressed, the gear goes up */
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonR1))
			{
				car_controller_gear.Gear++;	
				
				Debug.Log("R1");
			}	
			
			/*! when the "R2" Button is pressed, the gear goes up */
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonR2))
			{
				car_controller_gear.Gear++;	
				
				Debug.Log("R2");	
			}	
			
			/*! when the "Select" Button is pressed, nothing's happening */
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonSelect))
				
				Debug.Log("Select");
			
			/*! when the "Start" Button is pressed, we pause or resume the game */
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonStart))
			{
				// Start toggles pause: it pauses when not paused and resumes when paused.
				if(pausse.pauseG == false)
				{
					pausseRef.Pausse();
				}
				else if (pausse.pauseG)
				{
					resumeRef.Resume();
				}
				Debug.Log("Start");
			}
				
			// D-pad selection is read only on a controller reported as Pro. Up picks resume (0)
			// and down picks quit (1).
			bool isMogaPro = MogaController.isControllerMogaPro();
								
			if (isMogaPro)
			{
				/*! when the DpadUp in clicked, the selection of the pause menu button change */
				if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadUp))
				{
					select = 0;
					Debug.Log("DPadUp");
				}
					
				/*! when the DpadDown in clicked, the selection of the pause menu button change */
				if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadDown))
				{
					select = 1;
					Debug.Log("DPadDown");
				}
				
				/*! when the DpadRight in clicked, nothing's happening */
				if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadRight))
				
					Debug.Log("DPadRight");
			
				/*! when the "DpadLeft" Button is clicked, nothing is happening */
				if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadLeft))
				
					Debug.Log("DPadLeft");
			}
			
			// Steering needs departrotation set, no pause and a positive speed. angle_y acts as a
			// dead zone on the horizontal axis.
			if (car_controller_gear.departrotation && pausse.pauseG == false 
			    && car_controller_gear.Speed > 0)
			{
				// Outside the dead zone fumer takes the sign of the stick and the car turns by
				// rotatetamere times the axis value. At exactly ±angle_y none of the three
				// branches runs.
				if (Moga_Input.GetAxis(MogaController.p1AxisHorizontal) < (-1)*car_controller_gear.angle_y)
				{	
					car_controller_gear.fumer = -1;
					
					carObject.transform.Rotate(0, car_controller_gear.rotatetamere * Moga_Input.GetAxis
				   (MogaController.p1AxisHorizontal), 0 );
				}
					
				if (Moga_Input.GetAxis(MogaController.p1AxisHorizontal) > (car_controller_gear.angle_y))
				{
					car_controller_gear.fumer = 1;

					carObject.transform.Rotate(0, car_controller_gear.rotatetamere * Moga_Input.GetAxis
				   (MogaController.p1AxisHorizontal), 0 );
				}
				
				if (Moga_Input.GetAxis(MogaController.p1AxisHorizontal) > (-1)*car_controller_gear.angle_y &&
				   (Moga_Input.GetAxis(MogaController.p1AxisHorizontal) < car_controller_gear.angle_y))
				{
					car_controller_gear.fumer = 0;
					
					// Inside the dead zone the rotation is set to a Slerp between from1 and to. At
					// 60 fps, t = 5/60 ≈ 0.083 of the way from from1.
					carObject.transform.rotation = Quaternion.Slerp
				   (from1.rotation, to.rotation, Time.deltaTime * 5);
				}
			}
			
			/*! these keys are for the pause menu, it changes the selected case */
			if (pausse.pauseG)
			{
				// While paused the vertical stick also chooses: below -0.5 selects resume (0) and
				// above 0.5 selects quit (1). Between those values select is left unchanged.
				if (Moga_Input.GetAxis(MogaController.p1AxisVertical) < (-0.5f))
					
						select = 0;
						
				if (Moga_Input.GetAxis(MogaController.p1AxisVertical) > (0.5f))
					
						select = 1;
			}
		}
	}
}
