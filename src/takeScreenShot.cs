using UnityEngine;

public class takeScreenShot : MonoBehaviour {

	void Start () {

	}
	
	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.G))
		{
			// Asks for a 640x1136 window; the switch happens when the frame ends, so the name records the
			// size asked for, and the shot is not scaled up.
			Screen.SetResolution(640, 1136, false);
			Application.CaptureScreenshot("ScreenShot-640X1136-" + PlayerPrefs.GetInt("number", 0) + ".png");
			// The counter lives in PlayerPrefs, so file names keep counting up across sessions.
			PlayerPrefs.SetInt("number", PlayerPrefs.GetInt("number", 0) + 1);
		}	
	
	}
}
