/*
 * Runs a 50-second countdown for one level and draws the HUD clock, a mission-complete panel, a
 * failure panel and an objective panel with IMGUI. Update lowers the static myTimer while
 * Score.isPausee is false and splits it into minutes, seconds and hundredths. OnGUI runs after
 * Update and may run several times a frame; it reads those values and picks the panels. Success
 * needs Status5.died to equal 4 while time remains, and failure needs the timer at or below zero
 * with any other count. The panel buttons reload this scene, load scene 0, or load the next scene
 * through load.
 */
using UnityEngine;

public class TimerClass2 : MonoBehaviour {

	/// <summary>
	/// Set just before the failure panel reloads this scene; Start in the reloaded scene sets it
	/// back to false.
	/// </summary>
	public static bool levelRestart;
	public GameObject player;
	public static float myTimer = 0;
	public Texture timerframe;
	public bool isGameOver = false;
	public string textTime;
	private int minutes;
	private int seconds;
	private int fraction = 0;
	private bool isInMyTimer = false;
	public bool indication= false, startnow =false;
	public static int died =0;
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
	public static bool LevelClear = true;
	public static bool Death_Ad = true;
	public static bool MissionComplete_bool = false;
	public static bool GameOver_bool = false;
	// Use this for initialization
	void Start () {
	
		// Static fields keep their values across scene loads, so these resets undo whatever the
		// previous run of the scene left behind.
		levelRestart = false;
		OneTime = true;
		next = true;
		player.SetActive (true);
		cam.SetActive (false);
		minutes = 0;
		seconds = 0;
		fraction = 0;
		myTimer = 50;
		MissionComplete_bool = false;
		GameOver_bool = false;
	}
	// Update is called once per frame
	void Update () {

		if (!Score.isPausee) {
			myTimer -= Time.deltaTime;
		}
		
		isInMyTimer = true; 
			
		// Example: myTimer 50.25 gives minutes 0, seconds 50 and fraction 25, since (int)(5025.0)
		// % 100 is 25.
		minutes = ((int)myTimer / 60); 
		seconds = ((int)myTimer % 60); 
		fraction = ((int)(myTimer * 100)) % 100; 
				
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
		GUI.DrawTexture (new Rect (Screen.width *0.1f, Screen.height * 0.04f, Screen.width *0.3f, Screen.height *0.06f), time);

		if (Status5.died == 4 && myTimer>0 && next) {
			PlayerPrefs.SetInt("Level3Completed", 1);	
			MissionComplete_bool = true;
			// Resetting to 1 on every OnGUI call keeps the countdown above zero, so the failure
			// check below cannot fire while this panel is shown.
			myTimer = 1;
			
			cam.SetActive(true);
			player.SetActive(false);
			// OnGUI can run more than once per frame, so this flag limits the "Intestritial" write
			// to one per scene start; the other writes in this block repeat on every call.
			if(OneTime)
			{
				PlayerPrefs.SetInt("Intestritial",1);
				OneTime = false;
			}
			
			GUI.DrawTexture(new Rect(Screen.width* 0.31f, Screen.height* 0.05f, Screen.width* 0.42f, Screen.height* 0.9f), missioncomplete);
			GUI.DrawTexture(new Rect(Screen.width* 0.34f, Screen.height* 0.37f, Screen.width* 0.3f, Screen.height* 0.13f), missioncomplete1);
			if(GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.6f, Screen.width* 0.26f, Screen.height* 0.11f),"", guiSkin.customStyles[11]))      
			{
				// Opens the objective panel on later calls; that block clears next, which closes
				// this panel for good.
				level_second = true;
			}
			if(GUI.Button(new Rect(Screen.width *0.4f, Screen.height * 0.73f, Screen.width* 0.26f, Screen.height* 0.11f),"", guiSkin.customStyles[9]))      
			{
				Application.LoadLevel(0);
			}
		} 

		if (myTimer<= 0 && Status5.died != 4) {	
				Score.haha = false;
				PlayerPrefs.SetInt("GameOver",0);
				GameOver_bool = true;
				// Clamping to 0 on each call keeps the countdown from running further below zero
				// while the failure panel is up.
				myTimer = 0;
			
				cam.SetActive(true);
				player.SetActive(false);
				if(OneTime)
				{
					PlayerPrefs.SetInt("Intestritial",1);
					OneTime = false;
				}
			
				GUI.DrawTexture(new Rect(Screen.width* 0.31f, Screen.height* 0.05f, Screen.width* 0.42f, Screen.height* 0.9f), levelfail);
				GUI.DrawTexture(new Rect(Screen.width* 0.34f, Screen.height* 0.37f, Screen.width* 0.3f, Screen.height* 0.1f), levelfail1);
				if(GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.6f, Screen.width* 0.26f, Screen.height* 0.11f),"", guiSkin.customStyles[10])) 
				{
					levelRestart = true;
					Application.LoadLevel(Application.loadedLevel);
					
				}
				if(GUI.Button(new Rect(Screen.width *0.4f, Screen.height * 0.73f, Screen.width* 0.26f, Screen.height* 0.11f),"", guiSkin.customStyles[9]))          
				{
					Application.LoadLevel(0);
				}
		}

		if (level_second) {
			next = false;
			myTimer = 1;
			GUI.DrawTexture (new Rect (Screen.width * 0.31f, Screen.height * 0.05f, Screen.width * 0.42f, Screen.height * 0.9f), objective_level2);
			GUI.DrawTexture (new Rect (Screen.width * 0.33f, Screen.height * 0.4f, Screen.width * 0.3f, Screen.height * 0.04f), objective2);
			if(GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.6f, Screen.width* 0.26f, Screen.height* 0.11f),"", guiSkin.customStyles[8]))   
			{
				// Clearing the count makes the success test false; load runs two seconds later
				// through Invoke, and each further click schedules another call.
				Status5.died = 0;
				Invoke("load",2);
			}
			if(GUI.Button(new Rect(Screen.width *0.4f, Screen.height * 0.73f, Screen.width* 0.26f, Screen.height* 0.11f),"", guiSkin.customStyles[9]))        
			{
				Application.LoadLevel(0);
			}
		}
		// isInMyTimer turns true on the first Update, so the clock is not drawn until minutes,
		// seconds and fraction have been computed once.
		if (isInMyTimer) { 
			textTime = string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction); 
			GUI.Label (new Rect (Screen.width * 0.23f, Screen.height * 0.045f, Screen.width * 3f, Screen.height * 3f), textTime, guiSkin.customStyles[15]);
		}
	}
	void load()
	{
		PlayerPrefs.SetInt("LevelSel4",4);
		// Loads the scene whose build index is one past the current scene's.
		Application.LoadLevel( Application.loadedLevel + 1);
	}
}
