/*
 * Runs a 95-second countdown for one level and draws its HUD and end-of-level panels with the
 * immediate-mode GUI. Update ticks the static myTimer down unless Score.isPausee is set, splits it
 * into minutes, seconds and hundredths, and sets nex once the static enemyLength reaches 16. OnGUI
 * reads those flags on every GUI event: nex shows the completion panel, an expired timer shows the
 * failure panel, and level_second shows an objective panel whose button loads the next scene two
 * seconds later. Statics survive scene loads, so Start resets them.
 */
using UnityEngine;

public class TimerClass8 : MonoBehaviour {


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
		myTimer = 95.0f;
		MissionComplete_bool=false;
		GameOver_bool=false;
	}

	void  Update (){

		// This fires only while enemyLength is exactly 16. The level_second check keeps nex from
		// being set again after the objective panel is open.
		if(enemyLength==16 && !level_second)
		{
			print ("LevelClear");
			nex=true;	
		}
		if(!(Score.isPausee))
			myTimer  -= Time.deltaTime;

		isInMyTimer=true;
		// The casts truncate. For myTimer 83.456: minutes = 83/60 = 1, seconds = 83%60 = 23, and
		// fraction = 8345%100 = 45, shown as 01:23:45.
		minutes=(int)myTimer/60;
		seconds=(int)myTimer%60;
		fraction=(int)(myTimer*100)%100;	

		// Holding Z saves one screenshot every frame at twice the screen resolution, numbered by
		// i.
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
			// min is static and is not set in this class. While min is true, every GUI event
			// schedules another abc call, so the label stays up until the first call clears min
			// three seconds later.
			GUI.Label(new Rect(Screen.width* 0.3f, Screen.height*0.25f, Screen.width*20, Screen.height*20), " 2 Seconds Added",guiSkin.customStyles[15]);
			Invoke("abc",3);
		}
		
		GUI.DrawTexture(new Rect(Screen.width*0.1f,Screen.height*0.04f, Screen.width*0.30f, Screen.height*0.06f),time);

		// This runs on every GUI event while nex holds. Pinning myTimer at 1 keeps the failure
		// branch below from firing. OneTime limits the Intestritial write to once per scene.
		if(nex){
			myTimer=1;
			PlayerPrefs.SetInt("Level9Completed",1);
			MissionComplete_bool=true;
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
				// This opens the objective panel, whose branch clears nex so that this panel stops
				// drawing.
				level_second = true;
			}
			if(GUI.Button(new Rect(Screen.width*0.40f,Screen.height*0.73f, Screen.width*0.26f, Screen.height*0.11f)," ",guiSkin.customStyles[9]))
			{
				Application.LoadLevel(0);
			}
		}
		// When Status5.died equals 14, the failure panel is suppressed even after time runs out.
		// Otherwise the timer is clamped to zero on every event, because Update keeps subtracting
		// from it.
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
				// levelRestart is set just before the same scene reloads, and Start in the
				// reloaded scene sets it back to false.
				Application.LoadLevel (Application.loadedLevel);
			}
			if(GUI.Button(new Rect(Screen.width*0.40f,Screen.height*0.73f, Screen.width*0.26f, Screen.height*0.11f)," ",guiSkin.customStyles[9]))
			{
				Application.LoadLevel(0);
			}
			}
		
		if(level_second)
		{
			print("aye hioooo");
			// Clearing nex hides the completion panel, and holding myTimer at 1 keeps the failure
			// panel hidden while this panel is up.
			next=false;
			nex=false;
			myTimer=1;
			GUI.DrawTexture(new Rect(Screen.width*0.31f,Screen.height*0.05f, Screen.width*0.42f, Screen.height*0.9f),objective_level2);
			GUI.DrawTexture(new Rect(Screen.width*0.34f,Screen.height*0.36f, Screen.width*0.30f, Screen.height*0.11f),objective2);
			if(GUI.Button(new Rect(Screen.width*0.40f,Screen.height*0.6f, Screen.width*0.26f, Screen.height*0.11f)," ",guiSkin.customStyles[8]))
			{
				Status5.died=0;
				// load runs two seconds later, and each further click in that window queues one
				// more load call.
				Invoke("load",2);
			}
			if(GUI.Button(new Rect(Screen.width*0.40f,Screen.height*0.73f, Screen.width*0.26f, Screen.height*0.11f)," ",guiSkin.customStyles[9]))
			{
				Application.LoadLevel(0);
			}

		}
		
		// isInMyTimer becomes true after the first Update, so no time label is drawn before the
		// first countdown step.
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
		// Stores LevelSel10 before moving to the next scene in build order.
		PlayerPrefs.SetInt("LevelSel10",10);
		Application.LoadLevel (Application.loadedLevel+1);
	}
} 
