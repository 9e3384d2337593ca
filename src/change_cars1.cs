/*
 * Tapping the texture advances a shared static selection index. Every frame, the selected car is
 * moved to its display height and the other ten are moved up to 6000. Start first rescales the
 * texture's inset from a 480 by 320 layout to the current screen.
 */
using UnityEngine;
using System;

[Serializable]
public class change_cars1 : MonoBehaviour
{
	[NonSerialized]
	public static int ChangeCar;
	[NonSerialized]
	public static int selected_car;

	private const float HiddenHeight = 6000f;

	private static readonly string[] CarNames =
	{
		"Car",
		"computer2_cadillac",
		"computer2_camaro2k8",
		"computer2_camaro70",
		"computer_alfa_romeo",
		"computer_barracuda",
		"computer_nissan",
		"grand_am",
		"police_car",
		"cadillac_pimp",
		"Dragster"
	};

	// For each selection: the index in CarNames of the car to show, and the height to show it at.
	private static readonly int[] ShownCar = { 0, 3, 5, 6, 2, 4, 1, 7, 8, 9, 10 };
	private static readonly float[] ShownHeight = { 4045.5f, 4044.9f, 4044.8f, 4045.8f, 4047.5f, 4045.8f, 4045.6f, 4046.1f, 4046.4f, 4046f, 4046.47f };

	// Virtual methods
	public virtual void Start()
	{
		// Each ratio scales the inset from a 480 by 320 layout. For example, x = 240 gives a ratio
		// of 2, so on a 960-wide screen x becomes 480.
		var xRatio = 480 / guiTexture.pixelInset.x;
		var yRatio = 320 / guiTexture.pixelInset.y;
		var widthRatio = 480 / guiTexture.pixelInset.width;
		var heightRatio = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
	}

	public virtual void NextCars()
	{
		ChangeCar++;
		GameObject.Find("menu_sound").audio.Play();
	}

	public virtual void OnMouseDown()
	{
		this.NextCars();
	}

	public virtual void Update()
	{
		// The index is capped at 10, the last entry, so ShownCar and ShownHeight stay in range,
		// and further taps leave it there.
		if (ChangeCar > 10) ChangeCar = 10;

		if (ChangeCar < 0) return;

		for (var i = 0; i < CarNames.Length; i++)
		{
			var position = GameObject.Find(CarNames[i]).transform.position;
			// For example, selection 1 shows index 3, computer2_camaro70, at 4044.9.
			position.y = i == ShownCar[ChangeCar] ? ShownHeight[ChangeCar] : HiddenHeight;
			GameObject.Find(CarNames[i]).transform.position = position;
		}

		selected_car = ChangeCar;
		var color = guiTexture.color;
		// On the last car the button becomes fully transparent.
		color.a = ChangeCar == 10 ? 0f : 0.5f;
		guiTexture.color = color;
	}

	public virtual void Main()
	{
	}
}
