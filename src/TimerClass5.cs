/*
 * Runs a 75-second countdown for one level and draws its clock and end-of-level panels with
 * Unity's immediate-mode GUI. Update lowers the static myTimer unless Score.isPausee is set,
 * splits it into minutes, seconds and hundredths, and raises nex once enemyLength reaches 10.
 * OnGUI reads those values and shows one of three panels: mission complete, time-up failure, or
 * the objective screen reached from the complete panel's first button. Start resets the static
 * fields, because statics keep their values when a scene is reloaded.
 */
using UnityEngine;

public class TimerClass5 : MonoBehaviour {

    public bool next = true, OneTime = true;

    public static bool levelRestart, LevelClear = true, Death_Ad = true;
    public GameObject player;

    /// <summary>
    /// Start zeroes it, and Update treats exactly 10 as the level-clear count.
    /// </summary>
    public static int enemyLength;       // Dead Enemy

    /// <summary>
    /// Seconds left. The end panels set it to 1 on every GUI pass, so the time-up branch, which
    /// fires at 0 or below, cannot open over them.
    /// </summary>
    public static float myTimer;
    public Texture timerframe;
    public bool isGameOver;
    public string textTime;
    private int minutes;
    private int seconds;
    private int fraction;
    /// <summary>
    /// Set in every Update, and the clock label in OnGUI is drawn only once it is true.
    /// </summary>
    private bool isInMyTimer;
    public bool indication, startnow;
    

    public static int died;
    public static bool achieved, min;
    public Texture time;
    public GUISkin guiSkin;
    public Texture missioncomplete, missioncomplete1, levelfail, levelfail1;
    public GameObject cam;

    public bool level_second, nex;
    public Texture objective_level2, objective2;
    public int i;

    public static  bool MissionComplete_bool,GameOver_bool;
    // Use this for initialization
    void Start () {
        OneTime = true;

        // Statics survive Application.LoadLevel, so a restart would otherwise carry over the
        // previous run's kill count and result flags.
        levelRestart = false;
        enemyLength = 0;
        next = true;
        player.SetActive(true);
        cam.SetActive(false);

        minutes = 0;
        seconds = 0;
        fraction = 0;
        myTimer = 75f;

        MissionComplete_bool = false;
        GameOver_bool = false;
    }
	
	// Update is called once per frame
	void Update () {
        // The !level_second check stops nex from being raised again after the objective panel
        // clears it.
        if (enemyLength == 10 && !level_second)
        {
            print("LevelClear");
            nex = true;
        }
        

        // While paused the countdown halts, but the GUI panels still take clicks.
        if (!Score.isPausee)
        {
            myTimer -= Time.deltaTime;
        }
        

        isInMyTimer = true;
        
        // The cast applies to myTimer before the division. For myTimer = 75.25 this gives 75 / 60
        // = 1, 75 % 60 = 15 and 7525 % 100 = 25, shown as 01:15:25.
        minutes = (int)myTimer / 60;
        seconds = (int)myTimer % 60;
        fraction = (int)(myTimer * 100) % 100;

        // GetKey is true on every frame the key is held, so one capture is made per frame at
        // double resolution. Incrementing i keeps the file names distinct.
        if (Input.GetKey(KeyCode.Z)) 
        {Application.CaptureScreenshot("ScreenShot" + i + ".png", 2); i++;}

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
        // OnGUI can run several times per frame, so Invoke is scheduled again and again while min
        // is true. The first abc call clears the banner about three seconds later.
        if (min)
        {
            GUI.Label(new Rect(Screen.width * 0.3f, Screen.height * 0.25f, Screen.width * 20, Screen.height * 20), "4 Seconds Added", guiSkin.customStyles[15]);
            Invoke("abc", 3);
        }
        GUI.DrawTexture(new Rect(Screen.width * 0.1f, Screen.height * 0.04f, Screen.width * 0.3f, Screen.height * 0.06f), time);

        if (nex)
        {
            myTimer = 1f;
            PlayerPrefs.SetInt("Level6Completed", 1);
            MissionComplete_bool = true;
            cam.SetActive(true);
            player.SetActive(false);
            // OneTime limits the Intestritial write to once per scene load, even though this block
            // repeats on every GUI pass.
            if (OneTime)
            {
                PlayerPrefs.SetInt("Intestritial", 1);

            
                OneTime = false;
            }
            GUI.DrawTexture(new Rect(Screen.width * 0.31f, Screen.height * 0.05f, Screen.width * 0.42f, Screen.height * 0.9f), missioncomplete);
            GUI.DrawTexture(new Rect(Screen.width * 0.34f, Screen.height * 0.37f, Screen.width * 0.3f, Screen.height * 0.13f), missioncomplete1);
            // Setting level_second makes the next GUI pass clear nex, so the objective panel
            // replaces this one.
            if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.6f, Screen.width * 0.26f, Screen.height * 0.11f), "", guiSkin.customStyles[11]))
            {
                level_second = true;
            }
            if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.73f, Screen.width * 0.26f, Screen.height * 0.11f), "", guiSkin.customStyles[9]))
            {
                 Application.LoadLevel(0);

            }


        }
        // The time-up failure is skipped when Status5.died equals 10.
        if (myTimer <= 0 && Status5.died != 10)
        {
            // Clamping to 0 keeps the condition true, so the failure panel stays up.
            myTimer = 0f;
            PlayerPrefs.SetInt("GameOver", 0);
            GameOver_bool = true;
            Score.haha = false;
            cam.SetActive(true);
			player.SetActive(false);
			if (OneTime)
            {
                PlayerPrefs.SetInt("Intestritial", 1);
                
                
                OneTime = false;
            }

            GUI.DrawTexture(new Rect(Screen.width * 0.31f, Screen.height * 0.05f, Screen.width * 0.42f, Screen.height * 0.9f), levelfail);
            GUI.DrawTexture(new Rect(Screen.width * 0.34f, Screen.height * 0.37f, Screen.width * 0.3f, Screen.height * 0.1f), levelfail1);
            if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.6f, Screen.width * 0.26f, Screen.height * 0.11f), "", guiSkin.customStyles[10]))
            {
                levelRestart = true;
                // Reloading the same scene runs Start again, which sets levelRestart back to
                // false.
                Application.LoadLevel(Application.loadedLevel);
            }
            if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.73f, Screen.width * 0.26f, Screen.height * 0.11f), "", guiSkin.customStyles[9]))
            {
                Application.LoadLevel(0);

            }


        }
        if (level_second)
        {
            next = false;
            nex = false;
            myTimer = 1f;
            GUI.DrawTexture(new Rect(Screen.width * 0.31f, Screen.height * 0.05f, Screen.width * 0.42f, Screen.height * 0.9f), objective_level2);
            GUI.DrawTexture(new Rect(Screen.width * 0.33f, Screen.height * 0.4f, Screen.width * 0.3f, Screen.height * 0.04f), objective2);
            if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.6f, Screen.width * 0.26f, Screen.height * 0.11f), "", guiSkin.customStyles[8]))
            {
                // Status5.died is cleared now, and load runs two seconds later through Invoke.
                Status5.died = 0;
                Invoke("load", 2);
            }
            if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.73f, Screen.width * 0.26f, Screen.height * 0.11f), "", guiSkin.customStyles[9]))

            {
                Application.LoadLevel(0);

            }
        }
        if (isInMyTimer)
        {
            textTime = string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction);
            GUI.Label(new Rect(Screen.width * 0.23f, Screen.height * 0.045f, Screen.width * 3, Screen.height * 3), textTime, guiSkin.customStyles[15]);
        }
        
    }
    void abc()
    {
        min = false;
    }
    /// <summary>
    /// Stores the LevelSel7 selection key, then loads the scene at the next build index.
    /// </summary>
    void load()
    {
        PlayerPrefs.SetInt("LevelSel7", 7);
        Application.LoadLevel(Application.loadedLevel + 1);
    }
}
