/// <summary>
/// Second trigger: writes 2 into the lane flags that obstacle1 declares, one per tag player1,
/// player2 and player3. Each flag therefore holds the value of whichever of the two triggers the
/// car entered last.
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
