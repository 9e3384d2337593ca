/*
 * Pauses the race on click. It shows the pause menu and its backdrop, hides the ready texture,
 * sets Time.timeScale to 0, clears both car_controller_gear start flags, pauses the Car audio and
 * sets pauseG. The Resume and Quit handlers act only while pauseG is true.
 */
using System;
using UnityEngine;

[Serializable]
public class pausse : MonoBehaviour
{
	[NonSerialized]
	public static bool pauseG;

	[NonSerialized]
	public static bool quit;

	private GUITexture stage;

	private GUITexture quitButton;

	private GUITexture resume;

	private GUITexture ready;

	private GUITexture bckg;

	/// <summary>
	/// Every named object must exist when this runs; GameObject.Find returns null for a missing
	/// one, and reading guiTexture from it throws.
	/// </summary>
	public virtual void Awake()
	{

		stage = GameObject.Find("stage_bckg").guiTexture;
		quitButton = GameObject.Find("quit").guiTexture;
		resume = GameObject.Find("resume").guiTexture;
		ready = GameObject.Find("ready").guiTexture;
		bckg = GameObject.Find("bckg_pause_opacity").guiTexture;
	}

	public virtual void Start()
	{
		float xRatio = 480f / guiTexture.pixelInset.x;
		float yRatio = 320f / guiTexture.pixelInset.y;
		float widthRatio = 480f / guiTexture.pixelInset.width;
		float heightRatio = 320f / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
	}

	public virtual void Pausse()
	{
		GameObject.Find("menu_sound").audio.Play();
		stage.enabled = true;
		quitButton.enabled = true;
		resume.enabled = true;
		ready.enabled = false;
		Time.timeScale = 0f;
		car_controller_gear.departrotation = false;
		car_controller_gear.depart = false;
		bckg.enabled = true;
		pauseG = true;
		GameObject.Find("Car").audio.Pause();
	}

	public virtual void OnMouseDown()
	{
		Pausse();
	}
}
