/*
 * Runs the main menu in Unity's immediate-mode GUI: OnGUI redraws every pass from a set of boolean
 * fields that act as screen state, so the visible screen depends only on which flags are set. The
 * main menu (first) leads to a level grid (level). Each unlocked grid cell opens an objective
 * panel (start through start9), whose Play button schedules one of the asp/asd methods; these show
 * a spinner and load a scene by build index. Escape raises a quit dialog held in the static
 * isQuit1, which takes over the pass and returns early. Start normalizes the audio settings in
 * PlayerPrefs, and the grid's unlock state is read from PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

/// <summary>
/// guiSkin must hold at least 34 customStyles, because OnGUI indexes up to customStyles[33]; a
/// shorter array throws when that button is drawn.
/// </summary>
public class Menucomplete: MonoBehaviour {
	public AudioSource music;
	/// <summary>
	/// Both audio flags are only written in this class, by the music and sound buttons; nothing
	/// here reads them.
	/// </summary>
	public bool sound_disable = true;
	public bool music_disable = true;
	/// <summary>
	/// Starts at 0 and no code in this class assigns it, so the grid's i == 0 gate passes every
	/// time the level screen is drawn.
	/// </summary>
	private int i = 0;
	public Texture sound;
	public Texture music1;
	/// <summary>
	/// Awake overwrites this and TextureButton1 from sound and music1, so Inspector values set on
	/// these two fields are replaced at load.
	/// </summary>
	public Texture TextureButton;
	public Texture TextureButton1;
	public GUISkin guiSkin;
	public Texture p;
	public GUIStyle play;
	public bool issetting;
	/// <summary>
	/// True while the level grid is shown. The main menu's first button sets it; choosing a cell or
	/// pressing the grid's Back button clears it.
	/// </summary>
	public bool level;
	public Texture soundDialogue;
	public Texture BG;
	public Texture BG1;
	public Texture BG2;
	public Texture Quit;
	public Texture helpimage;
	/// <summary>
	/// True while the help image covers the main menu; any key or held mouse button clears it.
	/// </summary>
	public bool help;

	/// <summary>
	/// start opens the objective panel for grid slot 1, and startN opens it for slot N+1, so start9
	/// belongs to slot 10. Each panel's Back button clears only its own flag.
	/// </summary>
	public bool start;
	public bool start1;
	public bool start2;
	public bool start3;
	public bool start4;
	public bool start5;
	public bool start6;
	public bool start7;
	public bool start8;
	public bool start9;

	/// <summary>
	/// Shared frame drawn behind every objective panel; objective1 through objective10 are the
	/// per-slot textures placed on top of it, with objectiveN used for slot N.
	/// </summary>
	public Texture objective;
	public Texture objective1;
	public Texture objective2;
	public Texture objective3;
	public Texture objective4;
	public Texture objective5;
	public Texture objective6;
	public Texture objective7;
	public Texture objective8;
	public Texture objective9;
	public Texture objective10;
	/// <summary>
	/// True while the main menu is drawn; every objective panel and the grid set it false on each
	/// pass they are shown.
	/// </summary>
	public bool first = true;


	/// <summary>
	/// Static, so every instance of this class sees the same value and it is not reset when a scene
	/// loads.
	/// </summary>
	public static bool isQuit1 = false;

	private void Awake(){
		TextureButton = sound;
		TextureButton1 = music1;
	}


	void Start() {
		// This class only writes these two keys and never reads them back.
		PlayerPrefs.SetInt("Banner",0);
		PlayerPrefs.SetInt("Intestritial",1);
        // The callback ignores the result. The achievements button checks
        // Social.localUser.authenticated at click time, so progress is reported only once sign-in
        // has succeeded.
        Social.localUser.Authenticate(success => {
			return;
		});
		// Makes the main menu the first screen each time this component starts.
		first = true;
		// Only the exact string "False" keeps music off. Any other stored value, including an
		// unset key, is rewritten as "True", so OnGUI only ever sees one of those two strings.
		// Music kept off mutes the global volume, as the music button does.
		if (PlayerPrefs.GetString ("MusicOn") == "False") {
			AudioListener.volume = 0;
			PlayerPrefs.SetString ("MusicOn", "False");
			PlayerPrefs.Save ();
		} else {
			PlayerPrefs.SetString ("MusicOn", "True");
			PlayerPrefs.Save ();
		}
		// Same normalization as MusicOn, but no audio is changed here; the sound setting is only
		// stored and later selects which sound button is drawn.
		if (PlayerPrefs.GetString ("SoundOn") == "False") {
			PlayerPrefs.SetString ("SoundOn", "False");
			PlayerPrefs.Save ();
		} else {
			PlayerPrefs.SetString ("SoundOn", "True");
			PlayerPrefs.Save ();
		}
	}


	/// <summary>
	/// Unity can call OnGUI several times per frame for layout and input events, so every flag is
	/// re-checked on each pass, and a GUI.Button returns true only in the pass that handles the
	/// click. The order is main menu, quit dialog (returns early), objective panels, then level
	/// grid; later drawings sit above earlier ones.
	/// </summary>
	void OnGUI()
	{
		// On Android the back key arrives as Escape. Pressing it again while the dialog is open
		// leaves the flag true.
		if (Input.GetKeyDown (KeyCode.Escape) ) {

			isQuit1 = true;
		}
		if (!isQuit1) {
				// Main menu. Everything drawn in this block is skipped while any panel or the grid
				// has set first to false.
				if (first) {
					GUI.DrawTexture (new Rect (Screen.width * 0.0f, Screen.height * 0.0f, Screen.width, Screen.height), BG);
					// Assigning GUI.skin.button changes the default button style for the rest of
					// this pass. Every other button passes an explicit guiSkin style, so only the
					// layout button drawn with p takes it.
					GUI.skin.button = play;
					GUILayout.Button (p);

                // Opens the level grid. first stays true until the grid's own block sets it false
                // later in this same pass.
                if (GUI.Button(new Rect(Screen.width * 0.065f, Screen.height * 0.45f, Screen.width * 0.26f, Screen.height * 0.11f), string.Empty, guiSkin.customStyles[1]))
                {
                    level = true;
                }
                if (GUI.Button(new Rect(Screen.width * 0.065f, Screen.height * 0.57f, Screen.width * 0.26f, Screen.height * 0.11f), string.Empty, guiSkin.customStyles[3]))
                {
                    // Skipped in the Windows editor, so clicking there does nothing.
                    if (Application.platform != RuntimePlatform.WindowsEditor)
                    {
                        Application.OpenURL("http://www.facebook.com/sharer.php?u='https://play.google.com/store/apps/details?id=com.example.truckgame");
                    }
                }
                if (GUI.Button(new Rect(Screen.width * 0.065f, Screen.height * 0.69f, Screen.width * 0.26f, Screen.height * 0.11f), string.Empty, guiSkin.customStyles[18]))
                {
                    Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");

                }
                if (GUI.Button(new Rect(Screen.width * 0.898f, Screen.height * 0.85f, Screen.width * 0.08f, Screen.height * 0.115f), string.Empty, guiSkin.customStyles[2]))
                {
                    help = true;
                }
                // After Start, MusicOn is always "True" or "False", so exactly one of these two
                // buttons is drawn at the same spot, with style 6 or 7 showing the current state.
                // Setting AudioListener.volume to 0 mutes every audio source globally. This write
                // is not followed by Save, so it is persisted by a later PlayerPrefs.Save or by
                // Unity's save on quit.
                if (PlayerPrefs.GetString("MusicOn") == "True")
                {
                    if (GUI.Button(new Rect(Screen.width * 0.43f, Screen.height * 0.04f, Screen.width * 0.08f, Screen.height * 0.115f), string.Empty, guiSkin.customStyles[6]))
                    {
						music_disable = false;
						sound_disable = true;
                        PlayerPrefs.SetString("MusicOn", "False");
						AudioListener.volume = 0;
                    }
                }
                else
                {
					if (GUI.Button(new Rect(Screen.width * 0.43f, Screen.height * 0.04f, Screen.width * 0.08f, Screen.height * 0.115f), string.Empty, guiSkin.customStyles[7]))
                    {
						// Restores the volume to 1 (full), whatever value it held before it was
						// muted.
						AudioListener.volume = 1;
                        PlayerPrefs.SetString("MusicOn", "True");
						music_disable = true;
						sound_disable = true;
                    }
                }
                // The sound toggle only flips the stored string and saves it at once; it changes
                // no audio in this class.
                if (PlayerPrefs.GetString("SoundOn") == "True")
                {
                    if (GUI.Button(new Rect(Screen.width * 0.52f, Screen.height * 0.04f, Screen.width * 0.08f, Screen.height * 0.110f), string.Empty, guiSkin.customStyles[4]))
                    {
                        PlayerPrefs.SetString("SoundOn", "False");
                        PlayerPrefs.Save();
						sound_disable = true;

                    }
                }
                else
                {
                    if (GUI.Button(new Rect(Screen.width * 0.52f, Screen.height * 0.04f, Screen.width * 0.08f, Screen.height * 0.110f), string.Empty, guiSkin.customStyles[5]))
                    {
                        PlayerPrefs.SetString("SoundOn", "True");
                        PlayerPrefs.Save();
						sound_disable = true;

                    }
                }

				// Achievements button. When the user is signed in, each level whose
				// LevelNCompleted key equals 1 is reported at 100 percent before the achievements
				// UI opens. For example, with Level3Completed set to 1, achievement 3 is reported
				// again on every click, and all results are ignored.
				if (GUI.Button (new Rect(Screen.width * 0.888f,Screen.height * 0.04f,Screen.width * 0.08f,Screen.height * 0.11f), string.Empty,guiSkin.customStyles [32])) {
					if (Social.localUser.authenticated) {

                        if (PlayerPrefs.GetInt("Level1Completed") == 1)
                        {
                            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_1", 100.0f, success => {
                                return;

                            });
                        }

                        if (PlayerPrefs.GetInt("Level2Completed") == 1)
                        {
                            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_2", 100.0f, success => {
                                return;
                            });
                        }

                        if (PlayerPrefs.GetInt("Level3Completed") == 1)
                        {
                            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_3", 100.0f, success => {
                                return;
                            });
                        }

                        if (PlayerPrefs.GetInt("Level4Completed") == 1)
                        {
                            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_4", 100.0f, success => {
                                return;
                            });
                        }

                        if (PlayerPrefs.GetInt("Level5Completed") == 1)
                        {
                            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_5", 100.0f, success => {
                                return;
                            });
                        }

                        if (PlayerPrefs.GetInt("Level6Completed") == 1)
                        {
                            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_6", 100.0f, success => {
                                return;
                            });
                        }

                        if (PlayerPrefs.GetInt("Level7Completed") == 1)
                        {
                            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_7", 100.0f, success => {
                                return;
                            });
                        }

                        if (PlayerPrefs.GetInt("Level8Completed") == 1)
                        {
                            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_8", 100.0f, success => {
                                return;
                            });
                        }

                        if (PlayerPrefs.GetInt("Level9Completed") == 1)
                        {
                            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_9", 100.0f, success => {
                                return;
                            });
                        }

                        if (PlayerPrefs.GetInt("Level10Completed") == 1)
                        {
                            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_10", 100.0f, success => {
                                return;
                            });
                        }
					}
					// Runs whether or not authentication succeeded.
					Social.ShowAchievementsUI();
				}

				if (GUI.Button (new Rect(Screen.width * 0.8f,Screen.height * 0.04f,Screen.width * 0.08f,Screen.height * 0.11f), string.Empty,guiSkin.customStyles [33])) {
					Social.ShowLeaderboardUI ();
				}
				// Drawn last within the main menu, so it covers the buttons drawn above it.
				// Input.anyKey is also true while a mouse button is held, so a click closes it as
				// well.
				if(help)
				{
					GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),helpimage);
					if(Input.anyKey)
					{
						help = false;
					}
				}

				}
			// Runs on every pass outside the quit dialog, including when the main menu is hidden
			// behind a panel or the grid.
			GUI.skin.button = play;
			GUILayout.Button (p);

		}






		// Quit dialog. It is drawn instead of the main menu because the earlier block was skipped
		// when isQuit1 was true.
		if (isQuit1) {
			GUI.DrawTexture (new Rect (Screen.width * 0.3f, Screen.height * 0.1f, Screen.width * 0.4f, Screen.height * 0.8f), Quit);
			if (GUI.Button (new Rect(Screen.width * 0.37f,Screen.height * 0.4f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[13])){
				// Application.Quit has no effect in the editor.
				Application.Quit();
			}
			if (GUI.Button (new Rect(Screen.width * 0.37f,Screen.height * 0.57f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[12])){
				// The dialog closes on the next pass, and whatever screen flags were set before it
				// reappear unchanged.
				isQuit1 = false;
			}



			UnityEngine.MonoBehaviour.print ("Yes button clicked"); 

			GUI.skin.button = play;
			GUILayout.Button (p);
			// The early return keeps the objective panels and the grid from drawing over the
			// dialog while their flags stay as they were.
			return;
		}






		// Objective panel for grid slot 1. Setting first false on every pass keeps the main menu
		// hidden while the panel is open.
		if (start) {
			first = false;
			GUI.DrawTexture(new Rect (Screen.width*0.31f, Screen.height*0.05f, Screen.width*0.42f, Screen.height*0.9f), objective);
			GUI.DrawTexture (new Rect (Screen.width * 0.33f,Screen.height * 0.4f,Screen.width * 0.3f,Screen.height * 0.04f),objective1);


			if (GUI.Button (new Rect(Screen.width * 0.4f,Screen.height * 0.60f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[8])) {
				// Invoke finds asp by its name string after a 2 second delay, so renaming that
				// method breaks this call without a compile error. The panel stays on screen
				// during the delay.
				Invoke ("asp",2f);

			}
			// Back returns to the main menu rather than the grid, because it clears level and sets
			// first.
			if (GUI.Button (new Rect(Screen.width * 0.40f,Screen.height * 0.73f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[9])) {
				level = false;
				first = true;
				start = false;


			}
		}
		// Slot 2 panel: objective2, and Play loads scene 2 through asd. The later panels follow
		// the same pattern: startN shows objectiveN+1 and loads scene N+1.
		if (start1) {
			first = false;
			GUI.DrawTexture(new Rect (Screen.width*0.31f, Screen.height*0.05f, Screen.width*0.42f, Screen.height*0.9f), objective);
			GUI.DrawTexture (new Rect (Screen.width * 0.33f,Screen.height * 0.4f,Screen.width * 0.3f,Screen.height * 0.04f),objective2);


			if (GUI.Button (new Rect(Screen.width * 0.4f,Screen.height * 0.60f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[8])) {
				Invoke ("asd",2f);

			}
			if (GUI.Button (new Rect(Screen.width * 0.40f,Screen.height * 0.73f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[9])) {
				level = false;
				first = true;
				start1 = false;


			}
		}
		if (start2) {
			first = false;
			GUI.DrawTexture(new Rect (Screen.width*0.31f, Screen.height*0.05f, Screen.width*0.42f, Screen.height*0.9f), objective);
			GUI.DrawTexture (new Rect (Screen.width * 0.33f,Screen.height * 0.4f,Screen.width * 0.3f,Screen.height * 0.04f),objective3);


			if (GUI.Button (new Rect(Screen.width * 0.4f,Screen.height * 0.60f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[8])) {
				Invoke ("asd1",2f);

			}
			if (GUI.Button (new Rect(Screen.width * 0.40f,Screen.height * 0.73f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[9])) {
				level = false;
				first = true;
				start2 = false;


			}
		}if (start3) {
			first = false;
			GUI.DrawTexture(new Rect (Screen.width*0.31f, Screen.height*0.05f, Screen.width*0.42f, Screen.height*0.9f), objective);
			GUI.DrawTexture (new Rect (Screen.width * 0.33f,Screen.height * 0.4f,Screen.width * 0.3f,Screen.height * 0.04f),objective4);


			if (GUI.Button (new Rect(Screen.width * 0.4f,Screen.height * 0.60f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[8])) {
				Invoke ("asd2",2f);

			}
			if (GUI.Button (new Rect(Screen.width * 0.40f,Screen.height * 0.73f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[9])) {
				level = false;
				first = true;
				start3 = false;


			}
		}if (start4) {
			first = false;
			GUI.DrawTexture(new Rect (Screen.width*0.31f, Screen.height*0.05f, Screen.width*0.42f, Screen.height*0.9f), objective);
			GUI.DrawTexture (new Rect (Screen.width * 0.33f,Screen.height * 0.4f,Screen.width * 0.3f,Screen.height * 0.04f),objective5);


			if (GUI.Button (new Rect(Screen.width * 0.4f,Screen.height * 0.60f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[8])) {
				Invoke ("asd3",2f);

			}
			if (GUI.Button (new Rect(Screen.width * 0.40f,Screen.height * 0.73f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[9])) {
				level = false;
				first = true;
				start4 = false;


			}
		}
		if (start5) {
			first = false;
			GUI.DrawTexture(new Rect (Screen.width*0.31f, Screen.height*0.05f, Screen.width*0.42f, Screen.height*0.9f), objective);
			GUI.DrawTexture (new Rect (Screen.width * 0.33f,Screen.height * 0.4f,Screen.width * 0.3f,Screen.height * 0.04f),objective6);


			if (GUI.Button (new Rect(Screen.width * 0.4f,Screen.height * 0.60f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[8])) {
				Invoke ("asd4",2f);

			}
			if (GUI.Button (new Rect(Screen.width * 0.40f,Screen.height * 0.73f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[9])) {
				level = false;
				first = true;
				start5 = false;


			}
		}
		if (start6) {
			first = false;
			GUI.DrawTexture(new Rect (Screen.width*0.31f, Screen.height*0.05f, Screen.width*0.42f, Screen.height*0.9f), objective);
			GUI.DrawTexture (new Rect (Screen.width * 0.33f,Screen.height * 0.4f,Screen.width * 0.3f,Screen.height * 0.04f),objective7);


			if (GUI.Button (new Rect(Screen.width * 0.4f,Screen.height * 0.60f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[8])) {
				Invoke ("asd5",2f);

			}
			if (GUI.Button (new Rect(Screen.width * 0.40f,Screen.height * 0.73f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[9])) {
				level = false;
				first = true;
				start6 = false;


			}
		}
		if (start7) {
			first = false;
			GUI.DrawTexture(new Rect (Screen.width*0.31f, Screen.height*0.05f, Screen.width*0.42f, Screen.height*0.9f), objective);
			GUI.DrawTexture (new Rect (Screen.width * 0.33f,Screen.height * 0.4f,Screen.width * 0.3f,Screen.height * 0.04f),objective8);

			if (GUI.Button (new Rect(Screen.width * 0.4f,Screen.height * 0.60f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[8])) {
				Invoke ("asd6",2f);

			}
			if (GUI.Button (new Rect(Screen.width * 0.40f,Screen.height * 0.73f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[9])) {
				level = false;
				first = true;
				start7 = false;


			}
		}
		if (start8) {
			first = false;
			GUI.DrawTexture(new Rect (Screen.width*0.31f, Screen.height*0.05f, Screen.width*0.42f, Screen.height*0.9f), objective);
			GUI.DrawTexture (new Rect (Screen.width * 0.33f,Screen.height * 0.4f,Screen.width * 0.3f,Screen.height * 0.04f),objective9);

			if (GUI.Button (new Rect(Screen.width * 0.4f,Screen.height * 0.60f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[8])) {
				Invoke ("asd7",2f);

			}
			if (GUI.Button (new Rect(Screen.width * 0.40f,Screen.height * 0.73f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[9])) {
				level = false;
				first = true;
				start8 = false;


			}
		}
		if (start9) {
			first = false;
			GUI.DrawTexture(new Rect (Screen.width*0.31f, Screen.height*0.05f, Screen.width*0.42f, Screen.height*0.9f), objective);
			GUI.DrawTexture (new Rect (Screen.width * 0.33f,Screen.height * 0.4f,Screen.width * 0.3f,Screen.height * 0.04f),objective10);

			if (GUI.Button (new Rect(Screen.width * 0.4f,Screen.height * 0.60f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[8])) {
				Invoke ("asd8",2f);

			}
			if (GUI.Button (new Rect(Screen.width * 0.40f,Screen.height * 0.73f,Screen.width * 0.26f,Screen.height * 0.11f), string.Empty, guiSkin.customStyles[9])) {
				level = false;
				first = true;
				start9 = false;


			}
		}
		// Level grid: five cells across at x 0.1, 0.27, 0.44, 0.61 and 0.78 of the screen width,
		// in a top row at y 0.2 and a bottom row at y 0.55.
		if (level) {
			first = false;
			GUI.DrawTexture (new Rect (Screen.width * 0.0f, Screen.height * 0.0f, Screen.width, Screen.height), BG2);


			// PlayerPrefs.GetInt returns 0 for an unset key. Slot N counts as unlocked only when
			// LevelSelN holds exactly N, so any other value, such as 1 for slot 2, leaves it
			// locked.
			int levelSel2 = PlayerPrefs.GetInt ("LevelSel2");
			int levelSel3=PlayerPrefs.GetInt ("LevelSel3");
			int levelSel4=PlayerPrefs.GetInt ("LevelSel4");
			int levelSel5=PlayerPrefs.GetInt ("LevelSel5");
			int levelSel6=PlayerPrefs.GetInt ("LevelSel6");
			int levelSel7=PlayerPrefs.GetInt ("LevelSel7");
			int levelSel8=PlayerPrefs.GetInt ("LevelSel8");
			int levelSel9=PlayerPrefs.GetInt ("LevelSel9");
			int levelSel10=PlayerPrefs.GetInt ("LevelSel10");
			// A locked slot is drawn with style 17, and its return value is discarded, so clicking
			// it does nothing. For example, with LevelSel2 unset (0), slot 2 at x 0.27 shows this
			// style.
			if(levelSel2!=2){
				GUI.Button (new Rect (Screen.width * 0.27f, Screen.height * 0.20f, Screen.width * 0.14f, Screen.height * 0.26f), string.Empty, guiSkin.customStyles[17]);

			}
			if(levelSel3!=3){
				GUI.Button (new Rect (Screen.width * 0.44f, Screen.height * 0.20f, Screen.width * 0.14f, Screen.height * 0.26f), string.Empty, guiSkin.customStyles[17]);

			}
			if(levelSel4!=4){
				GUI.Button (new Rect (Screen.width * 0.61f, Screen.height * 0.20f, Screen.width * 0.14f, Screen.height * 0.26f), string.Empty, guiSkin.customStyles[17]);

			}
			if(levelSel5!=5){
				GUI.Button (new Rect (Screen.width * 0.78f, Screen.height * 0.20f, Screen.width * 0.14f, Screen.height * 0.26f), string.Empty, guiSkin.customStyles[17]);
			}
			if(levelSel6!=6){
				GUI.Button (new Rect (Screen.width * 0.1f, Screen.height * 0.55f, Screen.width * 0.14f, Screen.height * 0.26f), string.Empty, guiSkin.customStyles[17]);
			}
			if(levelSel7!=7){
				GUI.Button (new Rect (Screen.width * 0.27f, Screen.height * 0.55f, Screen.width * 0.14f, Screen.height * 0.26f), string.Empty, guiSkin.customStyles[17]);

			}
			if(levelSel8!=8){
				GUI.Button (new Rect (Screen.width * 0.44f, Screen.height * 0.55f, Screen.width * 0.14f, Screen.height * 0.26f), string.Empty, guiSkin.customStyles[17]);

			}
			if(levelSel9!=9){
				GUI.Button (new Rect (Screen.width * 0.61f, Screen.height * 0.55f, Screen.width * 0.14f, Screen.height * 0.26f), string.Empty, guiSkin.customStyles[17]);

			}
			if(levelSel10!=10){
				GUI.Button (new Rect (Screen.width * 0.78f, Screen.height * 0.55f, Screen.width * 0.14f, Screen.height * 0.26f), string.Empty, guiSkin.customStyles[17]);

			}
		
			if(i== 0){
				// Slot 1 checks no key, so it is always unlocked and opens the start panel.
				if (i==0 && GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.2f,Screen.width*0.14f,Screen.height*0.26f), string.Empty,guiSkin.customStyles[19]))
				{
					start = true;
					level = false;
				}
				// For example, with LevelSel2 equal to 2, style 21 is drawn at x 0.27, y 0.2, and
				// a click sets start1, whose panel loads scene 2.
				if(levelSel2== 2){
					if(GUI.Button(new Rect(Screen.width*0.27f,Screen.height*0.2f,Screen.width*0.14f,Screen.height*0.26f), string.Empty,guiSkin.customStyles[21]))
					{

					
						start1 = true;
						level = false;
					}
				}if(levelSel3== 3){
					if(GUI.Button(new Rect(Screen.width*0.44f,Screen.height*0.2f,Screen.width*0.14f,Screen.height*0.26f), string.Empty,guiSkin.customStyles[22]))
					{
						start2 = true;
						level = false;
					}
				}if(levelSel4== 4){
					if(GUI.Button(new Rect(Screen.width*0.61f,Screen.height*0.2f,Screen.width*0.14f,Screen.height*0.26f), string.Empty,guiSkin.customStyles[23]))
					{
						start3 = true;
						level = false;
					}
				}if(levelSel5== 5){
					if(GUI.Button(new Rect(Screen.width*0.78f,Screen.height*0.2f,Screen.width*0.14f,Screen.height*0.26f), string.Empty,guiSkin.customStyles[24]))
					{
						start4 = true;
						level = false;
					}
				}if(levelSel6== 6){
					// The bottom row begins here, with slot 6 at x 0.1, y 0.55, which opens
					// start5.
					if(GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.55f,Screen.width*0.14f,Screen.height*0.26f), string.Empty,guiSkin.customStyles[25]))
					{
						start5 = true;

						level = false;
					}
				}if(levelSel7== 7){
					if(GUI.Button(new Rect(Screen.width*0.27f,Screen.height*0.55f,Screen.width*0.14f,Screen.height*0.26f), string.Empty,guiSkin.customStyles[26]))
					{
						start6 = true;
						level = false;
					}
				}if(levelSel8== 8){
					if(GUI.Button(new Rect(Screen.width*0.44f,Screen.height*0.55f,Screen.width*0.14f,Screen.height*0.26f), string.Empty,guiSkin.customStyles[27]))
					{
						start7 = true;
						level = false;
					}
				}if(levelSel9== 9){
					if(GUI.Button(new Rect(Screen.width*0.61f,Screen.height*0.55f,Screen.width*0.14f,Screen.height*0.26f), string.Empty,guiSkin.customStyles[28]))
					{
						start8 = true;
						level = false;
					}
				}if(levelSel10== 10){
					if(GUI.Button(new Rect(Screen.width*0.78f,Screen.height*0.55f,Screen.width*0.14f,Screen.height*0.26f), string.Empty,guiSkin.customStyles[29]))
					{
						start9 = true;
						level = false;
					}
				}
				// Grid Back button: returns to the main menu.
				if (GUI.Button(new Rect(Screen.width*0.85f,Screen.height*0.87f,Screen.width*0.12f,Screen.height*0.06f), string.Empty,guiSkin.customStyles[20]))
				{
					level = false;
					first = true;
				}
			}
		}
	}

	/// <summary>
	/// Called only through Invoke from the slot 1 panel. Each asd method matches it with a higher
	/// index, from asd (2) up to asd8 (10).
	/// </summary>
	void asp()
	{
		this.Load ();
		// The int overload loads by build index, so scene 1 must exist in the build settings list.
		Application.LoadLevel (1);

	}
	void asd()
	{
		this.Load ();
		Application.LoadLevel (2);

	}
	void asd1()
	{
		this.Load ();
		Application.LoadLevel (3);

	}
	void asd2()
	{
		this.Load ();
		Application.LoadLevel (4);

	}
	void asd3()
	{
		this.Load ();
		Application.LoadLevel (5);

	}
	void asd4()
	{
		this.Load ();
		Application.LoadLevel (6);

	}
	void asd5()
	{
		this.Load ();
		Application.LoadLevel (7);

	}
	void asd6()
	{
		this.Load ();
		Application.LoadLevel (8);

	}
	void asd7()
	{
		this.Load ();
		Application.LoadLevel (9);

	}
	void asd8()
	{
		this.Load ();
		Application.LoadLevel (10);

	}

	/// <summary>
	/// Shows the large handheld activity indicator while the scene loads. This class starts it and
	/// never stops it.
	/// </summary>
	void Load() {
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator();

	}


}
