/*
 * Drives a computer-controlled car along the WayPoint route in FixedUpdate, moving it forward by a
 * speed that ramps up, scaled by plier2. Each physics step it may shift the x of two scene
 * waypoints ("waypoint2_finish" and "waypoint_wp2"). It does this to follow "Car" or "computer"
 * when that one is the car directly behind it, or to change lane when a forward raycast hits a car
 * tagged player1 or player2 that obstacle1 reports as changing lane. After moving, it faces the
 * current waypoint and is pinned to height Y, an x range of -12.7 to 5.6, and a zero x rotation
 * component. Speed_player3, Tcomp2, plier2 and difficulter2 are static, so every instance and
 * other scripts share them. Main picks plier2 from the loaded level.
 */
using UnityEngine;

[System.Serializable]
public class computer2_2 : MonoBehaviour
{
	/// <summary>
	/// Route followed in array order; CurrentWayPoint indexes into it and moves on once the car is
	/// within 2 units of the entry.
	/// </summary>
	public Transform[] WayPoint;
	/// <summary>
	/// Accumulated speed, shared by every instance, held between 0 and 272; FixedUpdate multiplies
	/// it by plier2 to get the distance moved per step.
	/// </summary>
	[System.NonSerialized]
	public static float Speed_player3;
	private int CurrentWayPoint = 0;
	public bool Loop = true;
	/// <summary>
	/// Distance per unit of speed per step, set in Main from the level number plus difficulter2.
	/// </summary>
	[System.NonSerialized]
	public static float plier2;
	public float gauche = -9;
	public float milieu = -3.3f;
	public float droite = 2.5f;
	/// <summary>
	/// Height the car is held at after every step, whatever physics does.
	/// </summary>
	public float Y;
	/// <summary>
	/// Amount added to Speed_player3 each step; Start resets it to 0, and the speed bands in
	/// FixedUpdate lower it as speed rises.
	/// </summary>
	[System.NonSerialized]
	public static float Tcomp2;
	[System.NonSerialized]
	public static float difficulter2;
	/// <summary>
	/// z gap to "Car" (distance1) and to "computer" (distance2), rewritten every step; positive
	/// means this car is ahead.
	/// </summary>
	public float distance1;
	public float distance2;
	private GameObject seeya;
	private GameObject car;
	private Transform thisTransform;
	private GameObject wayPoint2;
	private GameObject computer;
	private GameObject computer2;
	private GameObject carObject;
	private GameObject wayPoint_wp2;
	void Awake()
	{
		thisTransform = (Transform)GetComponent(typeof(Transform));
		// Each Find returns null if no object has that exact name, and every later access to that
		// field would then throw.
		seeya = GameObject.Find("see_ya_punk_comp2");
		car = GameObject.Find("Car");
		wayPoint2 = GameObject.Find("waypoint2_finish");
		computer = GameObject.Find("computer");
		computer2 = GameObject.Find("computer2");
		carObject = GameObject.Find("Car");
		wayPoint_wp2 = GameObject.Find("waypoint_wp2");
	}
	void Start()
	{
		Tcomp2 = 0;
	}
	void OnCollisionEnter(Collision other1)
	{
		// Looked up again on every collision; only a player1 hit uses it, to start the ouch_bd
		// coroutine and play "crash_sound".
		car_controller_gear controller = (car_controller_gear)GameObject.Find("move_touch").GetComponent("car_controller_gear");
		if(other1.gameObject.tag == "player1")
		{
			StartCoroutine(controller.ouch_bd());
			GameObject.Find("crash_sound").audio.Play();
		}
	}
	void FixedUpdate ()
	{
		Vector3 target;
		Vector3 moveDirection;
		Vector3 lookDirection;
		int rand;
		int rand1;
		RaycastHit hit;
		Vector3 position;
		Quaternion rotation;
		distance1 = computer2.transform.position.z  - carObject.transform.position.z;
		distance2 = computer2.transform.position.z  - computer.transform.position.z;
		// Runs when this car leads and "Car" sits between it and "computer". Example: z 100, Car
		// 80, computer 50 gives distance1 20 > 15, so both waypoints take Car's x and this car
		// steers into its lane. The block below needs the opposite order of Car and computer, so
		// at most one of the two applies in a step.
		if(computer2.transform.position.z > carObject.transform.position.z)
		{
			if(carObject.transform.position.z > computer.transform.position.z)
			{
				if(Mathf.Abs(distance1) > 15)
				{
					position = wayPoint2.transform.position;
					position.x = carObject.transform.position.x;
					wayPoint2.transform.position = position;
					position = wayPoint_wp2.transform.position;
					position.x = carObject.transform.position.x;
					wayPoint_wp2.transform.position = position;
				}
			}
		}
		if(computer2.transform.position.z > computer.transform.position.z)
		{
			if(computer.transform.position.z > carObject.transform.position.z)
			{
				if(Mathf.Abs(distance2) > 15)
				{
					position = wayPoint2.transform.position;
					position.x = computer.transform.position.x;
					wayPoint2.transform.position = position;
					position = wayPoint_wp2.transform.position;
					position.x = computer.transform.position.x;
					wayPoint_wp2.transform.position = position;
				}
			}
		}
		// Once the index passes the end, the car stops translating until Loop moves the index
		// back.
		if(CurrentWayPoint < WayPoint.Length)
		{
			target = WayPoint[CurrentWayPoint].position;
			moveDirection = target - thisTransform.position;
			// Casts 200 units along the car's own forward. The lane moves below run after the
			// z-based shift above, so in the same step they override it.
			if(Physics.Raycast(transform.position, transform.TransformDirection(Vector3.forward), out hit, 200))
			{
				// change_lane 1 or 3 sends both waypoints to the middle lane, -3.3. Value 2 picks
				// -9 or 2.5 at random, since the integer Random.Range(0,2) returns 0 or 1. Other
				// values leave the waypoints as they are.
				if(hit.collider.gameObject.tag == "player1")
				{
					if(obstacle1.change_lane == 1)
					{
						position = wayPoint_wp2.transform.position;
						position.x = -3.3f;
						wayPoint_wp2.transform.position = position;
						position = wayPoint2.transform.position;
						position.x = -3.3f;
						wayPoint2.transform.position = position;
					}
				}
				if(hit.collider.gameObject.tag == "player1")
				{
					if(obstacle1.change_lane == 2)
					{
						rand = Random.Range(0,2);
						if(rand == 0)
						{
							position = wayPoint_wp2.transform.position;
							position.x = 2.5f;
							wayPoint_wp2.transform.position = position;
							position = wayPoint2.transform.position;
							position.x = 2.5f;
							wayPoint2.transform.position = position;
						}
						if(rand == 1)
						{
							position = wayPoint_wp2.transform.position;
							position.x = -9;
							wayPoint_wp2.transform.position = position;
							position = wayPoint2.transform.position;
							position.x = -9;
							wayPoint2.transform.position = position;
						}
					}
				}
				if(hit.collider.gameObject.tag == "player1")
				{
					if(obstacle1.change_lane == 3)
					{
						position = wayPoint_wp2.transform.position;
						position.x = -3.3f;
						wayPoint_wp2.transform.position = position;
						position = wayPoint2.transform.position;
						position.x = -3.3f;
						wayPoint2.transform.position = position;
					}
				}
				// Same lane rules for a car tagged player2, read from obstacle1.change_lane2.
				if(hit.collider.gameObject.tag == "player2")
				{
					if(obstacle1.change_lane2 == 1)
					{
						position = wayPoint_wp2.transform.position;
						position.x = -3.3f;
						wayPoint_wp2.transform.position = position;
						position = wayPoint2.transform.position;
						position.x = -3.3f;
						wayPoint2.transform.position = position;
					}
				}
				if(hit.collider.gameObject.tag == "player2")
				{
					if(obstacle1.change_lane2 == 2)
					{
						rand1 = Random.Range(0,2);
						if(rand1 == 0)
						{
							position = wayPoint_wp2.transform.position;
							position.x = 2.5f;
							wayPoint_wp2.transform.position = position;
							position = wayPoint2.transform.position;
							position.x = 2.5f;
							wayPoint2.transform.position = position;
						}
						if(rand1 == 1)
						{
							position = wayPoint_wp2.transform.position;
							position.x = -9;
							wayPoint_wp2.transform.position = position;
							position = wayPoint2.transform.position;
							position.x = -9;
							wayPoint2.transform.position = position;
						}
					}
				}
				if(hit.collider.gameObject.tag == "player2")
				{
					if(obstacle1.change_lane2 == 3)
					{
						position = wayPoint_wp2.transform.position;
						position.x = -3.3f;
						wayPoint_wp2.transform.position = position;
						position = wayPoint2.transform.position;
						position.x = -3.3f;
						wayPoint2.transform.position = position;
					}
				}
			}
			// Bands overlap, and the last matching check wins. At 100 the step becomes 0.20; at
			// 170 it becomes 0.10, not 0.15; at 210 it becomes 0.05. At exactly 62 or 122 no band
			// matches, so Tcomp2 keeps its previous value.
			Speed_player3 += Tcomp2;
			if(Speed_player3 > 0 && Speed_player3 < 62)
			{
				Tcomp2 = 0.25f;
			}
			if(Speed_player3 > 62 && Speed_player3 < 122)
			{
				Tcomp2 = 0.20f;
			}
			if(Speed_player3 > 122 && Speed_player3 < 172)
			{
				Tcomp2 = 0.15f;
			}
			if(Speed_player3 > 162 && Speed_player3 < 222)
			{
				Tcomp2 = 0.10f;
			}
			if(Speed_player3 > 202 && Speed_player3 < 272)
			{
				Tcomp2 = 0.05f;
			}
			if(Speed_player3 > 272)
			{
				Speed_player3 = 272;
			}
			if(Speed_player3 < 0)
			{
				Speed_player3 = 0;
			}
			// Moves along its local forward, which the previous step pointed at the waypoint.
			// Example: speed 200 with plier2 0.0205 moves 4.1 units per step.
			if(moveDirection.magnitude >= 2)
			{
				thisTransform.Translate(0, 0, Speed_player3 * plier2);
			}else
			{
				CurrentWayPoint++;
			}
		}else
		{
			if(Loop)
			{
				// Loop restarts from index 9, not 0, so earlier entries are only used on the first
				// pass.
				CurrentWayPoint = 9;
			}
		}
		// Past the last waypoint (before Loop jumps back, or with Loop off) it faces the last one.
		lookDirection = WayPoint[Mathf.Min(CurrentWayPoint, WayPoint.Length - 1)].position - thisTransform.position;
		thisTransform.rotation = Quaternion.LookRotation(lookDirection);
		// Together the two checks set y to Y whenever it differs.
		if(thisTransform.position.y < Y)
		{
			position = thisTransform.position;
			position.y = Y;
			thisTransform.position = position;
		}
		if(thisTransform.position.y > Y)
		{
			position = thisTransform.position;
			position.y = Y;
			thisTransform.position = position;
		}
		if(thisTransform.position.x < -12.7f)
		{
			position = thisTransform.position;
			position.x = -12.7f;
			thisTransform.position = position;
		}
		if(thisTransform.position.x > 5.6f)
		{
			position = thisTransform.position;
			position.x = 5.6f;
			thisTransform.position = position;
		}
		// Sets the raw quaternion x component, not an angle in degrees, to 0; together both checks
		// make it 0 whenever it is non-zero.
		if(thisTransform.rotation.x > 0)
		{
			rotation = thisTransform.rotation;
			rotation.x = 0;
			thisTransform.rotation = rotation;
		}
		if(thisTransform.rotation.x < 0)
		{
			rotation = thisTransform.rotation;
			rotation.x = 0;
			thisTransform.rotation = rotation;
		}
	}
	/// <summary>
	/// Chooses a plier2 range by scene build index in groups of four; any other index leaves plier2
	/// unchanged. Example: level 14 gives about 0.0255 to 0.0260, plus difficulter2.
	/// </summary>
	void Main ()
	{
		if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11 || Application.loadedLevel == 12)
		{
			plier2 = Random.Range(0.020f,0.021f)+ difficulter2;
		}
		if(Application.loadedLevel == 13 || Application.loadedLevel == 14 || Application.loadedLevel == 15 || Application.loadedLevel == 16)
		{
			plier2 = Random.Range(0.0255f,0.0260f)+ difficulter2;
		}
		if(Application.loadedLevel == 17 || Application.loadedLevel == 18 || Application.loadedLevel == 19 || Application.loadedLevel == 20)
		{
			plier2 = Random.Range(0.0285f,0.0290f)+ difficulter2;
		}
		if(Application.loadedLevel == 29 || Application.loadedLevel == 30 || Application.loadedLevel == 31 || Application.loadedLevel == 32)
		{
			plier2 = Random.Range(0.0305f,0.0315f)+ difficulter2;
		}
		if(Application.loadedLevel == 33 || Application.loadedLevel == 34 || Application.loadedLevel == 35 || Application.loadedLevel == 36)
		{
			plier2 = Random.Range(0.0335f,0.0345f)+ difficulter2;
		}
	}
}
