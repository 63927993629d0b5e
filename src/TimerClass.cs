/*
 * Runs scene 1's 30-second countdown and its end-of-level panels. Update lowers the static myTimer
 * unless Score.isPausee is set, and splits it into minutes, seconds and hundredths for the clock
 * label. On each pass OnGUI picks a panel: mission complete when Status5.died is 2 with time left,
 * failure when time is out otherwise, and an objective panel once the player presses next.
 * Retrying reloads the scene with levelRestart set so that Score keeps its score, and load moves
 * on to the next scene index.
 */
using UnityEngine;
public class TimerClass : MonoBehaviour {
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
	public bool OneTime = true;
	public bool level_second;
	public UnityEngine.Texture objective_level2;
	public UnityEngine.Texture objective2;
	public static bool MissionComplete_bool;
	public static bool GameOver_bool;
	public static bool Death_Ad = true;
	void Start () {
		next = true;
		player.SetActive (true);
		cam.SetActive (false);
		minutes = 0;
		seconds = 0;
		fraction = 0;
		// Score reads this static to tell that the level's time has run out.
		myTimer = 30;
		levelRestart = false;
		MissionComplete_bool = false;
		GameOver_bool = false; 
		OneTime = true;
	}
	
	void Update () {
		if(!Score.isPausee)
			myTimer -= Time.deltaTime;
		isInMyTimer = true;
		
		// The cast binds before the division, so 75.5 gives minutes 1, seconds 15 and fraction
		// (int)7550 % 100 = 50, which shows as 01:15:50.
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
		if(Status5.died == 2 && myTimer > 0 && next == true)
		{
			PlayerPrefs.SetInt("Level1Completed",1);
			MissionComplete_bool = true;
			// OneTime limits the "Intestritial" write to once per scene load, and the failure
			// branch shares the same flag.
			if(OneTime)
			{
				PlayerPrefs.SetInt ("Intestritial", 1);
				OneTime = false;
			}
			// It is reset to 1 on every pass so the countdown cannot reach zero while the panel
			// shows, which keeps the failure branch below from firing.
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
		if (myTimer <= 0 && Status5.died !=2) {
			GameOver_bool = true;
			// Clamped so the clock reads 00:00:00. Setting haha to false hides Score's pause
			// button behind this panel.
			myTimer =  0 ;
			PlayerPrefs.SetInt ("GameOver", 0);
			if(OneTime)
			{
				PlayerPrefs.SetInt ("Intestritial", 1);
				OneTime = false;
			}
			Score.haha = false;
			cam.SetActive(true);
			player.SetActive(false);
			GUI.DrawTexture (new Rect(Screen.width* 0.31f,Screen.height*0.05f, Screen.width* 0.42f, Screen.height* 0.9f),levelfail);
			GUI.DrawTexture (new Rect(Screen.width* 0.34f,Screen.height*0.37f, Screen.width* 0.3f, Screen.height* 0.1f),levelfail1);
			if (GUI.Button (new Rect(Screen.width* 0.4f,Screen.height*0.6f, Screen.width* 0.26f, Screen.height* 0.11f),string.Empty,guiSkin.customStyles[10])) {
				Application.LoadLevel (Application.loadedLevel);
				// Set so that Score.Start in the reloaded scene can keep the current score instead
				// of resetting it to 0.
				levelRestart = true;
			}
			if(GUI.Button (new Rect(Screen.width* 0.4f,Screen.height*0.73f, Screen.width* 0.26f, Screen.height* 0.11f),string.Empty,guiSkin.customStyles[9])){
				Application.LoadLevel (0);
			}
		}
		if (level_second == true) {
			// With next false the mission-complete branch stops drawing and only this panel
			// remains. myTimer stays pinned at 1 here as well.
			next = false;
			myTimer = 1;
			GUI.DrawTexture (new Rect(Screen.width* 0.31f,Screen.height*0.05f, Screen.width* 0.42f, Screen.height* 0.9f),objective_level2);
			GUI.DrawTexture (new Rect(Screen.width* 0.33f,Screen.height*0.4f, Screen.width* 0.3f, Screen.height* 0.04f),objective2);
			if (GUI.Button (new Rect(Screen.width* 0.4f,Screen.height*0.6f, Screen.width* 0.26f, Screen.height* 0.11f),string.Empty,guiSkin.customStyles[8])) {
				PlayerPrefs.SetInt ("LevelSel2", 2);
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
		// Assumes the next level is the following scene index in the build.
		Application.LoadLevel (Application.loadedLevel + 1);
	}
}
