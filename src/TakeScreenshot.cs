using UnityEngine;

public class takeScreenShot : MonoBehaviour {

	private string resolution;

	void Start () {

	}
	
	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.G))
		{
			// Forces a 640x1136 window before capturing so shots match that size.
			Screen.SetResolution(640, 1136, false);
			resolution = "" + Screen.width + "X" + Screen.height;
			Application.CaptureScreenshot("ScreenShot-" + resolution + "-" + PlayerPrefs.GetInt("number", 0) + ".png",2);
			// The counter lives in PlayerPrefs, so file names keep counting up across sessions.
			PlayerPrefs.SetInt("number", PlayerPrefs.GetInt("number", 0) + 1);
		}	
	
	}
}
