/*
 * Runs the title screen: it fits the layout to the screen, sets the start-up sound's mute from the
 * saved sound setting, fades the logo and then lets a tap start the game. Start arms two static
 * flags in turn: onOFF after three seconds for the logo fade in Update, and go one second later
 * for StartGame. StartGame runs Start_up, which plays the intro camera animation and loads scene 1
 * about 1.8 seconds after the tap.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class start_game : MonoBehaviour
{
	public float Speed;
	public bool onOFF;
	[NonSerialized]
	public static bool go;
	[NonSerialized]
	public static bool gomusic;
	[NonSerialized]
	public static int saveOn;
	private GUITexture startgui;
	private GameObject Movie;
	private GUITexture logogui;
	private GUITexture tap;
	private GUITexture copyright;
	private GUITexture more_games;
	private GameObject title;
	private GameObject flag1;
	private GameObject flag2;
	[NonSerialized]
	public static bool IsStreetDragLite = true; 

	public virtual void Awake()
	{
		flag1 = GameObject.Find("flag");
		flag2 = GameObject.Find("flag2");
		title = GameObject.Find("title");
		startgui = GameObject.Find("start_game").guiTexture;
		Movie = GameObject.Find("360");
		logogui = GameObject.Find("Logo").guiTexture;
		tap = GameObject.Find("start").guiTexture;
		copyright = GameObject.Find("copyright").guiTexture;
		more_games = GameObject.Find("more_games").guiTexture;
	}

	public virtual IEnumerator Start_up()
	{
		GameObject.Find("start_up_sound").audio.Play();
		this.startgui.guiTexture.enabled = false;
		yield return new WaitForSeconds(0.5f);
		this.Movie.animation.Play("enter_name_cam");
		yield return new WaitForSeconds(1.325f);
		Application.LoadLevel(1);
	}

	public virtual void OnMouseDown()
	{
		StartGame();
	}

	public virtual void StartGame()
	{
		// go stays false until Start has run for four seconds, and clearing it here makes later
		// taps do nothing, so Start_up cannot run twice.
		if (go)
		{
			this.StartCoroutine(this.Start_up());
			this.tap.guiTexture.enabled = false;
			this.copyright.guiTexture.enabled = false;
			this.more_games.guiTexture.enabled = false;
			go = false;
			gomusic = true;
		}
	}

	public virtual IEnumerator Start()
	{
		if (Screen.width > 1000)
		{
			Vector3 titlePosition = this.title.transform.position;
			titlePosition.y = 0.42f;
			this.title.transform.position = titlePosition;
			Vector3 flag1Position = this.flag1.transform.position;
			flag1Position.x = 25485.44f;
			this.flag1.transform.position = flag1Position;
			Vector3 flag2Position = this.flag2.transform.position;
			flag2Position.x = 25507.06f;
			this.flag2.transform.position = flag2Position;
		}
		if (sound_on.sound_save == 1)
			GameObject.Find("start_up_sound").audio.mute = false;
		if (sound_on.sound_save == 0)
			GameObject.Find("start_up_sound").audio.mute = true;
		// Scales an inset made for a 480 by 320 layout to the real screen: x becomes Screen.width
		// times x over 480, so x = 100 on a 960 wide screen gives 200.
		float DivideX = 480 / this.guiTexture.pixelInset.x;
		float DivideY = 320 / this.guiTexture.pixelInset.y;
		float DivideWidth = 480 / this.guiTexture.pixelInset.width;
		float DivideHeight = 320 / this.guiTexture.pixelInset.height;
		this.guiTexture.pixelInset = new Rect(Screen.width / DivideX, Screen.height / DivideY, Screen.width / DivideWidth, Screen.height / DivideHeight);
		saveOn = 1;
		yield return new WaitForSeconds(3);
		this.onOFF = true;
		yield return new WaitForSeconds(1);
		start_game.go = true;
	}

	public virtual void Update()
	{
		if (this.onOFF)
		{
			// Speed drops by 0.0025 each frame and is added to alpha, so the logo brightens while
			// Speed is positive and then fades ever faster; once alpha falls below zero the
			// texture is destroyed and the fade stops.
			this.Speed = this.Speed - 0.0025f;
			Color logoColor = this.logogui.guiTexture.color;
			logoColor.a = logoColor.a + this.Speed;
			this.logogui.guiTexture.color = logoColor;
			if (!(this.logogui.guiTexture.color.a >= 0))
			{
				UnityEngine.Object.Destroy(this.logogui);
				this.onOFF = false;
			}
		}
	} 
}
