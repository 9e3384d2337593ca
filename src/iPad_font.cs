/// <summary>
/// Swaps the HUD texts to the larger fonts and moves them for a few screen sizes. Awake finds the
/// six texts by name, and Start picks the layout from Screen.width, so any other width keeps the
/// scene's own fonts and offsets. Each assignment changes only one offset axis; the other axis
/// keeps its value.
/// </summary>
[System.Serializable]
public class iPad_font : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// iPadFont goes on every text except Gears, which always gets iPadFont2.
	/// </summary>
	public UnityEngine.Font iPadFont;
	public UnityEngine.Font iPadFont2;
	private UnityEngine.GUIText timer1;
	private UnityEngine.GUIText timer1reaction;
	private UnityEngine.GUIText speedo;
	private UnityEngine.GUIText speedoN;
	private UnityEngine.GUIText Gears;
	private UnityEngine.GUIText nitro;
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
			// The nitro count only gets a font; its offset stays as the scene has it.
			this.nitro.font = iPadFont;
			timer1.font = iPadFont;
			// pixelOffset returns a copy of the struct, so it is read, changed and written back.
			// Changing a field of the returned value alone would not reach the text.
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

		// Any 960-wide screen lands here, whatever its height.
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

		// A 960x540 screen also matched the block above. This block runs after it and overwrites
		// its values, so the timer ends at y 266 instead of 312 and the speedometer at -64 instead
		// of -76.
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

		// Covers widths from 1001 up. A width of exactly 1000, or one such as 480, falls through
		// every block.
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
			// Here the neutral text moves to -32, where the other layouts use -34.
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
