/*
 * Works like the ralbetro_level2 button one stage further on: a tap loads scene 23 once
 * resultat_temps.points1 reaches 20, and otherwise the lock notice shows for two and a half
 * seconds. Update acts only while scene 22 is loaded. It folds selectrace1_1.levels into the
 * second set of slots, 13 to 16, instead of 9 to 12, and raises reset5 to reset8 on the
 * selectrace2_x classes. Awake, Start and the notice group work as in ralbetro_level2.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ralbetro_level3 : MonoBehaviour
{
	private UnityEngine.GUITexture select;

	private UnityEngine.GUITexture bckg;

	private UnityEngine.GUIText locktext;

	private UnityEngine.GUITexture lock1;

	/// <summary>
	/// Padlock over the button. Update turns it off at 20 trophies, and no code here turns it back
	/// on.
	/// </summary>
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

	/// <summary>
	/// All lookups are by object name. Here garage uses "back_to_garage_text", not the
	/// "back_garage" name that ralbetro_level2 uses.
	/// </summary>
	public virtual void Awake()
	{
		allgui = GameObject.Find("All_gui");
		rules1 = GameObject.Find("rule_text").guiText;
		rules2 = GameObject.Find("rule_text2").guiText;
		loading = GameObject.Find("loading").guiText;
		place = GameObject.Find("place_your_bet_text1").guiText;
		yourbet = GameObject.Find("place_your_bet_text2").guiText;
		garage = GameObject.Find("back_to_garage_text").guiText;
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
		// timeScale persists across scene loads, so resetting it here keeps the 2.5-second wait in
		// @lock, which counts scaled time, from freezing or stretching.
		Time.timeScale = 1;
		// Maps the inset authored for a 480 by 320 screen onto the real one. Example: a width of
		// 120 gives a ratio of 4, so on a 960-pixel-wide screen the width becomes 240.
		var xRatio = 480 / guiTexture.pixelInset.x;
		var yRatio = 320 / guiTexture.pixelInset.y;
		var widthRatio = 480 / guiTexture.pixelInset.width;
		var heightRatio = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
	}

	/// <summary>
	/// Same notice as in ralbetro_level2 but held for 2.5 seconds. Overlapping taps start separate
	/// copies, and the earliest one to finish hides the notice.
	/// </summary>
	public virtual IEnumerator @lock()
	{
		bckg.guiTexture.enabled = true;
		locktext.guiText.enabled = true;
		lock1.guiTexture.enabled = true;
		yield return new WaitForSeconds(2.5f);
		bckg.guiTexture.enabled = false;
		locktext.guiText.enabled = false;
		lock1.guiTexture.enabled = false;
	}

	public virtual void Ralbetro3()
	{
		GameObject.Find("menu_sound").audio.Play();
		// Below 20 only the lock shows. At 20 or more scene 23 loads. The sound plays in both
		// cases, the indicator only with the load.
		if (resultat_temps.points1 < 20)
		{
			// The coroutine stops early if this GameObject is deactivated or destroyed, and then
			// the hide steps never run, leaving the notice visible.
			StartCoroutine_Auto(@lock());
		}
		if (resultat_temps.points1 > 19)
		{
			Handheld.StartActivityIndicator();
			// Scene 23 is chosen by build index, one past the 22 that ralbetro_level2 loads.
			Application.LoadLevel(23);
		}
	}

	public virtual void OnMouseDown()
	{
		// Taps reach Ralbetro3 through Unity's OnMouseDown on this object's GUI element or
		// collider.
		Ralbetro3();
	}

	public virtual void Update()
	{
		// Maps the five values of each group to a base from 13 to 16: for example 20 or 36 become
		// 16, and 9 or 29 become 13. The new base still belongs to the same group, so the block
		// keeps matching and repeats its moves every frame while scene 22 is loaded. The later
		// blocks stay false in that frame.
		if (selectrace1_1.levels == 12 || selectrace1_1.levels == 16 || selectrace1_1.levels == 20 || selectrace1_1.levels == 32 || selectrace1_1.levels == 36)
		{
			if (Application.loadedLevel == 22)
			{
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
				// Here the value is rewritten after the moves, while ralbetro_level2 rewrites it
				// before them. The Find lookups do not read levels, so the order has no effect
				// within the frame.
				selectrace1_1.levels = 16;
				// The flags used here are the second group's (reset5 to reset8 on selectrace2_x),
				// not the first group's that ralbetro_level2 sets.
				selectrace2_4.reset8 = true;
			}
		}
		if (selectrace1_1.levels == 11 || selectrace1_1.levels == 15 || selectrace1_1.levels == 19 || selectrace1_1.levels == 31 || selectrace1_1.levels == 35)
		{
			if (Application.loadedLevel == 22)
			{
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
				selectrace1_1.levels = 15;
				// Each block raises only its own stage's flag and clears none of the others.
				selectrace2_3.reset7 = true;
			}
		}
		if (selectrace1_1.levels == 10 || selectrace1_1.levels == 14 || selectrace1_1.levels == 18 || selectrace1_1.levels == 30 || selectrace1_1.levels == 34)
		{
			if (Application.loadedLevel == 22)
			{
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
				selectrace1_1.levels = 14;
				selectrace2_2.reset6 = true;
			}
		}
		if (selectrace1_1.levels == 9 || selectrace1_1.levels == 13 || selectrace1_1.levels == 17 || selectrace1_1.levels == 29 || selectrace1_1.levels == 33)
		{
			if (Application.loadedLevel == 22)
			{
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
				selectrace1_1.levels = 13;
				// Stage 1 of this group: 9, 13, 17, 29 and 33 all end up as 13.
				selectrace2_1.reset5 = true;
			}
		}
		// The padlock is hidden at the same 20-trophy threshold that Ralbetro3 uses to allow loading.
		if (resultat_temps.points1 > 19)
		{
			cadenas.guiTexture.enabled = false;
		}
		// Keep this number in step with the 20 in Ralbetro3 and in the padlock check.
		locktext.guiText.text = "You Need 20 Gold Trophies To Unlock Next Level";
	}
}
