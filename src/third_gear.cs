/// <summary>
/// Shift button for third gear. After rescaling from the 480x320 layout, each frame a touch that
/// begins on it plays the gear sound and sets car_controller_gear.Gear to 3.
/// </summary>
[System.Serializable]
public class third_gear : UnityEngine.MonoBehaviour
{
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
		// All three gates must pass: start_android is set, depart is set, and the game is not
		// paused.
		if (chrismas_tree_script.start_android)
		{
			if (car_controller_gear.depart)
			{
				if (!pausse.pauseG)
				{
					int i = 0;
					UnityEngine.Touch[] touches = UnityEngine.Input.touches;
					int count = touches.Length;

					for (; i < count; i++)
					{
						if (touches[i].phase == UnityEngine.TouchPhase.Began && guiTexture.HitTest(touches[i].position))
						{
							// Gear is set to 3 whatever it was, so a tap in a higher gear moves it
							// back down.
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
