/*
 * Runs a 60-second countdown for one level and draws the HUD clock and the end-of-level panels
 * with IMGUI. Update lowers the static myTimer unless Score.isPausee is set, splits it into clock
 * parts, and sets nex once the static enemyLength reaches 8 while the objective panel is closed.
 * Holding Z captures screenshots. OnGUI runs after Update and may run several times per frame. It
 * shows a "4 Seconds Added" label while the static min flag is set, and the mission-complete panel
 * while nex is set. It shows the failure panel once the timer is at or below zero and Status5.died
 * is not 8, and the objective panel after the player continues, which leads to the next scene
 * through load.
 */
using UnityEngine;

public class TimerClass4 : MonoBehaviour {
	
	public static bool levelRestart;
	public GameObject player;
	/// <summary>
	/// Static count compared with 8 in Update; nothing in this class increments it.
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
	/// <summary>
	/// Static flag; while it is set, OnGUI shows the bonus label and abc later clears it.
	/// </summary>
	public static bool min= false;
	/// <summary>
	/// Screenshot counter, so each capture made in this scene gets a new file name.
	/// </summary>
	public int i = 0;
	public static bool MissionComplete_bool = false;
	public static bool GameOver_bool = false;
	public static bool LevelClear = true;
	public static bool Death_Ad = true;
	// Use this for initialization
	void Start () {
		
		// Static fields keep their values across scene loads, so these resets undo what a previous
		// run of the scene left behind.
		OneTime = true;
		levelRestart = false;
		enemyLength = 0;
		next = true;
		player.SetActive (true);
		cam.SetActive (false);
		minutes = 0;
		seconds = 0;
		fraction = 0;
		myTimer = 60;
		MissionComplete_bool = false;
		GameOver_bool = false;
	}
	// Update is called once per frame
	void Update () {
		// nex stays true once set. The "LevelClear" print repeats every frame while the count is
		// 8 and the objective screen is not open.
		if (enemyLength == 8 && !level_second) {
			
			print ("LevelClear");
			nex= true;
		}
		
		if (!Score.isPausee) {
			myTimer -= Time.deltaTime;
		}
		
		isInMyTimer = true; 
		
		// Example: at the start myTimer is 60, giving minutes 1, seconds 0 and fraction 0, shown
		// as "01:00:00"; at 59.5 it shows "00:59:50".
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
			
			GUI.Label (new Rect (Screen.width * 0.4f, Screen.height * 0.3f, Screen.width * 20f, Screen.height * 20f),"4 Seconds Added",guiSkin.customStyles[15]);
			// Invoke is scheduled again on every OnGUI call while min is set, so several abc calls
			// may be pending; each one only clears min.
			Invoke("abc",3);
			
		}
		
		GUI.DrawTexture (new Rect (Screen.width *0.1f, Screen.height * 0.04f, Screen.width *0.3f, Screen.height *0.06f), time);
		
		if (nex) {
			
			PlayerPrefs.SetInt("Level5Completed", 1);
			MissionComplete_bool = true;
			// Held at 1 on every call so the countdown cannot reach zero and bring up the failure
			// panel while this one is shown.
			myTimer = 1;
			
			cam.SetActive(true);
			player.SetActive(false);
			// OnGUI can repeat within a frame, so this flag limits the "Intestritial" write to one
			// per scene start; the other writes here repeat.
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
		if (myTimer<= 0 && Status5.died != 8) {
			
			// Clamping to 0 on each call keeps the countdown from running further below zero.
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
			if(GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.6f, Screen.width* 0.26f, Screen.height* 0.11f),"", guiSkin.customStyles[10])) 
			{
				// Start in the reloaded scene sets levelRestart back to false.
				levelRestart = true;
				Application.LoadLevel(Application.loadedLevel);
				
			}
			if(GUI.Button(new Rect(Screen.width *0.4f, Screen.height * 0.73f, Screen.width* 0.26f, Screen.height* 0.11f),"",guiSkin.customStyles[9]))          
			{
				Application.LoadLevel(0);
			}
		}

		if (level_second) {
			next = false;
			// Clearing nex closes the completion panel; Update cannot set it again while
			// level_second is true.
			nex = false;
			myTimer = 1;
			GUI.DrawTexture (new Rect (Screen.width * 0.31f, Screen.height * 0.05f, Screen.width * 0.42f, Screen.height * 0.9f), objective_level2);
			GUI.DrawTexture (new Rect (Screen.width * 0.33f, Screen.height * 0.4f, Screen.width * 0.3f, Screen.height * 0.04f), objective2);
			if(GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.6f, Screen.width* 0.26f, Screen.height* 0.11f),"", guiSkin.customStyles[8]))      
			{
				Status5.died = 0;
				// load runs two seconds later through Invoke; each further click schedules another
				// call.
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
		PlayerPrefs.SetInt("LevelSel6",6);
		// Loads the scene whose build index is one past the current scene's.
		Application.LoadLevel( Application.loadedLevel + 1);
	}
}
