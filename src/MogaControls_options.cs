/*
 * Lets a Moga pad drive the options screen: a five-row list (tutorial, sound, music, credits,
 * Clear_prefs) is chosen by select, and a no/yes reset confirmation is chosen by select2. Awake
 * caches the scene components by object name, and Start registers the controller. Each Update
 * redraws the highlight from the current values, then reads input in one of two modes set by the
 * static clear_prefs.reset: 0 for list navigation and 1 for the confirmation. Changes made to
 * select during input are clamped and drawn on the next frame.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class MogaControls_options : MonoBehaviour
{
	
	private Moga_Input Input;
	private Moga_ControllerManager MogaController;
	/// <summary>
	/// Index of the highlighted row, from 0 (tutorial) to 4 (Clear_prefs); it may sit at -1 or 5
	/// for one frame until the clamp in Update.
	/// </summary>
	private int select;
	/// <summary>
	/// Confirmation choice: 0 highlights the no text, 1 the yes text.
	/// </summary>
	private int select2;
	/// <summary>
	/// Debounce flag for stick steps, cleared by OneTime after 0.25 seconds.
	/// </summary>
	private bool OnlyOnce;
	private reset_yes resetYesRef;
	private reset_no resetNoRef;
	private clear_prefs resetRef;
	private bm creditsRef;
	private sound_on soundOnRef;
	private sound_off soundOffRef;
	private music_on musicOnRef;
	private music_off musicOffRef;
	private backoptions backRef;
	private tutorial tutoRef;
	
	public virtual void Awake()
	{
		MogaController = (Moga_ControllerManager) GameObject.Find("MogaControllerManager").GetComponent(typeof(Moga_ControllerManager));
		backRef = (backoptions) GameObject.Find("back_arrow").GetComponent(typeof(backoptions));
		tutoRef = (tutorial) GameObject.Find("tutorial").GetComponent(typeof(tutorial));
		soundOnRef = (sound_on) GameObject.Find("on_text_sound").GetComponent(typeof(sound_on));
		soundOffRef = (sound_off) GameObject.Find("off_text_sound").GetComponent(typeof(sound_off));
		musicOnRef = (music_on) GameObject.Find("on_text_music").GetComponent(typeof(music_on));
		musicOffRef = (music_off) GameObject.Find("off_text_music").GetComponent(typeof(music_off));
		creditsRef = (bm) GameObject.Find("credits_text").GetComponent(typeof(bm));
		resetRef = (clear_prefs) GameObject.Find("Clear_prefs").GetComponent(typeof(clear_prefs));
		resetYesRef = (reset_yes) GameObject.Find("yes_reset").GetComponent(typeof(reset_yes));
		resetNoRef = (reset_no) GameObject.Find("no_reset").GetComponent(typeof(reset_no));
	}
	
	public virtual void Start()
	{
		Input = (Moga_Input) gameObject.GetComponent(typeof(Moga_Input));
		Moga_Input.RegisterMogaController();
	}
	
	/// <summary>
	/// Keeps OnlyOnce true for 0.25 seconds of scaled game time, so a held stick moves the list one
	/// row per quarter second.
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
			// Clamp select to 0..4 before drawing; e.g. D-pad down at row 4 makes it 5, and the
			// next frame pulls it back to 4.
			if (select >= 4)
			{
				select = 4;
			}
			if (select <= 0)
			{
				select = 0;
			}
			// The no/yes alpha is redrawn on every flagged frame, whether or not the confirmation
			// is showing: the chosen text gets alpha 1 and the other 0.25.
			if (select2 == 0)
			{
				Color noColor = GameObject.Find("no").guiText.color;
				noColor.a = 1;
				GameObject.Find("no").guiText.color = noColor;
				Color yesColor = GameObject.Find("yes").guiText.color;
				yesColor.a = 0.25f;
				GameObject.Find("yes").guiText.color = yesColor;
			}
			if (select2 == 1)
			{
				Color noColor = GameObject.Find("no").guiText.color;
				noColor.a = 0.25f;
				GameObject.Find("no").guiText.color = noColor;
				Color yesColor = GameObject.Find("yes").guiText.color;
				yesColor.a = 1;
				GameObject.Find("yes").guiText.color = yesColor;
			}
			// Exactly one of the five row objects gets the selectedGui tag, which the sweep below
			// turns into a 0.5 alpha texture against 0.25 for the rest.
			if (select == 0)
			{
				GameObject.Find("tutorial").tag = "selectedGui";
				GameObject.Find("sound").tag = "UnselectedGui";
				GameObject.Find("music").tag = "UnselectedGui";
				GameObject.Find("credits_text").tag = "UnselectedGui";
				GameObject.Find("Clear_prefs").tag = "UnselectedGui";
			}
			if (select == 1)
			{
				GameObject.Find("tutorial").tag = "UnselectedGui";
				GameObject.Find("sound").tag = "selectedGui";
				GameObject.Find("music").tag = "UnselectedGui";
				GameObject.Find("credits_text").tag = "UnselectedGui";
				GameObject.Find("Clear_prefs").tag = "UnselectedGui";
			}
			if (select == 2)
			{
				GameObject.Find("tutorial").tag = "UnselectedGui";
				GameObject.Find("sound").tag = "UnselectedGui";
				GameObject.Find("music").tag = "selectedGui";
				GameObject.Find("credits_text").tag = "UnselectedGui";
				GameObject.Find("Clear_prefs").tag = "UnselectedGui";
			}
			if (select == 3)
			{
				GameObject.Find("tutorial").tag = "UnselectedGui";
				GameObject.Find("sound").tag = "UnselectedGui";
				GameObject.Find("music").tag = "UnselectedGui";
				GameObject.Find("credits_text").tag = "selectedGui";
				GameObject.Find("Clear_prefs").tag = "UnselectedGui";
			}
			if (select == 4)
			{
				GameObject.Find("tutorial").tag = "UnselectedGui";
				GameObject.Find("sound").tag = "UnselectedGui";
				GameObject.Find("music").tag = "UnselectedGui";
				GameObject.Find("credits_text").tag = "UnselectedGui";
				GameObject.Find("Clear_prefs").tag = "selectedGui";
			}
			// The sweep reaches every object in the scene with these tags, so any other object
			// tagged this way is dimmed or lit too and must have a guiTexture.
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
		// Input is read whether or not MogaControls.IsMogaControls is set. If clear_prefs.reset is
		// neither 0 nor 1, no input is handled at all.
		if (clear_prefs.reset == 0)
		{
			// A acts on rows 0, 3 and 4 only; on the sound and music rows it just logs.
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonA))
			{
				if (select == 0)
				{
					tutoRef.Tuto();
				}
				else
				{
					if (select == 3)
					{
						creditsRef.credits();
					}
					else
					{
						if (select == 4)
						{
							resetRef.Apparait();
						}
						Debug.Log("A");
					}
				}
			}
			// B, L1 and L2 all call Back, while X, Y, R1, R2, Select and Start only write a log
			// line.
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonB))
			{
				backRef.Back();
				Debug.Log("B");
			}
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonX))
			{
				Debug.Log("X");
			}
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonY))
			{
				Debug.Log("Y");
			}
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonL1))
			{
				backRef.Back();
				Debug.Log("L1");
			}
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonL2))
			{
				backRef.Back();
				Debug.Log("L2");
			}
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonR1))
			{
				Debug.Log("R1");
			}
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonR2))
			{
				Debug.Log("R2");
			}
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonSelect))
			{
				Debug.Log("Select");
			}
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonStart))
			{
				Debug.Log("Start");
			}
			// The D-pad is read only on a Pro controller: up and down step select by one per
			// press, while right and left on the sound or music row turn that setting off or on.
			if (MogaController.isControllerMogaPro() == true)
			{
				if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadUp))
				{
					select--;
					Debug.Log("DPadUp");
				}
				if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadDown))
				{
					select++;
					Debug.Log("DPadDown");
				}
				if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadRight))
				{
					if (select == 1)
					{
						soundOffRef.soundOff();
					}
					else
					{
						if (select == 2)
						{
							musicOffRef.MusicOff();
						}
						Debug.Log("DPadRight");
					}
				}
				if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadLeft))
				{
					if (select == 1)
					{
						soundOnRef.soundOn();
					}
					else
					{
						if (select == 2)
						{
							musicOnRef.MusicOn();
						}
						Debug.Log("DPadLeft");
					}
				}
			}
			// The left stick is handled as an else chain, so at most one stick action runs per
			// frame, vertical first. Vertical steps are debounced by OnlyOnce, with negative
			// moving up the list and positive moving down.
			if (!((Moga_Input.GetAxis(MogaController.p1AxisVertical) >= - 0.5f)) && (OnlyOnce == false))
			{
				select--;
				OnlyOnce = true;
				StartCoroutine(OneTime());
			}
			else
			{
				if (!((Moga_Input.GetAxis(MogaController.p1AxisVertical) <= 0.5f)) && (OnlyOnce == false))
				{
					OnlyOnce = true;
					select++;
					StartCoroutine(OneTime());
				}
				else
				{
					// On the sound and music rows the horizontal stick calls the on or off method
					// without setting OnlyOnce, so the call repeats on every frame while the stick
					// is held; on other rows it only starts the debounce.
					if (!((Moga_Input.GetAxis(MogaController.p1AxisHorizontal) >= - 0.5f)) && (OnlyOnce == false))
					{
						if (select == 1)
						{
							soundOnRef.soundOn();
						}
						else
						{
							if (select == 2)
							{
								musicOnRef.MusicOn();
							}
							else
							{
								OnlyOnce = true;
								StartCoroutine(OneTime());
							}
						}
					}
					else
					{
						if (!((Moga_Input.GetAxis(MogaController.p1AxisHorizontal) <= 0.5f)) && (OnlyOnce == false))
						{
							if (select == 1)
							{
								soundOffRef.soundOff();
							}
							else
							{
								if (select == 2)
								{
									musicOffRef.MusicOff();
								}
								else
								{
									OnlyOnce = true;
									StartCoroutine(OneTime());
								}
							}
						}
					}
				}
			}
		}
		else
		{
			// Confirmation mode: D-pad right or stick right picks no (0), and D-pad left or stick
			// left picks yes (1); stick moves are debounced.
			if (clear_prefs.reset == 1)
			{
				if (MogaController.isControllerMogaPro() == true)
				{
					if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadRight))
					{
						select2 = 0;
						Debug.Log("DPadRight");
					}
					if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadLeft))
					{
						select2 = 1;
						Debug.Log("DPadLeft");
					}
				}
				if (!((Moga_Input.GetAxis(MogaController.p1AxisHorizontal) >= - 0.5f)) && (OnlyOnce == false))
				{
					select2 = 1;
					OnlyOnce = true;
					StartCoroutine(OneTime());
				}
				else
				{
					if (!((Moga_Input.GetAxis(MogaController.p1AxisHorizontal) <= 0.5f)) && (OnlyOnce == false))
					{
						select2 = 0;
						OnlyOnce = true;
						StartCoroutine(OneTime());
					}
					else
					{
						// A and B are only read on frames with no stick move. A confirms only
						// while row 4 is selected, with no calling Disparait and yes calling
						// Disparait2, while B always calls Disparait.
						if (Moga_Input.GetKeyDown(MogaController.p1ButtonA))
						{
							if (select2 == 0 && select == 4)
							{
								resetNoRef.Disparait();
							}
							else
							{
								if (select2 == 1 && select == 4)
								{
									resetYesRef.Disparait2();
								}
								Debug.Log("A");
							}
						}
						if (Moga_Input.GetKeyDown(MogaController.p1ButtonB))
						{
							resetNoRef.Disparait();
							Debug.Log("B");
						}
					}
				}
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
