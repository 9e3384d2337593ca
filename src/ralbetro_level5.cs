/*
 * Drives a second stage-select button with a threshold of 40 trophies. A click loads scene 28 at
 * 40 or more, or otherwise shows the lock overlay for 2.5 seconds. Awake, Start and @lock cache,
 * rescale and toggle the GUI elements by object name. Update acts only in scene 27, the scene
 * Ralbetro4 loads. There it moves the "start" and "selectstage1_1" markers onto a stage texture
 * picked from selectrace1_1.levels, rewrites that value to 29–32, and sets a reset flag on one of
 * selectrace4_1 to selectrace4_4.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ralbetro_level5 : MonoBehaviour {

	private GUITexture select;
	private GUITexture bckg;
	private GUIText locktext;
	private GUITexture lock1;
	/// <summary>
	/// The padlock icon. It is hidden once the score reaches 40 and is not re-enabled in this
	/// class.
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
	/// Every named object must exist in the scene. Otherwise GameObject.Find returns null and the
	/// .guiText or .guiTexture access after it throws.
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
		// WaitForSeconds in @lock uses scaled time, so a time scale of 0 left from elsewhere would
		// keep the overlay up forever.
		Time.timeScale=1;
		// This scales the inset from a 480x320 layout to the current screen. For example, width 96
		// gives widthRatio 5, so a 1440-pixel-wide screen gets a width of 288. Zero insets stay 0
		// because their ratio is infinite.
		float xRatio = 480/this.guiTexture.pixelInset.x;
		float yRatio = 320/this.guiTexture.pixelInset.y;
		float widthRatio = 480/this.guiTexture.pixelInset.width;
		float heightRatio = 320/this.guiTexture.pixelInset.height;
		this.guiTexture.pixelInset= new Rect (Screen.width/xRatio, Screen.height/yRatio, Screen.width/widthRatio, Screen.height/heightRatio);
		}
	
	/// <summary>
	/// Turns the dim background, the message and the red lock on, waits 2.5 scaled seconds, then
	/// turns them off.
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
		
	/// <summary>
	/// A score of 39 shows the lock. A score of 40 starts the activity indicator and loads scene
	/// 28.
	/// </summary>
	public virtual void Ralbetro5 (){
		GameObject.Find("menu_sound").audio.Play();
		if (resultat_temps.points1 <40){
		StartCoroutine (@lock());
		}
		if (resultat_temps.points1 >39){
		Handheld.StartActivityIndicator();
		Application.LoadLevel(28);
		}
	}
	/// <summary>
	/// Unity calls this when the pointer is pressed over this object, so a tap runs Ralbetro5.
	/// </summary>
	public virtual void  OnMouseDown (){
		Ralbetro5();
	}
	public virtual void  Update (){
		// The sets match ralbetro_level4, but the targets differ. For example, 20 becomes 32 here,
		// while in scene 23 it would become 20.
		if (selectrace1_1.levels ==12 ||
		selectrace1_1.levels ==16 ||
		selectrace1_1.levels ==20 ||
		selectrace1_1.levels ==32 ||
		selectrace1_1.levels ==36){
		// Other scenes are left to other handlers such as ralbetro_level4, which acts in scene 23.
		if (Application.loadedLevel == 27){
		// Rect is a value type, so pixelInset is read into a copy, edited and assigned back. Only
		// the position is taken from the stage texture; the size stays.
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
		// 32 stays in the first set, so this block repeats every frame in scene 27 but no later
		// block fires this frame.
		selectrace1_1.levels= 32;
		selectrace4_4.reset16 = true;
		}
		}
		if (selectrace1_1.levels ==11 ||
		selectrace1_1.levels ==15 ||
		selectrace1_1.levels ==19 ||
		selectrace1_1.levels ==31 ||
		selectrace1_1.levels ==35){
		if (Application.loadedLevel == 27){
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
		// Example: 11, 15, 19 or 35 all become 31, and selectrace4_3.reset15 is set.
		selectrace1_1.levels= 31;
		selectrace4_3.reset15 = true;
		}
		}
		if (selectrace1_1.levels ==10 ||
		selectrace1_1.levels ==14 ||
		selectrace1_1.levels ==18 ||
		selectrace1_1.levels ==30 ||
		selectrace1_1.levels ==34){
		if (Application.loadedLevel == 27){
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
		// 10, 14, 18 or 34 become 30, and selectrace4_2.reset14 is set.
		selectrace1_1.levels= 30;
		selectrace4_2.reset14 = true;
		}
		}
		if (selectrace1_1.levels ==9 ||
		selectrace1_1.levels ==13 ||
		selectrace1_1.levels ==17 ||
		selectrace1_1.levels ==29 ||
		selectrace1_1.levels ==33){
		if (Application.loadedLevel == 27){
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
		// 9, 13, 17 or 33 become 29, and selectrace4_1.reset13 is set. 29 is in no earlier set.
		selectrace1_1.levels= 29;
		selectrace4_1.reset13 = true;
		}
		}
		// Hides the padlock at the same score that lets Ralbetro5 load scene 28.
		if (resultat_temps.points1 >39){
		cadenas.guiTexture.enabled=false;
		}
		// Must match the 40 threshold in Ralbetro5.
		locktext.guiText.text="You Need 40 Gold Trophies To Unlock Next Level";
	}
	
	public virtual void  Main (){}
}
