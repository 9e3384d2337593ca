// Stand-in for the Moga game pad plug-in (Moga_ControllerManager and Moga_Input, both components):
// no pad is connected unless a test connects one; a test's call presses a button or sets an axis.
using System.Collections.Generic;
using UnityEngine;

public class Moga_ControllerManager : MonoBehaviour
{
	// Host: a test connects a pad, a Pro pad or none.
	public static bool connected, mogaPro;
	public KeyCode p1ButtonA = KeyCode.JoystickButton0, p1ButtonB = KeyCode.JoystickButton1, p1ButtonX = KeyCode.JoystickButton2,
		p1ButtonY = KeyCode.JoystickButton3, p1ButtonL1 = KeyCode.JoystickButton4, p1ButtonR1 = KeyCode.JoystickButton5,
		p1ButtonSelect = KeyCode.JoystickButton6, p1ButtonStart = KeyCode.JoystickButton7, p1ButtonL3 = KeyCode.JoystickButton8,
		p1ButtonR3 = KeyCode.JoystickButton9, p1ButtonL2 = KeyCode.JoystickButton10, p1ButtonR2 = KeyCode.JoystickButton11,
		p1ButtonDPadUp = KeyCode.JoystickButton12, p1ButtonDPadDown = KeyCode.JoystickButton13,
		p1ButtonDPadLeft = KeyCode.JoystickButton14, p1ButtonDPadRight = KeyCode.JoystickButton15;
	public string p1AxisHorizontal = "Horizontal", p1AxisVertical = "Vertical",
		p1AxisLookHorizontal = "LookHorizontal", p1AxisLookVertical = "LookVertical";

	public bool isControllerConnected() { return connected; }
	public bool isControllerMogaPro() { return connected && mogaPro; }
}

public class Moga_Input : MonoBehaviour
{
	static readonly Dictionary<KeyCode, int> releasedIn = new Dictionary<KeyCode, int>();
	static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

	public static void RegisterMogaController() { }

	// Host: a button pressed for the next frame, released in the one after; an axis held until set again.
	public static void Press(KeyCode button) { Engine.Press(button); releasedIn[button] = Time.frameCount + 2; }
	public static void SetAxis(string axis, float value) { axes[axis] = value; }

	public static bool GetKeyDown(KeyCode button) { return Moga_ControllerManager.connected && Input.GetKeyDown(button); }
	public static bool GetKeyUp(KeyCode button) { int f; return Moga_ControllerManager.connected && releasedIn.TryGetValue(button, out f) && f == Time.frameCount; }
	public static float GetAxis(string axis) { float v; return Moga_ControllerManager.connected && axes.TryGetValue(axis, out v) ? v : 0f; }
}
