/*
 * Counts down 100 seconds and draws the HUD and end-of-level screens through OnGUI. Update lowers
 * the static myTimer unless Score.isPausee is set, derives the minute, second and hundredth fields
 * for display, and raises nex when the static enemyLength hits 30. OnGUI then chooses panels from
 * nex, an expired timer and level_second, and those buttons can reload this scene, open scene 0,
 * or load the next scene after a two-second delay. Start resets the shared statics because they
 * outlive scene loads.
 */
using UnityEngine;

public class TimerClass9 : MonoBehaviour {


	static public bool LevelClear = true;
	static public bool Death_Ad = true;
	public static bool levelRestart;
	public GameObject player;	
	public static int enemyLength;
	public static float myTimer;
	public Texture timerframe;
	public bool isGameOver, next=true;
	public bool OneTime=true;
	public string textTime;
	int minutes,seconds,fraction;
	bool isInMyTimer;
	public bool indication;
	public bool startnow;
	public static int died;
	public static bool achieved;
	public Texture time;
	public GUISkin guiSkin;
	public Texture missioncomplete,missioncomplete1;
	public Texture levelfail,levelfail1;
	
	public GameObject cam;
	public bool level_second;
	public Texture objective_level2,objective2;
	public bool nex;
	public static bool min=false;
	public int i;
	public static bool MissionComplete_bool=false;
	public static bool GameOver_bool=false;


	
	void  Start (){
		OneTime = true;
		levelRestart = false;
		enemyLength = 0;
		next=true;
		player.SetActive(true);
		cam.SetActive(false);

		minutes=0;
		seconds=0;
		fraction=0;
		// The countdown length is in seconds, and OnGUI treats zero or below as failure.
		myTimer = 100.0f;
		MissionComplete_bool=false;
		GameOver_bool=false;
	}

	void  Update (){

		// Matches only exactly 30. Once level_second is set, nex is never raised again.
		if(enemyLength==30 && !level_second)
		{
			print ("LevelClear");
			nex=true;	
		}
		if(!(Score.isPausee))
			myTimer  -= Time.deltaTime;

		isInMyTimer=true;
		// Truncating example: for myTimer 65.07, minutes = 65/60 = 1, seconds = 65%60 = 5, and
		// fraction = 6507%100 = 7, shown as 01:05:07.
		minutes=(int)myTimer/60;
		seconds=(int)myTimer%60;
		fraction=(int)(myTimer*100)%100;	

		// Each frame Z is held writes a double-resolution screenshot named with the current i.
		if (Input.GetKey (KeyCode.Z)){
			Application.CaptureScreenshot("ScreenShot"+i+".png",2);
			i++;
		}
	
	}

	void dead(){

	}






	void delay()
	{
		achieved = true;
	}
	
	void timestart()
	{
		indication=false;
		startnow=true;
	}

	void OnGUI() {

		if(min){
			// While the static min holds, each GUI event queues another abc, and the first of
			// those clears min after three seconds.
			GUI.Label(new Rect(Screen.width* 0.3f, Screen.height*0.25f, Screen.width*20, Screen.height*20), " 2 Seconds Added",guiSkin.customStyles[15]);
			Invoke("abc",3);
		}
		
		GUI.DrawTexture(new Rect(Screen.width*0.1f,Screen.height*0.04f, Screen.width*0.30f, Screen.height*0.06f),time);

		// Re-entered on every GUI event while nex is true. Resetting myTimer to 1 blocks the
		// failure branch, and OneTime allows the Intestritial write only once per scene.
		if(nex){
			PlayerPrefs.SetInt("Level10Completed",1);
			MissionComplete_bool=true;
			myTimer=1;
			cam.SetActive(true);

			player.SetActive(false);
			if(OneTime)
			{
				PlayerPrefs.SetInt("Intestritial",1);
				OneTime=false;
			}
			GUI.DrawTexture(new Rect(Screen.width*0.31f,Screen.height*0.05f, Screen.width*0.42f, Screen.height*0.9f),missioncomplete);
			GUI.DrawTexture(new Rect(Screen.width*0.34f,Screen.height*0.37f, Screen.width*0.30f, Screen.height*0.13f),missioncomplete1);
			
			if(GUI.Button(new Rect(Screen.width*0.40f,Screen.height*0.6f, Screen.width*0.26f, Screen.height*0.11f)," ",guiSkin.customStyles[11]))
			{
				// Moving to the objective panel makes its branch clear nex.
				level_second = true;
			}
			if(GUI.Button(new Rect(Screen.width*0.40f,Screen.height*0.73f, Screen.width*0.26f, Screen.height*0.11f)," ",guiSkin.customStyles[9]))
			{
				Application.LoadLevel(0);
			}
		}
		// When Status5.died is 14, no failure panel appears. Otherwise myTimer is clamped back to
		// zero after each Update subtraction.
		if (myTimer<=0 && Status5.died!=14){
			myTimer=0;
			PlayerPrefs.SetInt("GameOver",0);
			Score.haha=false;
			GameOver_bool=true;
			cam.SetActive(true);
			player.SetActive(false);
			if(OneTime)
			{
				PlayerPrefs.SetInt("Intestritial",1);
				OneTime=false;
			}
			GUI.DrawTexture(new Rect(Screen.width*0.31f,Screen.height*0.05f, Screen.width*0.42f, Screen.height*0.9f),levelfail);
			GUI.DrawTexture(new Rect(Screen.width*0.34f,Screen.height*0.37f, Screen.width*0.30f, Screen.height*0.10f),levelfail1);
			if(GUI.Button(new Rect(Screen.width*0.40f,Screen.height*0.6f, Screen.width*0.26f, Screen.height*0.11f)," ",guiSkin.customStyles[10]))
			{
				levelRestart = true;
				// Start in the reloaded scene clears levelRestart again.
				Application.LoadLevel (Application.loadedLevel);
			}
			if(GUI.Button(new Rect(Screen.width*0.40f,Screen.height*0.73f, Screen.width*0.26f, Screen.height*0.11f)," ",guiSkin.customStyles[9]))
			{
				Application.LoadLevel(0);
			}
		}
		if(level_second)
		{
			next=false;
			// Dropping nex ends the completion panel, and holding myTimer at 1 keeps the failure
			// check false.
			nex=false;
			myTimer=1;
			GUI.DrawTexture(new Rect(Screen.width*0.31f,Screen.height*0.05f, Screen.width*0.42f, Screen.height*0.9f),objective_level2);
			GUI.DrawTexture(new Rect(Screen.width*0.34f,Screen.height*0.36f, Screen.width*0.30f, Screen.height*0.11f),objective2);
			if(GUI.Button(new Rect(Screen.width*0.40f,Screen.height*0.6f, Screen.width*0.26f, Screen.height*0.11f)," ",guiSkin.customStyles[8]))
			{
				Status5.died=0;
				// Every click during the two-second delay schedules another load call.
				Invoke("load",2);
			}
			if(GUI.Button(new Rect(Screen.width*0.40f,Screen.height*0.73f, Screen.width*0.26f, Screen.height*0.11f)," ",guiSkin.customStyles[9]))
			{
				Application.LoadLevel(0);
			}

		}
		
		// False until Update has run once, so no time label appears before the first tick.
		if (isInMyTimer == true)
		{
			textTime = string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds,fraction);
			GUI.Label(new Rect(Screen.width*0.23f,Screen.height*0.045f, Screen.width*3, Screen.height*3),textTime,guiSkin.customStyles[15]);

		}

	}
	void abc()
	{
		min=false;
	}
	void load()
	{
		// Loads the scene that follows this one in build order and, unlike the matching method in
		// TimerClass8, writes no preference first.
		Application.LoadLevel (Application.loadedLevel+1);
	}
} 
