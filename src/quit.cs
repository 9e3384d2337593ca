/*
 * Leaves a paused race. When pauseG is set, it hides the pause menu, clears pauseG and loads a
 * scene chosen from selectrace1_1.levels. Because of the flag check, a click while not paused
 * plays no sound and loads nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class quit : MonoBehaviour
{
	private GUITexture quitButton;

	private GUITexture resume;

	private GUITexture stage;

	public virtual void Awake()
	{

		quitButton = GameObject.Find("quit").guiTexture;
		resume = GameObject.Find("resume").guiTexture;
		stage = GameObject.Find("stage_bckg").guiTexture;
	}

	public virtual void Start()
	{
		float xRatio = 480f / guiTexture.pixelInset.x;
		float yRatio = 320f / guiTexture.pixelInset.y;
		float widthRatio = 480f / guiTexture.pixelInset.width;
		float heightRatio = 320f / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
	}

	public virtual void Quit()
	{
		if (pausse.pauseG)
		{
			GameObject.Find("menu_sound").audio.Play();
			quitButton.enabled = false;
			resume.enabled = false;
			stage.enabled = false;
			pausse.pauseG = false;
			// Levels map in blocks of four: 9 to 12 load scene 7, 13 to 16 scene 22, 17 to 20
			// scene 23, 29 to 32 scene 27, and 33 to 36 scene 28. So level 14 loads scene 22, and
			// any other value loads nothing.
			if (selectrace1_1.levels == 9 || selectrace1_1.levels == 10 || selectrace1_1.levels == 11 || selectrace1_1.levels == 12)
			{
				Application.LoadLevel(7);
			}
			if (selectrace1_1.levels == 13 || selectrace1_1.levels == 14 || selectrace1_1.levels == 15 || selectrace1_1.levels == 16)
			{
				Application.LoadLevel(22);
			}
			if (selectrace1_1.levels == 17 || selectrace1_1.levels == 18 || selectrace1_1.levels == 19 || selectrace1_1.levels == 20)
			{
				Application.LoadLevel(23);
			}
			if (selectrace1_1.levels == 29 || selectrace1_1.levels == 30 || selectrace1_1.levels == 31 || selectrace1_1.levels == 32)
			{
				Application.LoadLevel(27);
			}
			if (selectrace1_1.levels == 33 || selectrace1_1.levels == 34 || selectrace1_1.levels == 35 || selectrace1_1.levels == 36)
			{
				Application.LoadLevel(28);
			}
		}
		// Runs on every click, paused or not.
		Handheld.StartActivityIndicator();
	}

	public virtual void OnMouseDown()
	{
		Quit();
	}
}
