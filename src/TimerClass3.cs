/*
 * Runs a 55-second countdown for one level and draws the HUD clock and the end-of-level panels
 * with IMGUI. Update watches the static enemyLength, which nothing in this class increments, and
 * sets nex once it reaches 6 while the objective panel is closed. It also lowers the static
 * myTimer unless Score.isPausee is set, and splits it into clock parts. OnGUI runs after Update
 * and may run several times a frame. It shows the mission-complete panel while nex is set, the
 * failure panel once the timer is at or below zero and Status5.died is not 6, and the objective
 * panel after the player continues. The static min flag shows a bonus message until abc clears it.
 */
using UnityEngine;

public class TimerClass3 : MonoBehaviour {
	
	public static bool levelRestart;
	public GameObject player;
	/// <summary>
	/// Static count compared with 6 in Update; Start zeroes it because static fields outlive a
	/// scene reload.
	/// </summary>
	public static int enemyLength = 0;
	public static float myTimer = 0;
	public Texture timerframe;
	public bool isGameOver = false;
	public string textTime;
	private int minutes;
	private int seconds;
	private int fraction = 0;
	public bool nex = false;
	public bool indication= false, startnow =false;
	public static int died =0;
	private bool isInMyTimer = false;
	public static bool achieved = false;
	public Texture time;
	public bool next = true;
	public bool OneTime = true;
	public GUISkin guiSkin;
	public Texture missioncomplete, missioncomplete1;
	public Texture levelfail, levelfail1;
	public GameObject cam;
	public bool level_second;
	public Texture objective_level2, objective2;
	public static bool MissionComplete_bool = false;
	public static bool GameOver_bool = false;
	/// <summary>
	/// Static flag; while it is set, OnGUI shows the "4 Seconds Added" label.
	/// </summary>
	public static bool min= false;
	public static bool LevelClear = true;
	public static bool Death_Ad = true;
	/// <summary>
	/// Screenshot counter, so each capture made in this scene gets a new file name.
	/// </summary>
	public int i = 0;
	// Use this for initialization
	void Start () {
		
		OneTime = true;
		levelRestart = false;
		enemyLength = 0;
		next = true;
		player.SetActive (true);
		cam.SetActive (false);
		minutes = 0;
		seconds = 0;
		fraction = 0;
		myTimer = 55;
		MissionComplete_bool = false;
		GameOver_bool = false;
	}
	// Update is called once per frame
	void Update () {
		// The level_second test stops nex from coming back after the objective panel clears it.
		if (enemyLength == 6 && !level_second) {
			
			nex= true;
		}
		
		if (!Score.isPausee) {
			myTimer -= Time.deltaTime;
		}
		
		isInMyTimer = true; 
		
		// Example: myTimer 54.25 gives minutes 0, seconds 54 and fraction 25, since (int)(5425.0)
		// % 100 is 25.
		minutes = ((int)myTimer / 60); 
		seconds = ((int)myTimer % 60); 
		fraction = ((int)(myTimer * 100)) % 100; 
		// GetKey is true on every frame the key is held, so holding Z writes one screenshot per
		// frame at twice the screen resolution.
		if (Input.GetKey (KeyCode.Z)) {
			Application.CaptureScreenshot("ScreenShot"+i+".png", 2);
			i++;
			
		}
	}
	void dead()
	{
	}
	void delay()
	{
		achieved = true;
	}
	void timestart()
	{
		indication = false;
		startnow = true;
	}
	void OnGUI()
	{
		if (min) {
			
			GUI.Label (new Rect (Screen.width * 0.3f, Screen.height * 0.25f, Screen.width* 20f, Screen.height * 20f),"4 Seconds Added",guiSkin.customStyles[15]);
			// Invoke is scheduled again on every OnGUI call while min is set, so several abc calls
			// may be pending; each one only clears min.
			Invoke("abc",3);
			
		}
		
		GUI.DrawTexture (new Rect (Screen.width *0.1f, Screen.height * 0.04f, Screen.width *0.3f, Screen.height *0.06f), time);
		
		if ( nex) {
		
			PlayerPrefs.SetInt("Level4Completed", 1);
			MissionComplete_bool = true;
			// Held at 1 on every call so the countdown cannot reach zero while this panel is up.
			myTimer = 1;
			
			cam.SetActive(true);
			player.SetActive(false);
			// Limits the "Intestritial" write to once per scene start even though OnGUI repeats.
			if(OneTime)
			{
				PlayerPrefs.SetInt("Intestritial",1);
				OneTime = false;
			}
			
			GUI.DrawTexture(new Rect(Screen.width* 0.31f, Screen.height* 0.05f, Screen.width* 0.42f, Screen.height* 0.9f), missioncomplete);
			GUI.DrawTexture(new Rect(Screen.width* 0.34f, Screen.height* 0.37f, Screen.width* 0.3f, Screen.height* 0.13f), missioncomplete1);
			if(GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.6f, Screen.width* 0.26f, Screen.height* 0.11f),"", guiSkin.customStyles[11]))      
			{
				level_second = true;
			}
			if(GUI.Button(new Rect(Screen.width *0.4f, Screen.height * 0.73f, Screen.width* 0.26f, Screen.height* 0.11f),"", guiSkin.customStyles[9]))      
			{
				Application.LoadLevel(0);
			}
		} 

		// Failure reads Status5.died, not enemyLength, so success and failure depend on different
		// counters.
		if (myTimer<= 0 && Status5.died != 6) {
			
			myTimer = 0;
			GameOver_bool = true;
			Score.haha = false;
			PlayerPrefs.SetInt("GameOver",0);
			cam.SetActive(true);
			player.SetActive(false);
			if(OneTime)
			{
				PlayerPrefs.SetInt("Intestritial",1);
				OneTime = false;
			}
			
			GUI.DrawTexture(new Rect(Screen.width* 0.31f, Screen.height* 0.05f, Screen.width* 0.42f, Screen.height* 0.9f), levelfail);
			GUI.DrawTexture(new Rect(Screen.width* 0.34f, Screen.height* 0.37f, Screen.width* 0.3f, Screen.height* 0.1f), levelfail1);
			if(GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.6f, Screen.width* 0.26f, Screen.height* 0.11f),"",guiSkin.customStyles[10]))  
			{
				levelRestart = true;
				// Start in the reloaded scene sets levelRestart back to false.
				Application.LoadLevel(Application.loadedLevel);
				
			}
			if(GUI.Button(new Rect(Screen.width *0.4f, Screen.height * 0.73f, Screen.width* 0.26f, Screen.height* 0.11f),"",guiSkin.customStyles[9]))               
			{
				Application.LoadLevel(0);
			}
		}

		if (level_second) {
			// Clearing nex closes the completion panel; Update cannot set it again because it also
			// checks level_second.
			nex = false;
			myTimer = 1;
			GUI.DrawTexture (new Rect (Screen.width * 0.31f, Screen.height * 0.05f, Screen.width * 0.42f, Screen.height * 0.9f), objective_level2);
			GUI.DrawTexture (new Rect (Screen.width * 0.33f, Screen.height * 0.4f, Screen.width * 0.3f, Screen.height * 0.04f), objective2);
			if(GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.6f, Screen.width* 0.26f, Screen.height* 0.11f),"",guiSkin.customStyles[8]))   
			{
				// load runs two seconds later; each further click schedules another call.
				Status5.died = 0;
				Invoke("load",2);
			}
			if(GUI.Button(new Rect(Screen.width *0.4f, Screen.height * 0.73f, Screen.width* 0.26f, Screen.height* 0.11f),"", guiSkin.customStyles[9]))     
			{
				Application.LoadLevel(0);
			}
		}
		// isInMyTimer turns true on the first Update, so the clock waits until its parts have been
		// computed once.
		if (isInMyTimer) { 
			textTime = string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction); 
			GUI.Label (new Rect (Screen.width * 0.23f, Screen.height * 0.045f, Screen.width * 3f, Screen.height * 3f), textTime, guiSkin.customStyles[15]);
		}
	}
	void abc()
	{
		
		min = false;
	}void load()
	{
		PlayerPrefs.SetInt("LevelSel5",5);
		// Loads the scene whose build index is one past the current scene's.
		Application.LoadLevel( Application.loadedLevel + 1);
	}
}
