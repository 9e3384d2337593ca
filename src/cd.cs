/// <summary>
/// Drives the nitro button. The static X holds the nitro count, which Update shows as the icon and
/// the "x2"/"x3" text and clamps to 0..3. Once Speed exceeds 100 above second gear, the icon turns
/// opaque and a touch that begins on it fires a boost, as NitroLaunch also does: it plays a sound,
/// sets nitro_yes, raises Speed by 35, lowers X, starts the controller's text_bd coroutine and
/// plays cam_nitro. Awake must find the named objects before any of this runs.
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
	public virtual void Awake()
	{
		effet1 = UnityEngine.GameObject.Find("effet_de_vitesse").guiTexture;
		nitro1 = UnityEngine.GameObject.Find("nitro_gui").guiTexture;
		car = UnityEngine.GameObject.Find("Car");
		cam = UnityEngine.GameObject.Find("cam");
	}
	public virtual void Start()
	{
		// Rescales from a 480x320 layout. 480 / x is the ratio, so x 40 on a 960-wide screen gives
		// 480/40 = 12 and then 960/12 = 80. A zero gives an infinite ratio and stays zero.
		float scaleX = 480 / guiTexture.pixelInset.x;
		float scaleY = 320 / guiTexture.pixelInset.y;
		float scaleWidth = 480 / guiTexture.pixelInset.width;
		float scaleHeight = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new UnityEngine.Rect(UnityEngine.Screen.width / scaleX, UnityEngine.Screen.height / scaleY, UnityEngine.Screen.width / scaleWidth, UnityEngine.Screen.height / scaleHeight);
	}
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
	public virtual void nitro()
	{
		car_controller_gear.Speed += 35;
	}
	public virtual void NitroLaunch()
	{
		// Unlike the touch path in Update, this checks only the count, not speed or gear.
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

		if (!(car_controller_gear.Speed <= 100) && car_controller_gear.Gear > 2)
		{
			nitroColor = nitro1.color;
			nitroColor.a = 1;
			nitro1.color = nitroColor;
			i = 0;
			touches = UnityEngine.Input.touches;

			// Each touch that began on the button fires, so two such touches in one frame spend
			// two nitros while X stays above 0.
			for (count = touches.Length; i < count; i++)
			{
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

		if (X == 0)
		{
			buy_N1.buyN = 0;
			buy_N1.NNN = 0;
			back_shop.star_vert_N11 = false;
		}

		// Clamping runs last, so a value set outside 0..3 elsewhere matches no display branch for
		// that frame. A 5, for example, skips every branch above and then becomes 3.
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
