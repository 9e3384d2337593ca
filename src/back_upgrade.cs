/*
 * Back control that also keeps three price labels current. Every frame, the counts
 * buy_US1.Speedo1, buy_UT1.Torque1 and buy_UR1.Res choose each label's text, and a count of zero
 * clears that line's five static star_vert flags. Start rescales the inset from a 480x320 layout.
 * A click or Escape loads scene 6, plays menu_sound and starts the activity indicator.
 */
using UnityEngine;

[System.Serializable]
public class back_upgrade : MonoBehaviour {
	/// <summary>
	/// There are five flags per line (S, T and R). This script only ever clears them, when the
	/// matching count is 0, and never sets them true.
	/// </summary>
	public static bool star_vert_S11;
	public static bool star_vert_S22;
	public static bool star_vert_S33;
	public static bool star_vert_S44;
	public static bool star_vert_S55;
	
	public static bool star_vert_T11;
	public static bool star_vert_T22;
	public static bool star_vert_T33;
	public static bool star_vert_T44;
	public static bool star_vert_T55;
	
	public static bool star_vert_R11;
	public static bool star_vert_R22;
	public static bool star_vert_R33;
	public static bool star_vert_R44;
	public static bool star_vert_R55;
	
	//text color
	private GUIText speedtext;
	private GUIText torquetext;
	private GUIText controltext;
	
	private GUIText speedtext1;
	private GUIText torquetext1;
	private GUIText controltext1;
	
	//lock upgrade
	private GUIText locktext;
	
	private GameObject textgroup;
	
	public Font iPadFont; // assign in inspector
	public Font iPadFont2; // assign in inspector


	/// <summary>
	/// Finds text objects by name. Each one must exist, or the .guiText access on a null result
	/// throws.
	/// </summary>
	public virtual void Awake()
	{
		textgroup = GameObject.Find("text_group");
	
		speedtext = GameObject.Find("speed_text").guiText;
		torquetext = GameObject.Find("torque_text").guiText;
		controltext = GameObject.Find("weight_text").guiText;
		
				
		speedtext1 = GameObject.Find("max_speed_text").guiText;
		torquetext1 = GameObject.Find("torque_text2").guiText;
		controltext1 = GameObject.Find("resistance_text").guiText;
		
		locktext = GameObject.Find("lock_text").guiText;
		
		
	}
	public virtual void Start()
	{
		//adapt to any iOS device screen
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
		// for mac 
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel(6);
			GameObject.Find("menu_sound").audio.Play ();
			Handheld.StartActivityIndicator();
		}	
		
		//speedo
		if (buy_US1.Speedo1 == 0)
		GameObject.Find("speed_text").guiText.text = "$1000";
		if (buy_US1.Speedo1 == 1)
		GameObject.Find("speed_text").guiText.text = "$2000";
		if (buy_US1.Speedo1 == 2)
		GameObject.Find("speed_text").guiText.text = "$3000";
		if (buy_US1.Speedo1 == 3)
		GameObject.Find("speed_text").guiText.text = "$4000";
		if (buy_US1.Speedo1 == 4)
		GameObject.Find("speed_text").guiText.text = "$5000";
		if (buy_US1.Speedo1 == 5)
		GameObject.Find("speed_text").guiText.text = "   ------";
		
		//torque
		if (buy_UT1.Torque1 == 0)
		GameObject.Find("torque_text").guiText.text = "$1000";
		if (buy_UT1.Torque1 == 1)
		GameObject.Find("torque_text").guiText.text = "$2000";
		if (buy_UT1.Torque1 == 2)
		GameObject.Find("torque_text").guiText.text = "$3000";
		if (buy_UT1.Torque1 == 3)
		GameObject.Find("torque_text").guiText.text = "$4000";
		if (buy_UT1.Torque1 == 4)
		GameObject.Find("torque_text").guiText.text = "$5000";
		if (buy_UT1.Torque1 == 5)
		GameObject.Find("torque_text").guiText.text = "   ------";
		
		//resistance
		if (buy_UR1.Res == 0)
		GameObject.Find("weight_text").guiText.text = "$1000";
		if (buy_UR1.Res == 1)
		GameObject.Find("weight_text").guiText.text = "$2000";
		if (buy_UR1.Res == 2)
		GameObject.Find("weight_text").guiText.text = "$3000";
		if (buy_UR1.Res == 3)
		GameObject.Find("weight_text").guiText.text = "$4000";
		if (buy_UR1.Res == 4)
		GameObject.Find("weight_text").guiText.text = "$5000";
		if (buy_UR1.Res == 5)
		GameObject.Find("weight_text").guiText.text = "   ------";
		
		//checks
		if (buy_UR1.Res == 0)
		{
			star_vert_R11 = false;
			star_vert_R22 = false;
			star_vert_R33 = false;
			star_vert_R44 = false;
			star_vert_R55 = false;
		}
		//torque
		if (buy_UT1.Torque1 == 0)
		{
			star_vert_T11 = false;
			star_vert_T22 = false;
			star_vert_T33 = false;
			star_vert_T44 = false;
			star_vert_T55 = false;
		}
		//speed
		if (buy_US1.Speedo1 == 0)
		{
			star_vert_S11 = false;
			star_vert_S22 = false;
			star_vert_S33 = false;
			star_vert_S44 = false;
			star_vert_S55 = false;
		}
	}
}
