/*
 * Starts the selected race from the race selection screen. Start zeroes the shared counter
 * selectrace1_1.start, and each tap adds 2 to it; a race loads only when the counter is exactly 2
 * and at least one of the twenty race reset flags is set. On success it loads the scene whose
 * index is selectrace1_1.levels, shows the loading overlay with the race rules and clears every
 * reset flag.
 */
using System;
using UnityEngine;

[Serializable]
public class startrace : MonoBehaviour
{
	private GUITexture bckg;
	private GUITexture @lock;
	private GUIText ruletext;
	private GUIText ruletext2;
	private GUIText loading;

	public virtual void Awake()
	{
		bckg = GameObject.Find("bckg_opacity").guiTexture;
		@lock = GameObject.Find("lock_rouge2").guiTexture;
		ruletext = GameObject.Find("rule_text").guiText;
		ruletext2 = GameObject.Find("rule_text2").guiText;
		loading = GameObject.Find("loading").guiText;
	}

	public virtual void StartRace()
	{
		// From 0 the first tap gives 2; after a load the counter is set to 1, so a second tap
		// gives 3 and fails the test. A first tap with no flag set gives 2, and later taps give 4,
		// 6 and so on, which also fail.
		selectrace1_1.start += 2;
		if (selectrace1_1.reset1 && selectrace1_1.start == 2||selectrace1_2.reset2 && selectrace1_1.start == 2||selectrace1_3.reset3 && selectrace1_1.start == 2||selectrace1_4.reset4 && selectrace1_1.start == 2||selectrace2_1.reset5 && selectrace1_1.start == 2||selectrace2_2.reset6 && selectrace1_1.start == 2||selectrace2_3.reset7 && selectrace1_1.start == 2||selectrace2_4.reset8 && selectrace1_1.start == 2||selectrace3_1.reset9 && selectrace1_1.start == 2||selectrace3_2.reset10 && selectrace1_1.start == 2||selectrace3_3.reset11 && selectrace1_1.start == 2||selectrace3_4.reset12 && selectrace1_1.start == 2||selectrace4_1.reset13 && selectrace1_1.start == 2||selectrace4_2.reset14 && selectrace1_1.start == 2||selectrace4_3.reset15 && selectrace1_1.start == 2||selectrace4_4.reset16 && selectrace1_1.start == 2||selectrace5_1.reset17 && selectrace1_1.start == 2||selectrace5_2.reset18 && selectrace1_1.start == 2||selectrace5_3.reset19 && selectrace1_1.start == 2||selectrace5_4.reset20 && selectrace1_1.start == 2)
		{
			GameObject.Find("menu_sound").audio.Play();
			// Here levels is used as the scene index itself, while start_garage maps it to a
			// scene.
			Application.LoadLevel(selectrace1_1.levels);
			this.bckg.guiTexture.enabled = true;
			this.@lock.guiTexture.enabled = true;
			this.ruletext.guiText.enabled = true;
			this.ruletext2.guiText.enabled = true;
			this.ruletext2.guiText.text = " 1-Dont make a false start.\n 2-Win the race at all cost.\n 3-Try to beat your record time.";
			this.loading.guiText.enabled = true;
			// Clearing all twenty flags leaves no race selection armed for the next time this
			// screen is used.
			selectrace1_1.reset1 = false;
			selectrace1_2.reset2 = false;
			selectrace1_3.reset3 = false;
			selectrace1_4.reset4 = false;
			selectrace2_1.reset5 = false;
			selectrace2_2.reset6 = false;
			selectrace2_3.reset7 = false;
			selectrace2_4.reset8 = false;
			selectrace3_1.reset9 = false;
			selectrace3_2.reset10 = false;
			selectrace3_3.reset11 = false;
			selectrace3_4.reset12 = false;
			selectrace4_1.reset13 = false;
			selectrace4_2.reset14 = false;
			selectrace4_3.reset15 = false;
			selectrace4_4.reset16 = false;
			selectrace5_1.reset17 = false;
			selectrace5_2.reset18 = false;
			selectrace5_3.reset19 = false;
			selectrace5_4.reset20 = false;
			selectrace1_1.start = 1;
			Handheld.StartActivityIndicator();
		}
	}

	public virtual void OnMouseDown()
	{
		StartRace();
	}

	public virtual void Start()
	{
		selectrace1_1.start = 0;
		float DivideX = 480 / this.guiTexture.pixelInset.x;
		float DivideY = 320 / this.guiTexture.pixelInset.y;
		float DivideWidth = 480 / this.guiTexture.pixelInset.width;
		float DivideHeight = 320 / this.guiTexture.pixelInset.height;
		this.guiTexture.pixelInset = new Rect(Screen.width / DivideX, Screen.height / DivideY, Screen.width / DivideWidth, Screen.height / DivideHeight);
	}

	public virtual void Update()
	{
	} 
}
