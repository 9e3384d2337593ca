/*
 * Watches player one's Moga buttons, D-pad and sticks every frame and switches the game to Moga
 * controls on any input, logging which input fired. The object carrying this component persists
 * across scene loads. This script only ever sets MogaControls.IsMogaControls to true. The manager
 * found in Awake supplies every button and axis code that Update polls.
 */
using UnityEngine;
[System.Serializable]
public class MogaActivation : MonoBehaviour
{
private Moga_ControllerManager MogaController;
private Moga_Input Input;

public void Awake ()
{
// If no object has this name, Find returns null and GetComponent on it throws, so the manager must
// exist when this wakes.
MogaController = GameObject.Find("MogaControllerManager").GetComponent<Moga_ControllerManager>();
}

public void Start ()
{
// Passing the component keeps its whole game object across scene loads.
DontDestroyOnLoad (this);
Input = gameObject.GetComponent<Moga_Input>();
}

public void Update ()
{
if(Moga_Input.GetKeyDown (MogaController.p1ButtonA))
{
MogaControls.IsMogaControls = true;
Debug.Log("A");
}

if(Moga_Input.GetKeyDown (MogaController.p1ButtonB))
{
MogaControls.IsMogaControls = true;
Debug.Log("B");
}

if(Moga_Input.GetKeyDown (MogaController.p1ButtonX))
{
MogaControls.IsMogaControls = true;
Debug.Log("X");
}

if(Moga_Input.GetKeyDown (MogaController.p1ButtonY))
{
MogaControls.IsMogaControls = true;
Debug.Log("Y");
}

if(Moga_Input.GetKeyDown (MogaController.p1ButtonL1))
{
MogaControls.IsMogaControls = true;
Debug.Log("L1");
}

if(Moga_Input.GetKeyDown (MogaController.p1ButtonL2))
{
MogaControls.IsMogaControls = true;
Debug.Log("L2");
}

if(Moga_Input.GetKeyDown (MogaController.p1ButtonR1))
{
MogaControls.IsMogaControls = true;
Debug.Log("R1");
}

if(Moga_Input.GetKeyDown (MogaController.p1ButtonR2))
{
MogaControls.IsMogaControls = true;
Debug.Log("R2");
}

if(Moga_Input.GetKeyDown (MogaController.p1ButtonSelect))
{
MogaControls.IsMogaControls = true;
Debug.Log("Select");
}

if(Moga_Input.GetKeyDown (MogaController.p1ButtonStart))
{
MogaControls.IsMogaControls = true;
Debug.Log("Start");
}

//-----------------------------------------------
//Get Moga Pro D-Pad

if(MogaController.isControllerMogaPro() == true)
{

// The D-pad codes are polled only when the manager reports a Moga Pro controller; other models
// skip these four checks.
if(Moga_Input.GetKeyDown (MogaController.p1ButtonDPadUp))
{
MogaControls.IsMogaControls = true;
Debug.Log("DPadUp");
}

if(Moga_Input.GetKeyDown (MogaController.p1ButtonDPadDown))
{
MogaControls.IsMogaControls = true;
Debug.Log("DPadDown");
}

if(Moga_Input.GetKeyDown (MogaController.p1ButtonDPadRight))
{
MogaControls.IsMogaControls = true;
Debug.Log("DPadRight");
}

if(Moga_Input.GetKeyDown (MogaController.p1ButtonDPadLeft))
{
MogaControls.IsMogaControls = true;
Debug.Log("DPadLeft");
}

}

//-----------------------------------------------

if(Moga_Input.GetAxis(MogaController.p1AxisHorizontal) != 0)
{
// Any non-zero stick value counts as input, however small, so a slightly off-centre stick also
// switches to Moga controls.
MogaControls.IsMogaControls = true;
Debug.Log("LeftJoyStickHorizontal");
}

if(Moga_Input.GetAxis(MogaController.p1AxisVertical) != 0)
{
MogaControls.IsMogaControls = true;
Debug.Log("LeftJoyStickVertical");
}

if(Moga_Input.GetKeyDown (MogaController.p1ButtonL3))
{
MogaControls.IsMogaControls = true;
Debug.Log("L3");
}

if(Moga_Input.GetAxis(MogaController.p1AxisLookHorizontal) != 0)
{
MogaControls.IsMogaControls = true;
Debug.Log("RightJoyStickHorizontal");
}

if(Moga_Input.GetAxis(MogaController.p1AxisLookVertical) != 0)
{
MogaControls.IsMogaControls = true;
Debug.Log("RightJoyStickVertical");
}

if(Moga_Input.GetKeyDown (MogaController.p1ButtonR3))
{
MogaControls.IsMogaControls = true;
Debug.Log("R3");
}
}
}
