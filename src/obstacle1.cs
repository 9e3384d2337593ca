/// <summary>
/// Trigger that flags lane changes: each of the three tagged cars that enters it sets its own
/// static lane flag to 1. obstacle2 overwrites that flag with 2 for the same car. Any other tag is
/// ignored.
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
