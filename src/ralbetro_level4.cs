/*
 * Drives one stage-select button. A click either loads scene 27 or briefly shows a lock overlay,
 * depending on whether resultat_temps.points1 has reached 30. Awake caches the overlay and label
 * elements by scene object name. Start rescales the button's own GUITexture from a 480x320 layout
 * to the real screen, and the @lock coroutine shows and later hides the overlay. Every frame in
 * scene 23, Update moves the "start" and "selectstage1_1" markers onto one of four stage textures
 * chosen from the shared selectrace1_1.levels value, rewrites that value, and raises a reset flag
 * on another class.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ralbetro_level4 : MonoBehaviour {

	private GUITexture select;
	private GUITexture bckg;
	private GUIText locktext;
	private GUITexture lock1;
	/// <summary>
	/// The padlock icon. Update hides it once the score reaches 30, and nothing in this class shows
	/// it again.
	/// </summary>
	private GUITexture cadenas;
	private GUIText stage1text;
	private GUIText stage2text;
	private GUIText stage3text;
	private GUIText stage4text;
	private GUIText garage;
	private GUIText place;
	private GUIText yourbet;
	private GUIText loading;
	private GUIText rules1;
	private GUIText rules2;
	private GameObject allgui;
	private GUIText more;
	public Font iPadFont;
	public Material iPadMat;
	public Font iPadFont2;
	public Material iPadMat2;
	
	/// <summary>
	/// Resolves every reference once by exact object name, so later code reads fields instead of
	/// searching. If an object is missing or renamed, GameObject.Find returns null and the
	/// following .guiText or .guiTexture access throws.
	/// </summary>
	public virtual void Awake (){
		allgui= GameObject.Find("All_gui");
		rules1=GameObject.Find("rule_text").guiText;
		rules2=GameObject.Find("rule_text2").guiText;
		loading=GameObject.Find("loading").guiText;
		place=GameObject.Find("place_your_bet_text1").guiText;
		yourbet=GameObject.Find("place_your_bet_text2").guiText;
		this.garage=GameObject.Find("back_to_garage").guiText;
		stage1text=GameObject.Find("stage1text").guiText;
		stage2text=GameObject.Find("stage2text").guiText;
		stage3text=GameObject.Find("stage3text").guiText;
		stage4text=GameObject.Find("stage4text").guiText;
		select=GameObject.Find ("selectstage1_1").guiTexture;
		bckg=GameObject.Find("bckg_opacity").guiTexture;
		locktext=GameObject.Find("lock_text").guiText;
		lock1=GameObject.Find("lock_rouge").guiTexture;
		cadenas=GameObject.Find("Cadenas").guiTexture;
		more=GameObject.Find("More_games").guiText;
		}
	
	public virtual void Start (){
		// Sets the time scale back to 1 whatever value it had before. WaitForSeconds in @lock
		// counts scaled time and would never finish at a scale of 0.
		Time.timeScale=1;
		// Each ratio is how many times the inset value fits into the 480x320 reference, and the
		// screen size divided by it scales the inset proportionally. For example, x = 120 gives
		// xRatio 4, so on a 960-pixel-wide screen the new x is 240. An inset of 0 gives an
		// infinite ratio and stays 0.
		float xRatio = 480/this.guiTexture.pixelInset.x;
		float yRatio = 320/this.guiTexture.pixelInset.y;
		float widthRatio = 480/this.guiTexture.pixelInset.width;
		float heightRatio = 320/this.guiTexture.pixelInset.height;
		this.guiTexture.pixelInset= new Rect (Screen.width/xRatio, Screen.height/yRatio, Screen.width/widthRatio, Screen.height/heightRatio);
		}
	
	/// <summary>
	/// Shows the dimmed background, the lock message and the red lock for 2.5 seconds of scaled
	/// time, then hides all three.
	/// </summary>
	public virtual IEnumerator  @lock (){
		bckg.guiTexture.enabled=true;
		locktext.guiText.enabled=true;
		lock1.guiTexture.enabled=true;
		yield return new WaitForSeconds (2.5f);
		bckg.guiTexture.enabled=false;
		locktext.guiText.enabled=false;
		lock1.guiTexture.enabled=false;
		}
		
	public virtual void Ralbetro4 (){
		GameObject.Find("menu_sound").audio.Play();
		if (resultat_temps.points1 <30){
		StartCoroutine (@lock());
		}
		if (resultat_temps.points1 >29){
		Handheld.StartActivityIndicator();
		Application.LoadLevel(27);
		}
	}
		
	/// <summary>
	/// Unity calls this when the pointer is pressed over this object, so a tap runs the same path
	/// as a direct call to Ralbetro4.
	/// </summary>
	public virtual void  OnMouseDown (){
		Ralbetro4();
	}

	/// <summary>
	/// Each block maps a set of selectrace1_1.levels values to one stage column and rewrites the
	/// value to the member of its set between 17 and 20. That member is in the same set, so the
	/// block matches again every frame and reapplies its move and flag. It is in no other set, so a
	/// later block never fires in the same frame.
	/// </summary>
	public virtual void Update (){
		if (selectrace1_1.levels ==12 ||
		selectrace1_1.levels ==16 ||
		selectrace1_1.levels ==20 ||
		selectrace1_1.levels ==32 ||
		selectrace1_1.levels ==36){
		// Only scene 23 is changed; in other scenes the value is left for ralbetro_level5 to
		// handle.
		if (Application.loadedLevel == 23){
		// pixelInset returns a Rect struct by value, so each coordinate is changed on a local copy
		// and written back. Only x and y are copied, so the marker keeps its own width and height.
		Rect inset= GameObject.Find("start").guiTexture.pixelInset;
		inset.x= GameObject.Find("stage4texture").guiTexture.pixelInset.x;
		GameObject.Find("start").guiTexture.pixelInset= inset;
		inset= GameObject.Find("start").guiTexture.pixelInset;
		inset.y= GameObject.Find("stage4texture").guiTexture.pixelInset.y;
		GameObject.Find("start").guiTexture.pixelInset= inset;
		inset= GameObject.Find("selectstage1_1").guiTexture.pixelInset;
		inset.x= GameObject.Find("stage4texture").guiTexture.pixelInset.x;
		GameObject.Find("selectstage1_1").guiTexture.pixelInset= inset;
		inset= GameObject.Find("selectstage1_1").guiTexture.pixelInset;
		inset.y= GameObject.Find("stage4texture").guiTexture.pixelInset.y;
		GameObject.Find("selectstage1_1").guiTexture.pixelInset= inset;
		// Example: a value of 12 or 36 becomes 20 here, and selectrace3_4.reset12 is set.
		selectrace1_1.levels= 20;
		selectrace3_4.reset12 = true;
		}
		}
		if (selectrace1_1.levels ==11 ||
		selectrace1_1.levels ==15 ||
		selectrace1_1.levels ==19 ||
		selectrace1_1.levels ==31 ||
		selectrace1_1.levels ==35){
		if (Application.loadedLevel == 23){
		Rect inset= GameObject.Find("start").guiTexture.pixelInset;
		inset.x= GameObject.Find("stage3texture").guiTexture.pixelInset.x;
		GameObject.Find("start").guiTexture.pixelInset= inset;
		inset= GameObject.Find("start").guiTexture.pixelInset;
		inset.y= GameObject.Find("stage3texture").guiTexture.pixelInset.y;
		GameObject.Find("start").guiTexture.pixelInset= inset;
		inset= GameObject.Find("selectstage1_1").guiTexture.pixelInset;
		inset.x= GameObject.Find("stage3texture").guiTexture.pixelInset.x;
		GameObject.Find("selectstage1_1").guiTexture.pixelInset= inset;
		inset= GameObject.Find("selectstage1_1").guiTexture.pixelInset;
		inset.y= GameObject.Find("stage3texture").guiTexture.pixelInset.y;
		GameObject.Find("selectstage1_1").guiTexture.pixelInset= inset;
		// A value of 35 becomes 19 and sets selectrace3_3.reset11. 19 is in the second set only.
		selectrace1_1.levels= 19;
		selectrace3_3.reset11 = true;
		}
		}
		if (selectrace1_1.levels ==10 ||
		selectrace1_1.levels ==14 ||
		selectrace1_1.levels ==18 ||
		selectrace1_1.levels ==30 ||
		selectrace1_1.levels ==34){
		if (Application.loadedLevel == 23){
		Rect inset= GameObject.Find("start").guiTexture.pixelInset;
		inset.x= GameObject.Find("stage2texture").guiTexture.pixelInset.x;
		GameObject.Find("start").guiTexture.pixelInset= inset;
		inset= GameObject.Find("start").guiTexture.pixelInset;
		inset.y= GameObject.Find("stage2texture").guiTexture.pixelInset.y;
		GameObject.Find("start").guiTexture.pixelInset= inset;
		inset= GameObject.Find("selectstage1_1").guiTexture.pixelInset;
		inset.x= GameObject.Find("stage2texture").guiTexture.pixelInset.x;
		GameObject.Find("selectstage1_1").guiTexture.pixelInset= inset;
		inset= GameObject.Find("selectstage1_1").guiTexture.pixelInset;
		inset.y= GameObject.Find("stage2texture").guiTexture.pixelInset.y;
		GameObject.Find("selectstage1_1").guiTexture.pixelInset= inset;
		// A value of 14 becomes 18 and sets selectrace3_2.reset10.
		selectrace1_1.levels= 18;
		selectrace3_2.reset10 = true;
		}
		}
		if (selectrace1_1.levels ==9 ||
		selectrace1_1.levels ==13 ||
		selectrace1_1.levels ==17 ||
		selectrace1_1.levels ==29 ||
		selectrace1_1.levels ==33){
		if (Application.loadedLevel == 23){
		Rect inset= GameObject.Find("start").guiTexture.pixelInset;
		inset.x= GameObject.Find("stage1texture").guiTexture.pixelInset.x;
		GameObject.Find("start").guiTexture.pixelInset= inset;
		inset= GameObject.Find("start").guiTexture.pixelInset;
		inset.y= GameObject.Find("stage1texture").guiTexture.pixelInset.y;
		GameObject.Find("start").guiTexture.pixelInset= inset;
		inset= GameObject.Find("selectstage1_1").guiTexture.pixelInset;
		inset.x= GameObject.Find("stage1texture").guiTexture.pixelInset.x;
		GameObject.Find("selectstage1_1").guiTexture.pixelInset= inset;
		inset= GameObject.Find("selectstage1_1").guiTexture.pixelInset;
		inset.y= GameObject.Find("stage1texture").guiTexture.pixelInset.y;
		GameObject.Find("selectstage1_1").guiTexture.pixelInset= inset;
		// A value of 33 becomes 17 and sets selectrace3_1.reset9.
		selectrace1_1.levels= 17;
		selectrace3_1.reset9 = true;
		}
		}
		// Hides the padlock at the same score that lets Ralbetro4 load scene 27.
		if (resultat_temps.points1 >29){
		cadenas.guiTexture.enabled=false;
		}
		// Must match the 30 threshold used in Ralbetro4.
		locktext.guiText.text="You Need 30 Gold Trophies To Unlock Next Level";
	}
	
	public virtual void  Main (){}
}
