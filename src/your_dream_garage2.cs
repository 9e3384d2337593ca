/// <summary>
/// Third-gear button. It only acts while the race has started, the car has departed and the game is
/// not paused.
/// </summary>
[System.Serializable]
public class third_gear : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Rescales the inset laid out for a 480x320 screen to the real screen, so x becomes x *
	/// Screen.width / 480. Example: x = 40 on a 960-wide screen gives a scale of 12 and a new x of
	/// 80. An inset value of 0 gives an infinite scale and stays 0.
	/// </summary>
	public virtual void Start()
	{
		float scaleX = 480 / guiTexture.pixelInset.x;
		float scaleY = 320 / guiTexture.pixelInset.y;
		float scaleWidth = 480 / guiTexture.pixelInset.width;
		float scaleHeight = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new UnityEngine.Rect(UnityEngine.Screen.width / scaleX, UnityEngine.Screen.height / scaleY, UnityEngine.Screen.width / scaleWidth, UnityEngine.Screen.height / scaleHeight);
	}
	public virtual void Update()
	{
		bool yes = true;

		if (chrismas_tree_script.start_android == yes)
		{
			if (car_controller_gear.depart == yes)
			{
				if (!pausse.pauseG)
				{
					int i = 0;
					UnityEngine.Touch[] touches = UnityEngine.Input.touches;
					int count = touches.Length;

					for (; i < count; i++)
					{
						// Only TouchPhase.Began counts, so a finger held on the button does not
						// replay the sound every frame. Several new touches in one frame each set
						// gear 3 again, with the same result.
						if (touches[i].phase == UnityEngine.TouchPhase.Began && guiTexture.HitTest(touches[i].position))
						{
							UnityEngine.GameObject.Find("change_gear_sound").audio.Play();
							car_controller_gear.Gear = 3;
						}
					}
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}

/// <summary>
/// Swaps fonts and moves the HUD texts for a few known screen sizes. Any other width keeps the
/// offsets and fonts set in the scene.
/// </summary>
[System.Serializable]
public class iPad_font : UnityEngine.MonoBehaviour
{
	public UnityEngine.Font iPadFont;
	public UnityEngine.Font iPadFont2;
	private UnityEngine.GUIText timer1;
	private UnityEngine.GUIText timer1reaction;
	private UnityEngine.GUIText speedo;
	private UnityEngine.GUIText speedoN;
	private UnityEngine.GUIText Gears;
	private UnityEngine.GUIText nitro;
	/// <summary>
	/// The lookups are done in Awake so the cached texts exist before Start repositions them.
	/// </summary>
	public virtual void Awake()
	{
		this.nitro = UnityEngine.GameObject.Find("nitro_count").guiText;
		timer1 = UnityEngine.GameObject.Find("GUI Timer").guiText;
		timer1reaction = UnityEngine.GameObject.Find("reaction_timer").guiText;
		speedo = UnityEngine.GameObject.Find("speedometre").guiText;
		speedoN = UnityEngine.GameObject.Find("neutre_text").guiText;
		Gears = UnityEngine.GameObject.Find("Gear_text").guiText;
	}
	public virtual void Start()
	{
		UnityEngine.Vector2 offset;

		if (UnityEngine.Screen.width == 800 || UnityEngine.Screen.width == 854)
		{
			this.nitro.font = iPadFont;
			timer1.font = iPadFont;
			// pixelOffset returns a copy, so each axis is changed on a local copy and then written
			// back.
			offset = timer1.pixelOffset;
			offset.x = -56;
			timer1.pixelOffset = offset;
			offset = timer1.pixelOffset;
			offset.y = 238;
			timer1.pixelOffset = offset;
			timer1reaction.font = iPadFont;
			offset = timer1reaction.pixelOffset;
			offset.x = -51;
			timer1reaction.pixelOffset = offset;
			offset = timer1reaction.pixelOffset;
			offset.y = 205;
			timer1reaction.pixelOffset = offset;
			speedo.font = iPadFont;
			speedoN.font = iPadFont;
			Gears.font = iPadFont2;
			offset = speedo.pixelOffset;
			offset.y = -57;
			speedo.pixelOffset = offset;
			offset = speedoN.pixelOffset;
			offset.y = -34;
			speedoN.pixelOffset = offset;
			offset = Gears.pixelOffset;
			offset.y = -94;
			Gears.pixelOffset = offset;
		}

		// A width of 960 always enters this block. At 960x540 the next block then runs too, and
		// its values replace these.
		if (UnityEngine.Screen.width == 960)
		{
			this.nitro.font = iPadFont;
			timer1.font = iPadFont;
			offset = timer1.pixelOffset;
			offset.x = -56;
			timer1.pixelOffset = offset;
			offset = timer1.pixelOffset;
			offset.y = 312;
			timer1.pixelOffset = offset;
			timer1reaction.font = iPadFont;
			offset = timer1reaction.pixelOffset;
			offset.x = -51;
			timer1reaction.pixelOffset = offset;
			offset = timer1reaction.pixelOffset;
			offset.y = 270;
			timer1reaction.pixelOffset = offset;
			speedo.font = iPadFont;
			speedoN.font = iPadFont;
			Gears.font = iPadFont2;
			offset = speedo.pixelOffset;
			offset.y = -76;
			speedo.pixelOffset = offset;
			offset = speedoN.pixelOffset;
			offset.y = -34;
			speedoN.pixelOffset = offset;
			offset = Gears.pixelOffset;
			offset.y = -94;
			Gears.pixelOffset = offset;
		}

		// This must stay after the plain 960 block so its 540-high values are the ones that
		// remain.
		if (UnityEngine.Screen.width == 960 && UnityEngine.Screen.height == 540)
		{
			this.nitro.font = iPadFont;
			timer1.font = iPadFont;
			offset = timer1.pixelOffset;
			offset.x = -56;
			timer1.pixelOffset = offset;
			offset = timer1.pixelOffset;
			offset.y = 266;
			timer1.pixelOffset = offset;
			timer1reaction.font = iPadFont;
			offset = timer1reaction.pixelOffset;
			offset.x = -51;
			timer1reaction.pixelOffset = offset;
			offset = timer1reaction.pixelOffset;
			offset.y = 230;
			timer1reaction.pixelOffset = offset;
			speedo.font = iPadFont;
			speedoN.font = iPadFont;
			Gears.font = iPadFont2;
			offset = speedo.pixelOffset;
			offset.y = -64;
			speedo.pixelOffset = offset;
			offset = speedoN.pixelOffset;
			offset.y = -34;
			speedoN.pixelOffset = offset;
			offset = Gears.pixelOffset;
			offset.y = -94;
			Gears.pixelOffset = offset;
		}

		// This covers every width above 1000, whatever the height.
		if (UnityEngine.Screen.width > 1000)
		{
			this.nitro.font = iPadFont;
			timer1.font = iPadFont;
			offset = timer1.pixelOffset;
			offset.x = -56;
			timer1.pixelOffset = offset;
			offset = timer1.pixelOffset;
			offset.y = 370;
			timer1.pixelOffset = offset;
			timer1reaction.font = iPadFont;
			offset = timer1reaction.pixelOffset;
			offset.x = -51;
			timer1reaction.pixelOffset = offset;
			offset = timer1reaction.pixelOffset;
			offset.y = 320;
			timer1reaction.pixelOffset = offset;
			speedo.font = iPadFont;
			offset = speedo.pixelOffset;
			offset.y = -88;
			speedo.pixelOffset = offset;
			offset = speedoN.pixelOffset;
			offset.y = -32;
			speedoN.pixelOffset = offset;
			speedoN.font = iPadFont;
			Gears.font = iPadFont2;
			offset = Gears.pixelOffset;
			offset.y = -94;
			Gears.pixelOffset = offset;
		}
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}

[System.Serializable]
public class medailles_garage_text : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		float scaleX = 480 / guiTexture.pixelInset.x;
		float scaleY = 320 / guiTexture.pixelInset.y;
		float scaleWidth = 480 / guiTexture.pixelInset.width;
		float scaleHeight = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new UnityEngine.Rect(UnityEngine.Screen.width / scaleX, UnityEngine.Screen.height / scaleY, UnityEngine.Screen.width / scaleWidth, UnityEngine.Screen.height / scaleHeight);
	}
	/// <summary>
	/// Medal counts are re-read every frame, so the labels follow resultat_temps without any event.
	/// </summary>
	public virtual void Update()
	{
		UnityEngine.GameObject.Find("or_text").guiText.text = "x" + resultat_temps.points1;
		UnityEngine.GameObject.Find("silver_text").guiText.text = "x" + resultat_temps.points2;
		UnityEngine.GameObject.Find("bronze_text").guiText.text = "x" + resultat_temps.points3;
	}
	public virtual void Main()
	{
	}
}

[System.Serializable]
public class more_games : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool toucher2;
	public more_games()
	{
	}
	public virtual void Start()
	{
		float scaleX = 480 / guiTexture.pixelInset.x;
		float scaleY = 320 / guiTexture.pixelInset.y;
		float scaleWidth = 480 / guiTexture.pixelInset.width;
		float scaleHeight = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new UnityEngine.Rect(UnityEngine.Screen.width / scaleX, UnityEngine.Screen.height / scaleY, UnityEngine.Screen.width / scaleWidth, UnityEngine.Screen.height / scaleHeight);
	}
	/// <summary>
	/// Opens the page only while start_game.go is true. Taps before that do nothing, not even the
	/// sound.
	/// </summary>
	public virtual void moreGames()
	{
		bool yes = true;

		if (start_game.go == yes)
		{
			UnityEngine.Application.OpenURL("http://www.moregames.example/mobile/moregames1");
			toucher2 = true;
			UnityEngine.GameObject.Find("menu_sound").audio.Play();
		}
	}
	public virtual void OnMouseDown()
	{
		moreGames();
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}

[System.Serializable]
public class more_games2 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Same 480x320 scaling as the textures, applied to the offset and the font size. fontRatio
	/// uses integer division: a fontSize of 20 gives 24, and on a 960-wide screen the size becomes
	/// 40. A fontSize of 7 gives 68, so the size becomes 14, not 14.1. A fontSize of 0 (the font's
	/// own) is left as it is.
	/// </summary>
	public virtual void Start()
	{
		int fontRatio = guiText.fontSize > 0 ? 480 / guiText.fontSize : 0;
		float offsetX = 480 / guiText.pixelOffset.x;
		float offsetY = 320 / guiText.pixelOffset.y;
		guiText.pixelOffset = new UnityEngine.Vector2(UnityEngine.Screen.width / offsetX, UnityEngine.Screen.height / offsetY);
		if (fontRatio > 0) guiText.fontSize = UnityEngine.Screen.width / fontRatio;
	}
	public virtual void OnMouseDown()
	{
		UnityEngine.Application.OpenURL("http://www.moregames.example/mobile/moregames1");
		UnityEngine.GameObject.Find("menu_sound").audio.Play();
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}

/// <summary>
/// Music player that survives scene loads and plays the tracks in turn.
/// </summary>
[System.Serializable]
public class music_dontdestroy : UnityEngine.MonoBehaviour
{
	public UnityEngine.AudioSource[] music;
	[System.NonSerialized]
	public static int track;
	public music_dontdestroy()
	{
	}
	/// <summary>
	/// DontDestroyOnLoad keeps the playlist running across scenes.
	/// </summary>
	public virtual void Awake()
	{
		UnityEngine.Object.DontDestroyOnLoad(this);
	}
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		// The mute state is re-applied every frame, so a change to sound_save takes effect at
		// once. Values other than 0 or 1 leave the mute state as it is.
		if (sound_on.sound_save == 1)
		{
			UnityEngine.GameObject.Find("menu_sound").audio.mute = false;
		}

		if (sound_on.sound_save == 0)
		{
			UnityEngine.GameObject.Find("menu_sound").audio.mute = true;
		}

		// When the current track ends, the next one starts. The index wraps from 3 back to 0, so
		// the music array must hold at least four sources.
		if (!music[track].isPlaying)
		{
			track++;

			if (track > 3)
			{
				track = 0;
			}

			music[track].Play();
		}

		// Mute is applied after a possible track switch, so a newly started track also follows
		// music_save.
		if (music_on.music_save == 1)
		{
			music[track].audio.mute = false;
		}

		if (music_on.music_save == 0)
		{
			music[track].audio.mute = true;
		}
	}
	public virtual void Main()
	{
	}
}

[System.Serializable]
public class music_off : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		float scaleX = 480 / guiTexture.pixelInset.x;
		float scaleY = 320 / guiTexture.pixelInset.y;
		float scaleWidth = 480 / guiTexture.pixelInset.width;
		float scaleHeight = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new UnityEngine.Rect(UnityEngine.Screen.width / scaleX, UnityEngine.Screen.height / scaleY, UnityEngine.Screen.width / scaleWidth, UnityEngine.Screen.height / scaleHeight);
	}
	/// <summary>
	/// Taps are ignored while clear_prefs.reset is not 0.
	/// </summary>
	public virtual void MusicOff()
	{
		if (clear_prefs.reset == 0)
		{
			music_on.music_save = 0;
			UnityEngine.GameObject.Find("menu_sound").audio.Play();
		}
	}
	public virtual void OnMouseDown()
	{
		MusicOff();
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}

[System.Serializable]
public class music_on : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// music_save is the stored switch (1 = on, 0 = off). musicOn is derived from it each frame.
	/// </summary>
	[System.NonSerialized]
	public static bool musicOn = true;
	[System.NonSerialized]
	public static int music_save = 1;
	public virtual void Start()
	{
		float scaleX = 480 / guiTexture.pixelInset.x;
		float scaleY = 320 / guiTexture.pixelInset.y;
		float scaleWidth = 480 / guiTexture.pixelInset.width;
		float scaleHeight = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new UnityEngine.Rect(UnityEngine.Screen.width / scaleX, UnityEngine.Screen.height / scaleY, UnityEngine.Screen.width / scaleWidth, UnityEngine.Screen.height / scaleHeight);
	}
	public virtual void MusicOn()
	{
		if (clear_prefs.reset == 0)
		{
			music_save = 1;
			UnityEngine.GameObject.Find("menu_sound").audio.Play();
		}
	}
	public virtual void OnMouseDown()
	{
		MusicOn();
	}
	public virtual void Update()
	{
		bool yes = true;

		// Any value other than 0 or 1 leaves musicOn at its last state.
		if (music_save == 1)
		{
			musicOn = true;
		}

		if (music_save == 0)
		{
			musicOn = false;
		}

		UnityEngine.Color offColor;
		UnityEngine.Color onColor;

		// The active label is drawn at alpha 0.5 and the inactive one at 0.2.
		if (musicOn == yes)
		{
			offColor = UnityEngine.GameObject.Find("off_text_music").guiTexture.color;
			offColor.a = 0.2f;
			UnityEngine.GameObject.Find("off_text_music").guiTexture.color = offColor;
			onColor = UnityEngine.GameObject.Find("on_text_music").guiTexture.color;
			onColor.a = 0.5f;
			UnityEngine.GameObject.Find("on_text_music").guiTexture.color = onColor;
		}

		if (!musicOn)
		{
			offColor = UnityEngine.GameObject.Find("off_text_music").guiTexture.color;
			offColor.a = 0.5f;
			UnityEngine.GameObject.Find("off_text_music").guiTexture.color = offColor;
			onColor = UnityEngine.GameObject.Find("on_text_music").guiTexture.color;
			onColor.a = 0.2f;
			UnityEngine.GameObject.Find("on_text_music").guiTexture.color = onColor;
		}
	}
	public virtual void Main()
	{
	}
}

/// <summary>
/// Shows the name and price of the car picked by change_cars1.ChangeCar and latches purchases.
/// </summary>
[System.Serializable]
public class name_car : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// The Acheter flags are latched to 1 and never cleared here. Once one is set, the matching
	/// bought flag is forced true every frame.
	/// </summary>
	[System.NonSerialized]
	public static int Acheter1;
	[System.NonSerialized]
	public static int Acheter2;
	[System.NonSerialized]
	public static int Acheter3;
	[System.NonSerialized]
	public static int Acheter4;
	[System.NonSerialized]
	public static int Acheter5;
	[System.NonSerialized]
	public static int Acheter6;
	[System.NonSerialized]
	public static int Acheter7;
	[System.NonSerialized]
	public static int Acheter8;
	[System.NonSerialized]
	public static int Acheter9;
	[System.NonSerialized]
	public static int Acheter10;
	public name_car()
	{
	}
	public virtual void Start()
	{
		int fontRatio = guiText.fontSize > 0 ? 480 / guiText.fontSize : 0;
		float offsetX = 480 / guiText.pixelOffset.x;
		float offsetY = 320 / guiText.pixelOffset.y;
		guiText.pixelOffset = new UnityEngine.Vector2(UnityEngine.Screen.width / offsetX, UnityEngine.Screen.height / offsetY);
		if (fontRatio > 0) guiText.fontSize = UnityEngine.Screen.width / fontRatio;
	}
	public virtual void Update()
	{
		bool yes = true;

		if (change_cars1.ChangeCar == 0)
		{
			guiText.text = "-Black horse-";
			UnityEngine.GameObject.Find("car_price").guiText.text = string.Empty;
		}

		if (change_cars1.ChangeCar == 1)
		{
			guiText.text = "-Danube-";
			if (!GetIn_cars.bought1)
			{
				UnityEngine.GameObject.Find("car_price").guiText.text = "4 000$";
			}

			if (GetIn_cars.bought1 == yes)
			{
				Acheter1 = 1;
				UnityEngine.GameObject.Find("car_price").guiText.text = string.Empty;
			}
		}

		if (change_cars1.ChangeCar == 2)
		{
			guiText.text = "-Julep-";
			if (!GetIn_cars.bought2)
			{
				UnityEngine.GameObject.Find("car_price").guiText.text = "5 000$";
			}

			if (GetIn_cars.bought2 == yes)
			{
				Acheter2 = 1;
				UnityEngine.GameObject.Find("car_price").guiText.text = string.Empty;
			}
		}

		if (change_cars1.ChangeCar == 3)
		{
			guiText.text = "-Egoiste-";
			if (!GetIn_cars.bought3)
			{
				UnityEngine.GameObject.Find("car_price").guiText.text = "6 000$";
			}

			if (GetIn_cars.bought3 == yes)
			{
				Acheter3 = 1;
				UnityEngine.GameObject.Find("car_price").guiText.text = string.Empty;
			}
		}

		if (change_cars1.ChangeCar == 4)
		{
			guiText.text = "-Camaron-";
			if (!GetIn_cars.bought4)
			{
				UnityEngine.GameObject.Find("car_price").guiText.text = "7 000$";
			}

			if (GetIn_cars.bought4 == yes)
			{
				Acheter4 = 1;
				UnityEngine.GameObject.Find("car_price").guiText.text = string.Empty;
			}
		}

		if (change_cars1.ChangeCar == 5)
		{
			guiText.text = "-Ruby-";
			if (!GetIn_cars.bought5)
			{
				UnityEngine.GameObject.Find("car_price").guiText.text = "8 000$";
			}

			if (GetIn_cars.bought5 == yes)
			{
				Acheter5 = 1;
				UnityEngine.GameObject.Find("car_price").guiText.text = string.Empty;
			}
		}

		if (change_cars1.ChangeCar == 6)
		{
			guiText.text = "-Raven-";
			if (!GetIn_cars.bought6)
			{
				UnityEngine.GameObject.Find("car_price").guiText.text = "9 000$";
			}

			if (GetIn_cars.bought6 == yes)
			{
				Acheter6 = 1;
				UnityEngine.GameObject.Find("car_price").guiText.text = string.Empty;
			}
		}

		if (change_cars1.ChangeCar == 7)
		{
			guiText.text = "-La Muerte-";
			if (!GetIn_cars.bought7)
			{
				UnityEngine.GameObject.Find("car_price").guiText.text = "10 000$";
			}

			if (GetIn_cars.bought7 == yes)
			{
				Acheter7 = 1;
				UnityEngine.GameObject.Find("car_price").guiText.text = string.Empty;
			}
		}

		if (change_cars1.ChangeCar == 8)
		{
			guiText.text = "-Police-";
			// Both blocks can run in the same frame. When either flag shows the car as owned, the
			// second block runs last and the price ends up empty.
			if (!GetIn_cars.bought8 || GMS_store.boughtpolice == 0)
			{
				UnityEngine.GameObject.Find("car_price").guiText.text = "In-app unlock";
			}

			if (GetIn_cars.bought8 == yes || GMS_store.boughtpolice == 1)
			{
				Acheter8 = 1;
				UnityEngine.GameObject.Find("car_price").guiText.text = string.Empty;
			}
		}

		if (change_cars1.ChangeCar == 9)
		{
			guiText.text = "-PimpMobile-";
			if (!GetIn_cars.bought9 || GMS_store.boughtpimp == 0)
			{
				UnityEngine.GameObject.Find("car_price").guiText.text = "In-app unlock";
			}

			if (GetIn_cars.bought9 == yes || GMS_store.boughtpimp == 1)
			{
				Acheter9 = 1;
				UnityEngine.GameObject.Find("car_price").guiText.text = string.Empty;
			}
		}

		if (change_cars1.ChangeCar == 10)
		{
			guiText.text = "-C-Dragster-";
			if (!GetIn_cars.bought10 || GMS_store.boughtdragster == 0)
			{
				UnityEngine.GameObject.Find("car_price").guiText.text = "In-app unlock";
			}

			if (GetIn_cars.bought10 == yes || GMS_store.boughtdragster == 1)
			{
				Acheter10 = 1;
				UnityEngine.GameObject.Find("car_price").guiText.text = string.Empty;
			}
		}

		// This runs every frame for all cars, not only for the one on display.
		if (Acheter1 == 1)
		{
			GetIn_cars.bought1 = true;
		}

		if (Acheter2 == 1)
		{
			GetIn_cars.bought2 = true;
		}

		if (Acheter3 == 1)
		{
			GetIn_cars.bought3 = true;
		}

		if (Acheter4 == 1)
		{
			GetIn_cars.bought4 = true;
		}

		if (Acheter5 == 1)
		{
			GetIn_cars.bought5 = true;
		}

		if (Acheter6 == 1)
		{
			GetIn_cars.bought6 = true;
		}

		if (Acheter7 == 1)
		{
			GetIn_cars.bought7 = true;
		}

		if (Acheter8 == 1)
		{
			GetIn_cars.bought8 = true;
		}

		if (Acheter9 == 1)
		{
			GetIn_cars.bought9 = true;
		}

		if (Acheter10 == 1)
		{
			GetIn_cars.bought10 = true;
		}
	}
	public virtual void Main()
	{
	}
}

/// <summary>
/// Nitro button. X holds the remaining boosts and is kept within 0..3.
/// </summary>
[System.Serializable]
public class cd : UnityEngine.MonoBehaviour
{
	private UnityEngine.GUITexture effet1;
	private UnityEngine.GUITexture nitro1;
	private UnityEngine.GameObject car;
	private UnityEngine.GameObject cam;
	[System.NonSerialized]
	public static int X;
	[System.NonSerialized]
	public static bool nitro_yes;
	public cd()
	{
	}
	public virtual void Awake()
	{
		effet1 = UnityEngine.GameObject.Find("effet_de_vitesse").guiTexture;
		nitro1 = UnityEngine.GameObject.Find("nitro_gui").guiTexture;
		car = UnityEngine.GameObject.Find("Car");
		cam = UnityEngine.GameObject.Find("cam");
	}
	public virtual void Start()
	{
		float scaleX = 480 / guiTexture.pixelInset.x;
		float scaleY = 320 / guiTexture.pixelInset.y;
		float scaleWidth = 480 / guiTexture.pixelInset.width;
		float scaleHeight = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new UnityEngine.Rect(UnityEngine.Screen.width / scaleX, UnityEngine.Screen.height / scaleY, UnityEngine.Screen.width / scaleWidth, UnityEngine.Screen.height / scaleHeight);
	}
	/// <summary>
	/// X can briefly go below 0 here. It is clamped at the end of Update.
	/// </summary>
	public virtual void nitroMoinsUn()
	{
		X--;
	}
	public virtual System.Collections.IEnumerator effet()
	{
		UnityEngine.Color effectColor = effet1.color;
		effectColor.a = 0.1f;
		effet1.color = effectColor;
		yield return new UnityEngine.WaitForSeconds(2f);
		nitro_yes = false;
	}
	/// <summary>
	/// Each boost adds a flat 35 to the speed.
	/// </summary>
	public virtual void nitro()
	{
		car_controller_gear.Speed += 35;
	}
	/// <summary>
	/// Does the same as a touch on the button but skips the speed and gear check. It only requires
	/// X &gt; 0.
	/// </summary>
	public virtual void NitroLaunch()
	{
		if (X > 0)
		{
			UnityEngine.GameObject.Find("change_gear_sound").audio.Play();
			nitro_yes = true;
			this.nitro();
			nitroMoinsUn();
			car_controller_gear controller = (car_controller_gear)UnityEngine.GameObject.Find("move_touch").GetComponent("car_controller_gear");
			StartCoroutine_Auto(controller.text_bd());
			cam.animation.Play("cam_nitro");
		}
	}
	public virtual void Update()
	{
		// The counter text only appears for 2 or 3 boosts. With a single boost, only the icon
		// shows.
		if (X == 0)
		{
			nitro1.enabled = false;
			UnityEngine.GameObject.Find("nitro_count").guiText.enabled = false;
		}

		if (X == 1)
		{
			nitro1.enabled = true;
			UnityEngine.GameObject.Find("nitro_count").guiText.enabled = false;
		}

		if (X == 2)
		{
			nitro1.enabled = true;
			UnityEngine.GameObject.Find("nitro_count").guiText.text = "x2";
			UnityEngine.GameObject.Find("nitro_count").guiText.enabled = true;
		}

		if (X == 3)
		{
			nitro1.enabled = true;
			UnityEngine.GameObject.Find("nitro_count").guiText.text = "x3";
			UnityEngine.GameObject.Find("nitro_count").guiText.enabled = true;
		}

		car_controller_gear controller;
		int i;
		UnityEngine.Touch[] touches;
		int count;
		UnityEngine.Color nitroColor;

		// Boosts are allowed only above speed 100 and from third gear on. Otherwise the icon is
		// dimmed to alpha 0.25.
		if (!(car_controller_gear.Speed <= 100) && car_controller_gear.Gear > 2)
		{
			nitroColor = nitro1.color;
			nitroColor.a = 1;
			nitro1.color = nitroColor;
			i = 0;
			touches = UnityEngine.Input.touches;

			for (count = touches.Length; i < count; i++)
			{
				// X is checked for each touch, so two new touches in one frame use two boosts and
				// add 70 to the speed.
				if (touches[i].phase == UnityEngine.TouchPhase.Began && guiTexture.HitTest(touches[i].position) && X > 0)
				{
					UnityEngine.GameObject.Find("change_gear_sound").audio.Play();
					nitro_yes = true;
					this.nitro();
					nitroMoinsUn();
					controller = (car_controller_gear)UnityEngine.GameObject.Find("move_touch").GetComponent("car_controller_gear");
					StartCoroutine_Auto(controller.text_bd());
					cam.animation.Play("cam_nitro");
				}
			}
		}
		else
		{
			nitroColor = nitro1.color;
			nitroColor.a = 0.25f;
			nitro1.color = nitroColor;
		}

		// Once no boosts are left, the shop purchase state for nitro is reset.
		if (X == 0)
		{
			buy_N1.buyN = 0;
			buy_N1.NNN = 0;
			back_shop.star_vert_N11 = false;
		}

		// The clamp runs after the display code, so an out-of-range X shows as 0 or 3 only from
		// the next frame.
		if (X < 0)
		{
			X = 0;
		}

		if (X > 3)
		{
			X = 3;
		}
	}
	public virtual void Main()
	{
	}
}

/// <summary>
/// Trigger that sets the lane value to 1 for the car whose tag enters it. Each tag has its own
/// static value.
/// </summary>
[System.Serializable]
public class obstacle1 : UnityEngine.MonoBehaviour
{
	private UnityEngine.GameObject carObject;
	private UnityEngine.GameObject computer;
	private UnityEngine.GameObject computer2;
	[System.NonSerialized]
	public static int change_lane;
	[System.NonSerialized]
	public static int change_lane2;
	[System.NonSerialized]
	public static int change_lane3;
	public virtual void Awake()
	{
		carObject = UnityEngine.GameObject.Find("Car");
		computer = UnityEngine.GameObject.Find("computer");
		this.computer2 = UnityEngine.GameObject.Find("computer2");
	}
	/// <summary>
	/// The tag comparison is exact. Any other tag is ignored and leaves the lane values unchanged.
	/// </summary>
	public virtual void OnTriggerEnter(UnityEngine.Collider other1)
	{
		if (other1.gameObject.tag == "player1")
		{
			change_lane = 1;
		}

		if (other1.gameObject.tag == "player2")
		{
			change_lane2 = 1;
		}

		if (other1.gameObject.tag == "player3")
		{
			change_lane3 = 1;
		}
	}
	public virtual void Main()
	{
	}
}

/// <summary>
/// Same as obstacle1, but it writes 2 into obstacle1's lane values. Whichever trigger a car hit
/// last sets its value.
/// </summary>
[System.Serializable]
public class obstacle2 : UnityEngine.MonoBehaviour
{
	private UnityEngine.GameObject carObject;
	private UnityEngine.GameObject computer;
	private UnityEngine.GameObject computer2;
	public virtual void Awake()
	{
		carObject = UnityEngine.GameObject.Find("Car");
		computer = UnityEngine.GameObject.Find("computer");
		this.computer2 = UnityEngine.GameObject.Find("computer2");
	}
	public virtual void OnTriggerEnter(UnityEngine.Collider other1)
	{
		if (other1.gameObject.tag == "player1")
		{
			obstacle1.change_lane = 2;
		}

		if (other1.gameObject.tag == "player2")
		{
			obstacle1.change_lane2 = 2;
		}

		if (other1.gameObject.tag == "player3")
		{
			obstacle1.change_lane3 = 2;
		}
	}
	public virtual void Main()
	{
	}
}
