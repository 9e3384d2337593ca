/*
 * Back control for a screen showing three items. Each item's owned state lives in one of the
 * static flags star_vert_N11, star_vert_G11 and star_vert_QS1. Start rescales the inset from a
 * 480x320 layout, and a click or Escape loads scene 6 with menu_sound and the activity indicator.
 * Every frame, Update shows a green or grey star for each flag and writes either a price or a dash
 * line into the matching text.
 */
using UnityEngine;

[System.Serializable]
public class back_shop : MonoBehaviour {
	
	/// <summary>
	/// These flags are static, so their values outlive scene loads and any script can set them.
	/// Update reads them every frame.
	/// </summary>
	public static bool star_vert_N11;
	public static bool star_vert_G11;
	public static bool star_vert_QS1;
	
	//text color
	private GUIText gears1;
	private GUIText nitro1;
	private GUIText qs1;

	private GUIText gears1text;
	private GUIText nitro1text;
	private GUIText qs1text;
	
	//lock shop
	private GUIText locktext;
	
	public Font iPadFont; // assign in inspector
	public Font iPadFont2; // assign in inspector

	/// <summary>
	/// Caches texts by name. A missing name makes Find return null, and the .guiText access then
	/// throws.
	/// </summary>
	public virtual void Awake()
	{
		locktext = GameObject.Find("lock_text").guiText;
	
		//text color
		gears1 = GameObject.Find("gears_text").guiText;
		nitro1 = GameObject.Find("nitro_text").guiText;
		qs1 = GameObject.Find("QS_text").guiText;
		
		gears1text = GameObject.Find("gear_6_text").guiText;
		nitro1text = GameObject.Find("nitro_text2").guiText;
		qs1text = GameObject.Find("QS_text2").guiText;

	}
	public virtual void Start()
	{
		//adapt to any iPhone/iPod resolution
			Rect inset = guiTexture.pixelInset;
			inset.x = Screen.width / (480 / inset.x);
			inset.y = Screen.height / (320 / inset.y);
			inset.width = Screen.width / (480 / inset.width);
			inset.height = Screen.height / (320 / inset.height);
			guiTexture.pixelInset = inset;
	}	

	public virtual void Back ()
	{
		//transition
		Application.LoadLevel(6);
		GameObject.Find("menu_sound").audio.Play ();
		Handheld.StartActivityIndicator();
	}
	public virtual void OnMouseDown () 
	{
		Back ();
	}
	
	public virtual void Update (){
		// This value is compared against each green star's enabled state below, so the dash text
		// appears exactly when that star is enabled.
		bool vert = true;
		// for windows 
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			
			Application.LoadLevel(6);
			GameObject.Find("menu_sound").audio.Play ();
			Handheld.StartActivityIndicator();
		}		
		
		//Lock nitro
		if (star_vert_N11)
		{
			GameObject.Find("star_vert_N1").guiTexture.enabled = true;
			GameObject.Find("star_gris_N1").guiTexture.enabled = false;
		}
		// A false flag shows the grey star and the $ 3000 price. A true flag sets no text here,
		// because the check after the three blocks overwrites it.
		if (!star_vert_N11)
		{
			GameObject.Find("star_vert_N1").guiTexture.enabled = false;
			GameObject.Find("star_gris_N1").guiTexture.enabled = true;
			
			GameObject.Find("nitro_text").guiText.text = "$ 3000";
		}
		
		
		// lock gears
		if (star_vert_G11)
		{
			GameObject.Find("star_vert_G1").guiTexture.enabled = true;
			GameObject.Find("star_gris_G1").guiTexture.enabled = false;
		}
		if (!star_vert_G11)
		{
			GameObject.Find("star_vert_G1").guiTexture.enabled = false;
			GameObject.Find("star_gris_G1").guiTexture.enabled = true;
			GameObject.Find("gears_text").guiText.text = "$ 3000";
		}		
		
		//Lock QS
		if (star_vert_QS1)
		{
			GameObject.Find("star_vert_QS").guiTexture.enabled = true;
			GameObject.Find("star_gris_QS").guiTexture.enabled = false;
		}
		if (!star_vert_QS1)
		{
			GameObject.Find("star_vert_QS").guiTexture.enabled = false;
			GameObject.Find("star_gris_QS").guiTexture.enabled = true;
			GameObject.Find("QS_text").guiText.text = "$ 3000";
		}		
		
		//max updated
		if (GameObject.Find("star_vert_N1").guiTexture.enabled == vert)
		GameObject.Find("nitro_text").guiText.text = "   ------";
		
		//gears
		if (GameObject.Find("star_vert_G1").guiTexture.enabled == vert)
		GameObject.Find("gears_text").guiText.text = "   ------";
		
		if (GameObject.Find("star_vert_QS").guiTexture.enabled == vert)
		GameObject.Find("QS_text").guiText.text = "   ------";
		
	}
}
