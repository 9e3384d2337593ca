/*
 * Undoes the pause set by pausse. When pauseG is true, a click restores Time.timeScale to 1, sets
 * both car_controller_gear start flags, hides the pause menu and backdrop, clears pauseG and plays
 * the Car audio.
 */
using System;
using UnityEngine;

[Serializable]
public class resume : MonoBehaviour
{
	private GUITexture quit;

	private GUITexture resumeButton;

	private GUITexture bckg;

	private GUITexture stage;

	public virtual void Awake()
	{
		quit = GameObject.Find("quit").guiTexture;
		resumeButton = GameObject.Find("resume").guiTexture;
		bckg = GameObject.Find("bckg_pause_opacity").guiTexture;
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
	
	public virtual void Resume()
	{
		// Without this check, a click outside a pause would still play the menu sound and call
		// Play on the Car audio.
		if (pausse.pauseG)
		{
			GameObject.Find("menu_sound").audio.Play();
			Time.timeScale = 1f;
			car_controller_gear.departrotation = true;
			car_controller_gear.depart = true;
			quit.enabled = false;
			resumeButton.enabled = false;
			bckg.enabled = false;
			stage.enabled = false;
			pausse.pauseG = false;
			GameObject.Find("Car").audio.Play();
		}
	}

	public virtual void OnMouseDown()
	{
		Resume();
	}
}
