/// <summary>
/// Shows the car picked by change_cars1.ChangeCar: its name in this text, and its price or unlock
/// note in car_price, which is cleared once the car is owned. Ownership found in GetIn_cars or
/// GMS_store latches into the matching Acheter flag. From then on, every frame, each latched flag
/// sets its GetIn_cars.bought flag back to true.
/// </summary>
[System.Serializable]
public class name_car : UnityEngine.MonoBehaviour
{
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
	public virtual void Start()
	{
		// Scales the offset and font size from a 480x320 layout with an integer font ratio. A
		// fontSize of 20 gives a ratio of 24, so a 960-wide screen gets 40. A fontSize of 0 is
		// kept, and a zero offset stays zero.
		int fontRatio = guiText.fontSize > 0 ? 480 / guiText.fontSize : 0;
		float offsetX = 480 / guiText.pixelOffset.x;
		float offsetY = 320 / guiText.pixelOffset.y;
		guiText.pixelOffset = new UnityEngine.Vector2(UnityEngine.Screen.width / offsetX, UnityEngine.Screen.height / offsetY);
		if (fontRatio > 0) guiText.fontSize = UnityEngine.Screen.width / fontRatio;
	}
	public virtual void Update()
	{
		// yes is always true, so comparing a bought flag with it is the same as testing the flag
		// itself.
		bool yes = true;

		// Car 0 has no price. A ChangeCar outside 0 to 10 changes neither text.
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
				// Prices rise by 1 000 per index, from 4 000 for car 1 to 10 000 for car 7.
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
			// Both tests can hold at once, and the later one wins: with bought8 true and
			// boughtpolice 0, the note is written and then cleared. With bought8 false and
			// boughtpolice neither 0 nor 1, only this test holds and the note stays.
			if (!GetIn_cars.bought8 || GMS_store.boughtpolice == 0)
			{
				UnityEngine.GameObject.Find("car_price").guiText.text = "In-app unlock";
			}

			// Either source alone counts as owned.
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

		// Nothing here resets an Acheter flag. Once set, it keeps the car owned for as long as the
		// statics live, even if GetIn_cars.bought1 is cleared elsewhere.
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
