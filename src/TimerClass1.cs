/*
 * Runs the second level's 40-second countdown and its end-of-level panels; Score sets and clears
 * this class's levelRestart for scene 2. Update lowers the static myTimer unless the game is
 * paused and splits it into clock fields. OnGUI shows mission complete when Status5.died is 3 with
 * time left, failure when time is out otherwise, and then the objective panel. The retry button
 * sets levelRestart before reloading, and load records "LevelSel3" before moving on to the next
 * scene index.
 */
using UnityEngine;
public class TimerClass1 : MonoBehaviour {
	public static bool levelRestart;
	public GameObject player;
	public static float myTimer;
	public bool next = true;
	public UnityEngine.Texture timerframe;
	public bool isGameOver;
	public string textTime;
	int minutes;
	int seconds;
	int fraction;
	bool isInMyTimer;
	public bool indication;
	public bool startnow;
	public static int died;
	public static bool achieved;
	public UnityEngine.Texture time;
	public UnityEngine.GUISkin guiSkin;
	public UnityEngine.Texture missioncomplete;
	public UnityEngine.Texture missioncomplete1;
	public UnityEngine.Texture levelfail;
	public UnityEngine.Texture levelfail1;
	public GameObject cam;
	public bool level_second;
	public UnityEngine.Texture objective_level2;
	public UnityEngine.Texture objective2;
	public static bool MissionComplete_bool;
	public static bool GameOver_bool;
	public static bool Death_Ad = true;
	public bool OneTime = true;
	void Start () {
		// Cleared here as well as in Score.Start, since either script's Start may run first.
		levelRestart = false ;
		next = true;
		player.SetActive (true);
		cam.SetActive (false);
		minutes = 0;	            OneTime = true;
		seconds = 0;
		fraction = 0;
		// Score tests this static for expiry, so the first frame must start above zero.
		myTimer = 40;
		MissionComplete_bool = false;
		GameOver_bool = false;
	}
	
	void Update () {
		if(!Score.isPausee)
			myTimer -= Time.deltaTime;
		isInMyTimer = true;
		
		// The cast binds first: at 40 the clock shows 00:40:00, and at 9.25 it shows 00:09:25.
		minutes = (int)myTimer / 60;
		seconds = (int)myTimer % 60;
		fraction = (int)(myTimer * 100) % 100;
	}
	
	void dead(){
		
	}
	void delay(){
		achieved=true;
	}
	void timestart(){
		
		indication = false;
		startnow = true;
	}
	void OnGUI () {
	
		GUI.DrawTexture (new Rect(Screen.width* 0.1f,Screen.height*0.04f, Screen.width* 0.3f, Screen.height* 0.06f),time);
		// Requires three in died, against two for scene 1.
		if(Status5.died == 3 && myTimer > 0 && next == true)
		{
			PlayerPrefs.SetInt("Level2Completed",1);
			MissionComplete_bool = true;
			if(OneTime)
			{
				PlayerPrefs.SetInt ("Intestritial", 1);
				OneTime = false;
			}
			// Pinned at 1 on every pass so the failure branch cannot open while this panel shows.
			myTimer = 1;
			cam.SetActive(true);
			player.SetActive(false);
			GUI.DrawTexture (new Rect(Screen.width* 0.31f,Screen.height*0.05f, Screen.width* 0.42f, Screen.height* 0.9f),missioncomplete);
			GUI.DrawTexture (new Rect(Screen.width* 0.34f,Screen.height*0.37f, Screen.width* 0.3f, Screen.height* 0.13f),missioncomplete1);
			
			if (GUI.Button (new Rect(Screen.width* 0.4f,Screen.height*0.6f, Screen.width* 0.26f, Screen.height* 0.11f),string.Empty,guiSkin.customStyles[11])) {
				level_second = true;
			}
			if(GUI.Button (new Rect(Screen.width* 0.4f,Screen.height*0.73f, Screen.width* 0.26f, Screen.height* 0.11f),string.Empty,guiSkin.customStyles[9])){
				Application.LoadLevel (0);
			}
		}
		// The test uses died != 3, so the failure panel appears only when the level is not
		// complete and time has run out.
		if (myTimer <= 0 && Status5.died !=3) {
			Score.haha = false;
			PlayerPrefs.SetInt ("GameOver", 0);
			GameOver_bool = true;
			myTimer = 0;
			cam.SetActive(true);
			player.SetActive(false);
			// OneTime is shared with the success branch, so only the first panel shown writes
			// "Intestritial".
			if(OneTime)
			{
				PlayerPrefs.SetInt ("Intestritial", 1);
				OneTime = false;
			}
			GUI.DrawTexture (new Rect(Screen.width* 0.31f,Screen.height*0.05f, Screen.width* 0.42f, Screen.height* 0.9f),levelfail);
			GUI.DrawTexture (new Rect(Screen.width* 0.34f,Screen.height*0.37f, Screen.width* 0.3f, Screen.height* 0.1f),levelfail1);
			if (GUI.Button (new Rect(Screen.width* 0.4f,Screen.height*0.6f, Screen.width* 0.26f, Screen.height* 0.11f),string.Empty,guiSkin.customStyles[10])) {
				// Set before the reload so that Score.Start can keep the current score.
				levelRestart = true;
				Application.LoadLevel (Application.loadedLevel);
			}
			if(GUI.Button (new Rect(Screen.width* 0.4f,Screen.height*0.73f, Screen.width* 0.26f, Screen.height* 0.11f),string.Empty,guiSkin.customStyles[9])){
				Application.LoadLevel (0);
			}
		}
		if (level_second == true) {
			// next = false stops the success panel from drawing, so only the objective panel stays
			// on screen.
			next = false;
			myTimer = 1;
			GUI.DrawTexture (new Rect(Screen.width* 0.31f,Screen.height*0.05f, Screen.width* 0.42f, Screen.height* 0.9f),objective_level2);
			GUI.DrawTexture (new Rect(Screen.width* 0.33f,Screen.height*0.4f, Screen.width* 0.3f, Screen.height* 0.04f),objective2);
			if (GUI.Button (new Rect(Screen.width* 0.4f,Screen.height*0.6f, Screen.width* 0.26f, Screen.height* 0.11f),string.Empty,guiSkin.customStyles[8])) {
				Status5.died = 0;
				// Status5.died goes back to 0, and load runs two seconds later.
				Invoke ("load", 2f);
			}
			if(GUI.Button (new Rect(Screen.width* 0.4f,Screen.height*0.73f, Screen.width* 0.26f, Screen.height* 0.11f),string.Empty,guiSkin.customStyles[9])){
				Application.LoadLevel (0);
			}
		}
		if (isInMyTimer == true) {
			textTime = string.Format ("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction);
			GUI.Label (new Rect (Screen.width* 0.23f, Screen.height* 0.045f, Screen.width* 3, Screen.height* 3), textTime,guiSkin.customStyles[15]);
		}
	}
	void load(){
		// Saved just before loading the following scene index.
		PlayerPrefs.SetInt ("LevelSel3", 3);
		Application.LoadLevel (Application.loadedLevel + 1);
	}
}
