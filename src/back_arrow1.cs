/*
 * Handles a GUITexture back control: a click or Escape plays menu_sound, loads scene 27 and shows
 * the handheld activity indicator. Awake caches text and texture references by object name. Start
 * resets Time.timeScale and rescales this control's inset from a 480x320 layout. While scene 28 is
 * loaded, Update runs every frame. It sorts the shared selectrace1_1.levels value into one of four
 * groups, moves the start and selectstage1_1 textures onto that group's stage texture, collapses
 * levels to the group's top value and raises the matching selectrace5 reset flag.
 */
using UnityEngine;

[System.Serializable]
public class back_arrow1 : MonoBehaviour {
	//select color
	private GUITexture select;
//text color
	private GUIText stage1text;
	private GUIText stage2text;
	private GUIText stage3text;
	private GUIText stage4text;
	
//language
	private GUIText garage;
	private GUIText place; 
	private GUIText yourbet; 
	private GUIText loading;
	private GUIText rules1;
	private GUIText rules2;
	
	//GameObject 
	private GameObject allgui;
	
	//font
	private GUIText more;

	public Font iPadFont; // assign in inspector
	public Material iPadMat; // assign in inspector
	

	public Font iPadFont2; // assign in inspector
	public Material iPadMat2; // assign in inspector
		
	/// <summary>
	/// Find looks up each name when Awake runs. A missing object makes Find return null, and the
	/// following .guiText access then throws, so every listed name must exist in this scene.
	/// </summary>
	public virtual void Awake () 
	{
		allgui = GameObject.Find("All_gui");
		rules1 = GameObject.Find("rule_text").guiText;
		rules2 = GameObject.Find("rule_text2").guiText;
		loading = GameObject.Find("loading").guiText;
		
		//sp
		place = GameObject.Find("place_your_bet_text1").guiText;
		yourbet = GameObject.Find("place_your_bet_text2").guiText;
		
		//garage
		this.garage = GameObject.Find("back_to_garage").guiText;
		
						//gt
		//texture and text colors
		stage1text = GameObject.Find("stage1text").guiText;
		stage2text = GameObject.Find("stage2text").guiText;
		stage3text = GameObject.Find("stage3text").guiText;
		stage4text = GameObject.Find("stage4text").guiText;
		
		//textures 
		select = GameObject.Find("selectstage1_1").guiTexture;
		more = GameObject.Find("More_games").guiText;
	}
	
	public virtual void Start()
	{
	    // Time.timeScale is global and survives scene loads, so this restores normal speed when
	    // the scene opens.
	    Time.timeScale = 1f;
		//adapt to any iOS device screen
			Rect inset = guiTexture.pixelInset;
			// Each value is scaled from a 480x320 reference by float division. With inset.x = 40
			// on a 960-wide screen, 480/40 = 12 and 960/12 = 80, which doubles the offset. A zero
			// value gives 480/0 = infinity, and the result stays 0.
			inset.x = Screen.width / (480 / inset.x);
			inset.y = Screen.height / (320 / inset.y);
			inset.width = Screen.width / (480 / inset.width);
			inset.height = Screen.height / (320 / inset.height);
			guiTexture.pixelInset = inset;
	}	

	/// <summary>
	/// Update repeats these same three steps inline for Escape, so changing the target scene means
	/// editing both places.
	/// </summary>
	public virtual void BackLevel4 ()
	{
		//transition
		GameObject.Find("menu_sound").audio.Play ();
		Application.LoadLevel(27);
		Handheld.StartActivityIndicator();
	}
	public virtual void  OnMouseDown (){
		//transition
		BackLevel4();
	}
	public virtual void Update () {
		
		// for mac /pc click 
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			//transition
			GameObject.Find("menu_sound").audio.Play ();
			Application.LoadLevel(27);
			Handheld.StartActivityIndicator();
		}	
		
				//2.0 x
		if (selectrace1_1.levels == 12 || selectrace1_1.levels == 16 || selectrace1_1.levels == 20 || selectrace1_1.levels == 32 || selectrace1_1.levels == 36) {
			
			if (Application.loadedLevel == 28) {
				
				//gt5
				Rect startInset = GameObject.Find("start").guiTexture.pixelInset;
				startInset.x = GameObject.Find("stage4texture").guiTexture.pixelInset.x;
				startInset.y = GameObject.Find("stage4texture").guiTexture.pixelInset.y;
				GameObject.Find("start").guiTexture.pixelInset = startInset;

				Rect selectInset = GameObject.Find("selectstage1_1").guiTexture.pixelInset;
				selectInset.x = GameObject.Find("stage4texture").guiTexture.pixelInset.x;
				selectInset.y = GameObject.Find("stage4texture").guiTexture.pixelInset.y;
				GameObject.Find("selectstage1_1").guiTexture.pixelInset = selectInset;
									
				// Every value in the group collapses to 36, and selectrace5_4.reset20 is set again
				// on each frame this block runs.
				selectrace1_1.levels = 36;
				selectrace5_4.reset20 = true;
			}	
		}

		//1.6 x
		if (selectrace1_1.levels == 11 || selectrace1_1.levels == 15 || selectrace1_1.levels == 19 || selectrace1_1.levels == 31 || selectrace1_1.levels == 35) {
			
			if (Application.loadedLevel == 28) {
				
				//gt5
				Rect startInset = GameObject.Find("start").guiTexture.pixelInset;
				startInset.x = GameObject.Find("stage3texture").guiTexture.pixelInset.x;
				startInset.y = GameObject.Find("stage3texture").guiTexture.pixelInset.y;
				GameObject.Find("start").guiTexture.pixelInset = startInset;

				Rect selectInset = GameObject.Find("selectstage1_1").guiTexture.pixelInset;
				selectInset.x = GameObject.Find("stage3texture").guiTexture.pixelInset.x;
				selectInset.y = GameObject.Find("stage3texture").guiTexture.pixelInset.y;
				GameObject.Find("selectstage1_1").guiTexture.pixelInset = selectInset;

					selectrace1_1.levels = 35;
					selectrace5_3.reset19 = true;
			}	
		}
		//1.4 x
		if (selectrace1_1.levels == 10 || selectrace1_1.levels == 14 || selectrace1_1.levels == 18 || selectrace1_1.levels == 30 || selectrace1_1.levels == 34) {
			
			if (Application.loadedLevel == 28) {
				
				//gt5
				Rect startInset = GameObject.Find("start").guiTexture.pixelInset;
				startInset.x = GameObject.Find("stage2texture").guiTexture.pixelInset.x;
				startInset.y = GameObject.Find("stage2texture").guiTexture.pixelInset.y;
				GameObject.Find("start").guiTexture.pixelInset = startInset;

				Rect selectInset = GameObject.Find("selectstage1_1").guiTexture.pixelInset;
				selectInset.x = GameObject.Find("stage2texture").guiTexture.pixelInset.x;
				selectInset.y = GameObject.Find("stage2texture").guiTexture.pixelInset.y;
				GameObject.Find("selectstage1_1").guiTexture.pixelInset = selectInset;
									
				selectrace1_1.levels = 34;
				selectrace5_2.reset18 = true;
			}	
		}
		//1.2 x
		if (selectrace1_1.levels == 9 || selectrace1_1.levels == 13 || selectrace1_1.levels == 17 || selectrace1_1.levels == 29 || selectrace1_1.levels == 33) {
			
			if (Application.loadedLevel == 28) {
				
				//gt5
				Rect startInset = GameObject.Find("start").guiTexture.pixelInset;
				startInset.x = GameObject.Find("stage1texture").guiTexture.pixelInset.x;
				startInset.y = GameObject.Find("stage1texture").guiTexture.pixelInset.y;
				GameObject.Find("start").guiTexture.pixelInset = startInset;

				Rect selectInset = GameObject.Find("selectstage1_1").guiTexture.pixelInset;
				selectInset.x = GameObject.Find("stage1texture").guiTexture.pixelInset.x;
				selectInset.y = GameObject.Find("stage1texture").guiTexture.pixelInset.y;
				GameObject.Find("selectstage1_1").guiTexture.pixelInset = selectInset;
				
				selectrace1_1.levels = 33;
				selectrace5_1.reset17 = true;
			}	
		}
	}

}
