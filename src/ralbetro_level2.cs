/*
 * Drives a stage button that loads scene 22 once resultat_temps.points1 reaches 10, and otherwise
 * shows a lock notice for two seconds. Awake finds the screen's GUI objects by name. Start
 * rescales this button from a 480 by 320 layout to the real screen. While scene 7 is loaded,
 * Update folds the shared selectrace1_1.levels value into one of four stage slots and moves the
 * start button and the selection highlight onto that stage. Taps reach Ralbetro2 through
 * OnMouseDown.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ralbetro_level2 : MonoBehaviour
{
	private UnityEngine.GUITexture select;

	private UnityEngine.GUITexture bckg;

	private UnityEngine.GUIText locktext;

	private UnityEngine.GUITexture lock1;

	private UnityEngine.GUITexture cadenas;

	private UnityEngine.GUIText stage1text;

	private UnityEngine.GUIText stage2text;

	private UnityEngine.GUIText stage3text;

	private UnityEngine.GUIText stage4text;

	private UnityEngine.GUIText garage;

	private UnityEngine.GUIText place;

	private UnityEngine.GUIText yourbet;

	private UnityEngine.GUIText loading;

	private UnityEngine.GUIText rules1;

	private UnityEngine.GUIText rules2;

	private UnityEngine.GameObject allgui;

	private UnityEngine.GUIText more;

	public UnityEngine.Font iPadFont;

	public UnityEngine.Material iPadMat;

	public UnityEngine.Font iPadFont2;

	public UnityEngine.Material iPadMat2;

	public virtual void Awake()
	{
		// GameObject.Find returns null when no active object has the name, so each .guiText or
		// .guiTexture access here throws if its object is missing or inactive when Awake runs.
		allgui = GameObject.Find("All_gui");
		rules1 = GameObject.Find("rule_text").guiText;
		rules2 = GameObject.Find("rule_text2").guiText;
		loading = GameObject.Find("loading").guiText;
		place = GameObject.Find("place_your_bet_text1").guiText;
		yourbet = GameObject.Find("place_your_bet_text2").guiText;
		garage = GameObject.Find("back_garage").guiText;
		stage1text = GameObject.Find("stage1text").guiText;
		stage2text = GameObject.Find("stage2text").guiText;
		stage3text = GameObject.Find("stage3text").guiText;
		stage4text = GameObject.Find("stage4text").guiText;
		select = GameObject.Find("selectstage1_1").guiTexture;
		bckg = GameObject.Find("bckg_opacity").guiTexture;
		locktext = GameObject.Find("lock_text").guiText;
		lock1 = GameObject.Find("lock_rouge").guiTexture;
		cadenas = GameObject.Find("Cadenas").guiTexture;
		more = GameObject.Find("More_games").guiText;
	}

	public virtual void Start()
	{
		// timeScale persists across scene loads, and WaitForSeconds in @lock counts scaled time,
		// so resetting it here keeps a scale left by another scene from freezing or stretching the
		// notice.
		Time.timeScale = 1;
		// Each ratio is the reference size divided by the authored inset value, and dividing the
		// real screen size by it scales the inset proportionally. Example: an x of 48 gives a
		// ratio of 10, so on a 1024-pixel-wide screen x becomes 102.4. A zero value gives an
		// infinite ratio and stays zero.
		var xRatio = 480 / guiTexture.pixelInset.x;
		var yRatio = 320 / guiTexture.pixelInset.y;
		var widthRatio = 480 / guiTexture.pixelInset.width;
		var heightRatio = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
	}

	public virtual IEnumerator @lock()
	{
		// The dimmed background, message and red lock appear together and are hidden after two
		// seconds of scaled time. A second tap during the wait starts another copy.
		bckg.guiTexture.enabled = true;
		locktext.guiText.enabled = true;
		lock1.guiTexture.enabled = true;
		yield return new WaitForSeconds(2);
		bckg.guiTexture.enabled = false;
		locktext.guiText.enabled = false;
		lock1.guiTexture.enabled = false;
	}

	public virtual void Ralbetro2()
	{
		// The sound plays before the trophy check, so it also plays when the stage is locked; the
		// activity indicator starts only with the load.
		GameObject.Find("menu_sound").audio.Play();
		if (resultat_temps.points1 < 10)
		{
			// The coroutine belongs to this component and stops early if its GameObject is
			// deactivated or destroyed, which leaves the notice visible.
			StartCoroutine_Auto(@lock());
		}
		if (resultat_temps.points1 > 9)
		{
			Handheld.StartActivityIndicator();
			// Scene 22 is chosen by build index.
			Application.LoadLevel(22);
		}
	}

	public virtual void OnMouseDown()
	{
		// Unity calls this when the pointer is pressed over this object's GUI element or collider.
		Ralbetro2();
	}

	public virtual void Update()
	{
		// Each group of five values maps to one stage slot: 12, 16, 20, 32 and 36 all mean stage
		// 4, and likewise 11, 10 and 9 for stages 3, 2 and 1. In scene 7 the value is rewritten to
		// the group's base, for example 36 becomes 12. The base still matches its own group, so
		// this block repeats every frame and no later block fires in the same frame.
		if (selectrace1_1.levels == 12 || selectrace1_1.levels == 16 || selectrace1_1.levels == 20 || selectrace1_1.levels == 32 || selectrace1_1.levels == 36)
		{
			if (Application.loadedLevel == 7)
			{
				selectrace1_1.levels = 12;
				// pixelInset is a Rect struct returned by value, so each axis is read into a copy,
				// changed and assigned back. Only x and y move, so start and selectstage1_1 keep
				// their own width and height.
				var inset = GameObject.Find("start").guiTexture.pixelInset;
				inset.x = GameObject.Find("stage4texture").guiTexture.pixelInset.x;
				GameObject.Find("start").guiTexture.pixelInset = inset;
				inset = GameObject.Find("start").guiTexture.pixelInset;
				inset.y = GameObject.Find("stage4texture").guiTexture.pixelInset.y;
				GameObject.Find("start").guiTexture.pixelInset = inset;
				inset = GameObject.Find("selectstage1_1").guiTexture.pixelInset;
				inset.x = GameObject.Find("stage4texture").guiTexture.pixelInset.x;
				GameObject.Find("selectstage1_1").guiTexture.pixelInset = inset;
				inset = GameObject.Find("selectstage1_1").guiTexture.pixelInset;
				inset.y = GameObject.Find("stage4texture").guiTexture.pixelInset.y;
				GameObject.Find("selectstage1_1").guiTexture.pixelInset = inset;
				// Each stage block raises only its own flag on selectrace1_x and clears none of
				// the others.
				selectrace1_4.reset4 = true;
			}
		}
		if (selectrace1_1.levels == 11 || selectrace1_1.levels == 15 || selectrace1_1.levels == 19 || selectrace1_1.levels == 31 || selectrace1_1.levels == 35)
		{
			if (Application.loadedLevel == 7)
			{
				selectrace1_1.levels = 11;
				var inset = GameObject.Find("start").guiTexture.pixelInset;
				inset.x = GameObject.Find("stage3texture").guiTexture.pixelInset.x;
				GameObject.Find("start").guiTexture.pixelInset = inset;
				inset = GameObject.Find("start").guiTexture.pixelInset;
				inset.y = GameObject.Find("stage3texture").guiTexture.pixelInset.y;
				GameObject.Find("start").guiTexture.pixelInset = inset;
				inset = GameObject.Find("selectstage1_1").guiTexture.pixelInset;
				inset.x = GameObject.Find("stage3texture").guiTexture.pixelInset.x;
				GameObject.Find("selectstage1_1").guiTexture.pixelInset = inset;
				inset = GameObject.Find("selectstage1_1").guiTexture.pixelInset;
				inset.y = GameObject.Find("stage3texture").guiTexture.pixelInset.y;
				GameObject.Find("selectstage1_1").guiTexture.pixelInset = inset;
				selectrace1_3.reset3 = true;
			}
		}
		if (selectrace1_1.levels == 10 || selectrace1_1.levels == 14 || selectrace1_1.levels == 18 || selectrace1_1.levels == 30 || selectrace1_1.levels == 34)
		{
			if (Application.loadedLevel == 7)
			{
				selectrace1_1.levels = 10;
				var inset = GameObject.Find("start").guiTexture.pixelInset;
				inset.x = GameObject.Find("stage2texture").guiTexture.pixelInset.x;
				GameObject.Find("start").guiTexture.pixelInset = inset;
				inset = GameObject.Find("start").guiTexture.pixelInset;
				inset.y = GameObject.Find("stage2texture").guiTexture.pixelInset.y;
				GameObject.Find("start").guiTexture.pixelInset = inset;
				inset = GameObject.Find("selectstage1_1").guiTexture.pixelInset;
				inset.x = GameObject.Find("stage2texture").guiTexture.pixelInset.x;
				GameObject.Find("selectstage1_1").guiTexture.pixelInset = inset;
				inset = GameObject.Find("selectstage1_1").guiTexture.pixelInset;
				inset.y = GameObject.Find("stage2texture").guiTexture.pixelInset.y;
				GameObject.Find("selectstage1_1").guiTexture.pixelInset = inset;
				selectrace1_2.reset2 = true;
			}
		}
		if (selectrace1_1.levels == 9 || selectrace1_1.levels == 13 || selectrace1_1.levels == 17 || selectrace1_1.levels == 29 || selectrace1_1.levels == 33)
		{
			if (Application.loadedLevel == 7)
			{
				selectrace1_1.levels = 9;
				var inset = GameObject.Find("start").guiTexture.pixelInset;
				inset.x = GameObject.Find("stage1texture").guiTexture.pixelInset.x;
				GameObject.Find("start").guiTexture.pixelInset = inset;
				inset = GameObject.Find("start").guiTexture.pixelInset;
				inset.y = GameObject.Find("stage1texture").guiTexture.pixelInset.y;
				GameObject.Find("start").guiTexture.pixelInset = inset;
				inset = GameObject.Find("selectstage1_1").guiTexture.pixelInset;
				inset.x = GameObject.Find("stage1texture").guiTexture.pixelInset.x;
				GameObject.Find("selectstage1_1").guiTexture.pixelInset = inset;
				inset = GameObject.Find("selectstage1_1").guiTexture.pixelInset;
				inset.y = GameObject.Find("stage1texture").guiTexture.pixelInset.y;
				GameObject.Find("selectstage1_1").guiTexture.pixelInset = inset;
				selectrace1_1.reset1 = true;
			}
		}
		// The padlock is hidden at the same 10-trophy threshold that Ralbetro2 uses to allow loading.
		if (resultat_temps.points1 > 9)
		{
			cadenas.guiTexture.enabled = false;
		}
		// Keep this number in step with the 10 in Ralbetro2 and in the padlock check.
		locktext.guiText.text = "You Need 10 Gold Trophies To Unlock Next Level";
	}
}
