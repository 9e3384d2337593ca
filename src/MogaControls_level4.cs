using UnityEngine;
using System.Collections;

/// <summary>
/// Controller input for the level 4 race screen. It shares its row, column and bet state with the
/// other levels through the static fields on MogaControls_level1.
/// </summary>
[System.Serializable]
public class MogaControls_level4 : MonoBehaviour
{
	private Moga_Input Input;
	private Moga_ControllerManager MogaController;

	/// <summary>
	/// While true, the right stick cannot step the bet again. It is cleared 0.25 seconds after each
	/// step.
	/// </summary>
	private bool OnlyOnce = false;
	
	// Allows us to reference our bet scripts
	private bet500 bet500Ref;
	private bet1000 bet1000Ref;
	private bet2000 bet2000Ref;

	// Allows us to reference our ralbetro scripts
	private buy_car_intro2 garageRef;
	private ralbetro_level5 level5Ref;

	// Allows us to reference our back scripts
 	private back_arrow_lvl4 backLevel3Ref;
	private selectrace4_1 select1Ref;
	private selectrace4_2 select2Ref;
	private selectrace4_3 select3Ref;
	private selectrace4_4 select4Ref;
 	
 	private startrace startRef;

	/// <summary>
	/// Every named object must exist in the scene when Awake runs, or Find returns null and
	/// GetComponent throws. next_arrow_2 must carry ralbetro_level5, and back must carry
	/// back_arrow_lvl4.
	/// </summary>
	public virtual void Awake()
	{
		// Get our Moga_ControllerManager component on the MogaControllerManager object
		MogaController = (Moga_ControllerManager)GameObject.Find("MogaControllerManager").GetComponent(typeof(Moga_ControllerManager));

		// Get our scripts
		bet500Ref = (bet500)GameObject.Find("500").GetComponent(typeof(bet500));
		bet1000Ref = (bet1000)GameObject.Find("1000").GetComponent(typeof(bet1000));
		bet2000Ref = (bet2000)GameObject.Find("2000").GetComponent(typeof(bet2000));
		garageRef = (buy_car_intro2)GameObject.Find("fleche_garage").GetComponent(typeof(buy_car_intro2));
		level5Ref = (ralbetro_level5)GameObject.Find("next_arrow_2").GetComponent(typeof(ralbetro_level5));
		startRef = (startrace)GameObject.Find("start").GetComponent(typeof(startrace));
		backLevel3Ref = (back_arrow_lvl4)GameObject.Find("back").GetComponent(typeof(back_arrow_lvl4));
		select1Ref = (selectrace4_1)GameObject.Find("stage1texture").GetComponent(typeof(selectrace4_1));
		select2Ref = (selectrace4_2)GameObject.Find("stage2texture").GetComponent(typeof(selectrace4_2));
		select3Ref = (selectrace4_3)GameObject.Find("stage3texture").GetComponent(typeof(selectrace4_3));
		select4Ref = (selectrace4_4)GameObject.Find("stage4texture").GetComponent(typeof(selectrace4_4));
	}

	//Function called at the start of the game for initializations
	public virtual void Start()
	{
		// Get our Moga_Input attached to this game object
		Input = (Moga_Input)this.gameObject.GetComponent(typeof(Moga_Input));

		// Register the controller
		Moga_Input.RegisterMogaController();
	}

    /// <summary>
    /// This limits the right stick to one bet step per 0.25 seconds while it is held, instead of
    /// one step per frame.
    /// </summary>
    public virtual IEnumerator OneTime()
    {
		OnlyOnce = true;

		// Wait approximately longer than one frame
		yield return new WaitForSeconds(0.25f);
		
		// Stop
		OnlyOnce = false;
    }

	/// <summary>
	/// Color is a struct, so it is copied, changed and assigned back. Its alpha cannot be set in
	/// place.
	/// </summary>
	private static void SetAlpha(GUIText text, float alpha)
	{
		Color color = text.color;
		color.a = alpha;
		text.color = color;
	}

	private static void SetAlpha(GUITexture texture, float alpha)
	{
		Color color = texture.color;
		color.a = alpha;
		texture.color = color;
	}

	//Function called once per frame
	public virtual void Update()
	{
 		if(MogaControls.IsMogaControls == true)
		{
			// Page 1 : Définit le nombre de stage

			// Définit le plus bas et le plus haut les valeurs de Select3
			if(MogaControls_level1.select3 <= -1) MogaControls_level1.select3 = -1;
			// Clamps select3 to -1..1 after the right stick pushes it past either end. For
			// example, -2 becomes -1.
			if(MogaControls_level1.select3 >= 1) MogaControls_level1.select3 = 1;

			// Définit les paris possibles suivant la valeur
			if(MogaControls_level1.select3 == -1) bet500Ref.Bet500();
			// -1, 0 and 1 select the 500, 1000 and 2000 bets. The call repeats on every frame
			// while the value holds.
			if(MogaControls_level1.select3 == 0) bet1000Ref.Bet1000();
			if(MogaControls_level1.select3 == 1) bet2000Ref.Bet2000();


			// Check pour palpaper les textures
			if(MogaControls_level1.select == 0 && MogaControls_level1.select2 == 0)
			{
				// select is the row and select2 the column. 0/0 is stage 1, 0/1 is stage 2, 1/0 is
				// stage 3 and 1/1 is stage 4.
				GameObject.Find("stage1texture").tag = "selectedGui";
				GameObject.Find("stage2texture").tag = "UnselectedGui";
				GameObject.Find("stage3texture").tag = "UnselectedGui";
				GameObject.Find("stage4texture").tag = "UnselectedGui";

				// Change de couleurs les texts
				SetAlpha(GameObject.Find("stage1text").guiText, 1);
				SetAlpha(GameObject.Find("stage2text").guiText, 0.25f);
				SetAlpha(GameObject.Find("stage3text").guiText, 0.25f);
				SetAlpha(GameObject.Find("stage4text").guiText, 0.25f);

				// Set la texture en highlight
				select1Ref.Select1();
			}
			if(MogaControls_level1.select == 0 && MogaControls_level1.select2 == 1)
			{
				GameObject.Find("stage1texture").tag = "UnselectedGui";
				GameObject.Find("stage2texture").tag = "selectedGui";
				GameObject.Find("stage3texture").tag = "UnselectedGui";
				GameObject.Find("stage4texture").tag = "UnselectedGui";

				// Change de couleurs les texts
				SetAlpha(GameObject.Find("stage1text").guiText, 0.25f);
				SetAlpha(GameObject.Find("stage2text").guiText, 1);
				SetAlpha(GameObject.Find("stage3text").guiText, 0.25f);
				SetAlpha(GameObject.Find("stage4text").guiText, 0.25f);

				// Set la texture en highlight
				select2Ref.Select2();
			}
			if(MogaControls_level1.select == 1 && MogaControls_level1.select2 == 0)
			{
				GameObject.Find("stage1texture").tag = "UnselectedGui";
				GameObject.Find("stage2texture").tag = "UnselectedGui";
				GameObject.Find("stage3texture").tag = "selectedGui";
				GameObject.Find("stage4texture").tag = "UnselectedGui";

				// Change de couleurs les texts
				SetAlpha(GameObject.Find("stage1text").guiText, 0.25f);
				SetAlpha(GameObject.Find("stage2text").guiText, 0.25f);
				SetAlpha(GameObject.Find("stage3text").guiText, 1);
				SetAlpha(GameObject.Find("stage4text").guiText, 0.25f);

				// Set la texture en highlight
				select3Ref.Select3();
			}
			if(MogaControls_level1.select == 1 && MogaControls_level1.select2 == 1)
			{
				GameObject.Find("stage1texture").tag = "UnselectedGui";
				GameObject.Find("stage2texture").tag = "UnselectedGui";
				GameObject.Find("stage3texture").tag = "UnselectedGui";
				GameObject.Find("stage4texture").tag = "selectedGui";

				// Change de couleurs les texts
				SetAlpha(GameObject.Find("stage1text").guiText, 0.25f);
				SetAlpha(GameObject.Find("stage2text").guiText, 0.25f);
				SetAlpha(GameObject.Find("stage3text").guiText, 0.25f);
				SetAlpha(GameObject.Find("stage4text").guiText, 1);

				// Set la texture en highlight
				select4Ref.Select4();
			}

			// The tags assigned just above decide the alpha: 0.5 for the selected texture and 0.25
			// for the rest. Each tagged object needs a GUITexture.
			var i = 0;
			var unselectedObjects = GameObject.FindGameObjectsWithTag("UnselectedGui");
			
			for (i = 0; i < unselectedObjects.Length; i++)
			{
				// Change the black alpha
				SetAlpha(unselectedObjects[i].guiTexture, 0.25f);
			}
			
			var x = 0;
			var selectedObjects = GameObject.FindGameObjectsWithTag("selectedGui");
			
			for (x = 0; x < selectedObjects.Length; x++)
			{
				// Change the black alpha
				SetAlpha(selectedObjects[x].guiTexture, 0.5f);
			}
		}

				// Lance la course actuelle.
		if(Moga_Input.GetKeyDown(MogaController.p1ButtonA))	startRef.StartRace();
		// Lance retourne au garage.
		if(Moga_Input.GetKeyDown(MogaController.p1ButtonB))	garageRef.BackGarage();

		// Check if the controller is a MOGA Pro
		bool isMogaPro = MogaController.isControllerMogaPro();
		// The d-pad is read only on a MOGA Pro. The left stick below works on any controller.
		if(isMogaPro)
		{
			// Check buttons for presses
			if(Moga_Input.GetKeyDown(MogaController.p1ButtonDPadUp))		
			{	
				MogaControls_level1.select = 0;
				Debug.Log("DPadUp");
			}
			if(Moga_Input.GetKeyDown(MogaController.p1ButtonDPadDown))		
			{	
				MogaControls_level1.select = 1;
				Debug.Log("DPadDown");
			}
			if(Moga_Input.GetKeyDown(MogaController.p1ButtonDPadRight))	
			{	
				MogaControls_level1.select2 = 1;
				Debug.Log("DPadRight");
			}
			if(Moga_Input.GetKeyDown(MogaController.p1ButtonDPadLeft))	
			{	
				MogaControls_level1.select2 = 0;
				Debug.Log("DPadLeft");
			}
	
		}

		// Check axes
		if(Moga_Input.GetAxis(MogaController.p1AxisHorizontal) < -0.5f)	
		{
			MogaControls_level1.select2 = 0;
			Debug.Log("LeftJoyStickHorizontal");
		}
		if(Moga_Input.GetAxis(MogaController.p1AxisHorizontal) > 0.5f)	
		{
			MogaControls_level1.select2 = 1;
			Debug.Log("LeftJoyStickHorizontal");
		}
		if(Moga_Input.GetAxis(MogaController.p1AxisVertical) < -0.5f)	
		{
			MogaControls_level1.select = 0;
			Debug.Log("LeftJoyStickVertical");
		}
		if(Moga_Input.GetAxis(MogaController.p1AxisVertical) > 0.5f)	
		{
			MogaControls_level1.select = 1;
			Debug.Log("LeftJoyStickVertical");
		}
		

		// Check d'un seul axe pour éviter une boucle folle.
		// Créer l'effet d'un seul bouton.
		if(Moga_Input.GetAxis(MogaController.p1AxisLookHorizontal) < -0.5f && OnlyOnce == false)	
		{
			MogaControls_level1.select3--;
			OnlyOnce = true;
			StartCoroutine(OneTime());
		}
		else if(Moga_Input.GetAxis(MogaController.p1AxisLookHorizontal) > 0.5f && OnlyOnce == false)	
		{
			MogaControls_level1.select3++;
			OnlyOnce = true;
			StartCoroutine(OneTime());
		}
		else
		{
			// Page2 : Retour au niveau précédent ou accès au niveau suivant

			if(Moga_Input.GetKeyDown(MogaController.p1ButtonL1))		
			{
				backLevel3Ref.BackLevel3();
				Debug.Log("L1");
			}
			if(Moga_Input.GetKeyDown(MogaController.p1ButtonL2))		
			{
				backLevel3Ref.BackLevel3();
				Debug.Log("L2");
			}
			if(Moga_Input.GetKeyDown(MogaController.p1ButtonR1))		
			{
				level5Ref.Ralbetro5();
				Debug.Log("R1");
			}
			if(Moga_Input.GetKeyDown(MogaController.p1ButtonR2))		
			{
				level5Ref.Ralbetro5();
				Debug.Log("R2");
			}

			// Page 3 : Retour au Courses menus
			// Le contrôle est au dessus globalement.
		

			// Commencer directement la partie
			if(Moga_Input.GetKeyDown(MogaController.p1ButtonStart))	
			{
				startRef.StartRace();
				Debug.Log("Start");
			}
		}
	}
}
