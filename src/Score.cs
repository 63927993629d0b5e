/*
 * Keeps the running score and kill count for a level, draws them with the best score on the HUD,
 * and runs the pause menu. The score, kills and pause flags are static, so the timer classes read
 * and set them directly. When any timer class's myTimer is at or below zero, the score is saved to
 * "Sscore" and, if not lower, to "bestscore". Restarting from the pause menu goes through Slow,
 * which sets the scene's levelRestart flag before reloading so that Start keeps the score instead
 * of resetting it.
 */
using UnityEngine;
public class Score : MonoBehaviour {
	public static  int score;
	public UnityEngine.Texture pas;
	public static bool isPausee;
	public static bool haha;
	public UnityEngine.Texture scoree;
	public UnityEngine.Texture best;
	public UnityEngine.Texture kill;
	public static int kills;
	public static int previousscore;
	public UnityEngine.GUISkin guiSkin;
	/// <summary>
	/// Lets the pause menu write "Intestritial" once per pause; the resume button re-arms it.
	/// </summary>
	bool pause_AD = true;
	void Start () {
		pause_AD = true;
		isPausee = false;
		haha = true;
		previousscore = 0;
		// The flag covers only this if/else, not kills. TimerClass.Start clears it, so a retry on
		// scene 1 keeps the static score only if this Start runs first. Otherwise scene 1 starts
		// from 0 and later scenes reload the last score saved under "Sscore".
		if(!TimerClass.levelRestart)
		  if (Application.loadedLevel == 1) {
			score = 0;
		  } else {
			score = PlayerPrefs.GetInt ("Sscore");
		}
		 kills = 0;
		 // Scene N clears TimerClassN-1's flag, e.g. scene 3 clears TimerClass2's; on scene 1,
		 // TimerClass clears its own flag in its Start.
		 if (Application.loadedLevel == 2) {
			TimerClass1.levelRestart = false;
		   } 
		  if (Application.loadedLevel == 3) {
			TimerClass2.levelRestart = false;
		}
		  if (Application.loadedLevel == 4) {
			TimerClass3.levelRestart = false;
		}
		if (Application.loadedLevel == 5) {
			TimerClass4.levelRestart = false;
		}
		if (Application.loadedLevel == 6) {
			TimerClass5.levelRestart = false;
		}
		if (Application.loadedLevel == 7) {
			TimerClass6.levelRestart = false;
		}
		if (Application.loadedLevel == 8) {
			TimerClass7.levelRestart = false;
		}
		if (Application.loadedLevel == 9) {
			TimerClass8.levelRestart = false;
		}
		if (Application.loadedLevel == 10) {
			TimerClass9.levelRestart = false;
		}
	}
	void Update (){
		// The subtraction repeats on every frame while any of these flags is set; previousscore is
		// 0 after Start. TimerClass.levelRestart is not part of this test.
		if(TimerClass1.levelRestart || TimerClass2.levelRestart || TimerClass3.levelRestart || TimerClass4.levelRestart || TimerClass5.levelRestart || TimerClass6.levelRestart || TimerClass7.levelRestart || TimerClass8.levelRestart || TimerClass9.levelRestart )
		{
			score-= previousscore;
		}
	}
	void OnGUI () {
		if (!isPausee) {
			// A timer's failure panel sets haha to false, which removes the pause button and the
			// Escape shortcut.
			if (haha) {
				if(GUI.Button (new Rect (Screen.width * 0.01f, Screen.height * 0.03f, Screen.width * 0.1f, Screen.height * 0.15f),string.Empty,guiSkin.customStyles[31])|| Input.GetKeyDown (KeyCode.Escape)) {
				isPausee = true;
			      }
			}
            GUI.DrawTexture (new Rect(Screen.width* 0.003f,Screen.height*0.21f, Screen.width* 0.23f, Screen.height* 0.07f),scoree);
			GUI.DrawTexture (new Rect(Screen.width* 0.003f,Screen.height*0.29f, Screen.width* 0.23f, Screen.height* 0.07f),best);
			GUI.DrawTexture (new Rect(Screen.width* 0.1f,Screen.height*0.115f, Screen.width* 0.2f, Screen.height* 0.06f),kill);
			// The label's x is (0.01 + 0.23) * 0.5 of the width, so on a 1000 px screen the score
			// sits at 120 px and the best score below it at 108 px.
			GUI.Label (new Rect ((Screen.width * 0.01f + Screen.width * 0.23f) * 0.5f, Screen.height * 0.225f, Screen.width * 0.1f, Screen.height * 0.1f), " " + score,guiSkin.customStyles[15]);
			GUI.Label (new Rect ((Screen.width * 0.01f + Screen.width * 0.23f) * 0.45f, Screen.height * 0.305f, Screen.width * 0.1f, Screen.height * 0.1f), " " + PlayerPrefs.GetInt ("bestscore"),guiSkin.customStyles[15]);
			GUI.Label (new Rect (Screen.width * 0.22f, Screen.height * 0.122f, Screen.width * 0.1f, Screen.height * 0.1f), " " + kills,guiSkin.customStyles[15]);
		} 
		// Checked on every GUI pass, so while a timer is expired both keys are rewritten each
		// frame; the >= means a tie also rewrites bestscore.
		if (TimerClass.myTimer <= 0 || TimerClass1.myTimer <= 0 || TimerClass2.myTimer <= 0 || TimerClass3.myTimer <= 0 || TimerClass4.myTimer <= 0 || TimerClass5.myTimer <= 0 || TimerClass6.myTimer <= 0 || TimerClass7.myTimer <= 0 || TimerClass8.myTimer <= 0 || TimerClass9.myTimer <= 0) {
			PlayerPrefs.SetInt ("Sscore", score);
			PlayerPrefs.Save ();
			if (score>=PlayerPrefs.GetInt("bestscore")) {
				PlayerPrefs.SetInt ("bestscore", score);
				PlayerPrefs.Save ();
			}
		}

		if (isPausee) {
		
			if(pause_AD)
			{
				PlayerPrefs.SetInt ("Intestritial", 1);
				pause_AD = false;
			}
			PlayerPrefs.SetInt ("Pause", 1);
			GUI.DrawTexture (new Rect(Screen.width* 0.3f,Screen.height*0.13f, Screen.width* 0.4f, Screen.height* 0.8f),pas);

			if (GUI.Button (new Rect(Screen.width* 0.37f,Screen.height*0.51f, Screen.width* 0.26f, Screen.height* 0.11f),string.Empty,guiSkin.customStyles[10])|| Input.GetKeyDown (KeyCode.R)) {
				Invoke ("Slow", 2f);
			}
			if (GUI.Button (new Rect(Screen.width* 0.37f,Screen.height*0.37f, Screen.width* 0.26f,Screen.height* 0.11f),string.Empty,guiSkin.customStyles[30])|| Input.GetKeyDown (KeyCode.E)) {
				// Resuming lets the timers count down again, since their Update skips the
				// decrement while isPausee is true.
				isPausee = false;
				pause_AD = true;
			}
			if (GUI.Button (new Rect(Screen.width* 0.37f,Screen.height*0.66f, Screen.width* 0.26f,Screen.height* 0.11f),string.Empty,guiSkin.customStyles[9])|| Input.GetKeyDown (KeyCode.M)) {
				Application.LoadLevel (0);
			}
		}

	}
	/// <summary>
	/// This sets the current scene's restart flag, using the same mapping as Start with scene 1 on
	/// TimerClass, before the scene reloads.
	/// </summary>
	void Slow (){
		if(Application.loadedLevel == 1){
			TimerClass.levelRestart = true;
		}
		if(Application.loadedLevel == 2){
			TimerClass1.levelRestart = true;
		}
		if(Application.loadedLevel == 3){
			TimerClass2.levelRestart = true;
		}
		if(Application.loadedLevel == 4){
			TimerClass3.levelRestart = true;
		}
		if(Application.loadedLevel == 5){
			TimerClass4.levelRestart = true;
		}
		if(Application.loadedLevel == 6){
			TimerClass5.levelRestart = true;
		}
		if(Application.loadedLevel == 7){
			TimerClass6.levelRestart = true;
		}
		if(Application.loadedLevel == 8){
			TimerClass7.levelRestart = true;
		}
		if(Application.loadedLevel == 9){
			TimerClass8.levelRestart = true;
		}
		if(Application.loadedLevel == 10){
			TimerClass9.levelRestart = true;
		}
		// Reloading the same scene reruns Start, which reads the flag just set.
		Application.LoadLevel (Application.loadedLevel);
	}
}
