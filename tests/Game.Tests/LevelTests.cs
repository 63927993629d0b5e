/*
 * Drives the level scenes through the test host and checks what gets drawn, logged and stored. The
 * tests cover the HUD, pause, the clock, winning, failing, score carry-over, the time-bonus notice
 * and screenshot keys. Each test first puts the game into a state by writing PlayerPrefs or static
 * fields such as Score.score, TimerClass1.myTimer or enemyLength. It then advances frames, time,
 * keys or clicks, and asserts on GUI.drawn, the call log, PlayerPrefs or Application.loadedLevel.
 */
using UnityEngine;
using Xunit;

public class LevelTests : GameTest {

	[Fact]
	public void TheHudShowsScoreBestKillsAndTheLevelClock()
	{
		// The best score comes from PlayerPrefs before the level starts, while score and kills are
		// set on Score afterwards.
		PlayerPrefs.SetInt("bestscore", 40);
		Play(6);
		Score.score = 12;
		Score.kills = 3;
		host.Wait(0.5f);
		Assert.True(Drew("label \" 12\""));
		Assert.True(Drew("label \" 40\""));
		Assert.True(Drew("label \" 3\""));
		Assert.Contains(GUI.drawn, item => item.StartsWith("label \"01:14:"));
	}

	[Fact]
	public void PauseStopsTheLevelAndItsButtonsResumeRestartOrLeave()
	{
		Play(1);
		// Clicking the top-left corner pauses the level; any key then resumes it.
		host.Click(0.05f, 0.1f);
		Assert.True(Drew("texture pas"));
		host.Key(KeyCode.E);
		host.Frame();
		Assert.False(Drew("texture pas"));

		Score.score = 5;
		host.Key(KeyCode.Escape);
		host.Click(0.5f, 0.56f);
		// Waiting 2.1 seconds lets the restart reach LoadLevel 1, and the clock reads above 29
		// again.
		host.Wait(2.1f);
		Assert.True(Called("LoadLevel 1"));
		Assert.True(TimerClass.myTimer > 29);
		Assert.Equal(5, Score.score);

		host.Key(KeyCode.Escape);
		host.Click(0.5f, 0.71f);
		// The button lower down leaves the level for scene 0.
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void TheClockStandsStillWhilePaused()
	{
		Play(2);
		host.Key(KeyCode.Escape);
		float paused = TimerClass1.myTimer;
		host.Wait(5);
		Assert.Equal(paused, TimerClass1.myTimer);
	}

	[Fact]
	public void ReachingTheTargetInTimeWinsAndPlayGoesToTheNextLevel()
	{
		Play(1);
		// For level 1, setting Status5.died to 2 is enough to win on the next frame.
		Status5.died = 2;
		host.Frame();
		Assert.True(Drew("texture missioncomplete"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level1Completed"));
		Assert.True(host.Find("cam").activeSelf);
		Assert.False(host.Find("player").activeSelf);
		// The first click closes the win screen and shows the next level's objective; the second
		// click starts that level.
		host.Click(0.5f, 0.65f);
		host.Frame();
		Assert.True(Drew("texture objective_level2"));
		host.Click(0.5f, 0.65f);
		host.Wait(2.1f);
		Assert.Equal(2, PlayerPrefs.GetInt("LevelSel2"));
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void LaterLevelsWinOnTheirEnemyCountAndTheLastHasNoNextScene()
	{
		int[] targets = { 6, 8, 10, 12, 14, 16 };
		Play(4);
		for (int level = 4; level < 10; level++) {
			// Later levels win when enemyLength reaches a target held on the class one number
			// lower. For example, level 4 uses TimerClass3 with 6 and level 9 uses TimerClass8
			// with 16.
			typeof(Score).Assembly.GetType("TimerClass" + (level - 1)).GetField("enemyLength").SetValue(null, targets[level - 4]);
			host.Frame();
			host.Click(0.5f, 0.65f);
			host.Click(0.5f, 0.65f);
			host.Wait(2.1f);
			Assert.Equal(level + 1, Application.loadedLevel);
		}
		// Level 10 needs 30. It still records completion and calls LoadLevel 11, but the loaded
		// scene stays 10.
		TimerClass9.enemyLength = 30;
		host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("Level10Completed"));
		host.Click(0.5f, 0.65f);
		host.Click(0.5f, 0.65f);
		host.Wait(2.1f);
		Assert.True(Called("LoadLevel 11"));
		Assert.Equal(10, Application.loadedLevel);
	}

	[Fact]
	public void RunningOutOfTimeFailsAndRetryReloadsTheLevel()
	{
		Play(1);
		// Level 1's clock runs out within 30.1 seconds. The fail screen draws no customStyles[31]
		// button.
		host.Wait(30.1f);
		Assert.True(Drew("texture levelfail"));
		Assert.DoesNotContain(GUI.drawn, item => item.StartsWith("button customStyles[31] "));
		Assert.True(host.Find("cam").activeSelf);
		Assert.False(host.Find("player").activeSelf);
		host.Click(0.5f, 0.65f);
		host.Frame();
		Assert.True(Called("LoadLevel 1"));
		Assert.False(Drew("texture levelfail"));
		Assert.True(host.Find("player").activeSelf);
	}

	[Fact]
	public void ARetryFromLevelOnesFailScreenKeepsTheScore()
	{
		Play(1);
		Score.score = 6;
		host.Wait(30.1f);
		host.Click(0.5f, 0.65f);
		// Retrying from level 1's fail screen keeps the score, even though entering level 1 resets
		// it.
		Assert.Equal(6, Score.score);
	}

	[Fact]
	public void LevelOneStartsFromZeroAndLaterLevelsFromTheStoredScore()
	{
		PlayerPrefs.SetInt("Sscore", 7);
		Play(2);
		Assert.Equal(7, Score.score);
		Play(1);
		Assert.Equal(0, Score.score);
		Score.score = 4;
		host.Wait(30.1f);
		// When the level fails, the current score is stored as Sscore. The best score is not
		// lowered to it.
		Assert.Equal(4, PlayerPrefs.GetInt("Sscore"));
		Assert.Equal(7, PlayerPrefs.GetInt("bestscore"));
	}

	[Fact]
	public void TheTimeBonusNoticeGoesThreeSecondsLater()
	{
		Play(5);
		TimerClass4.min = true;
		host.Frame();
		Assert.True(Drew("label \"4 Seconds Added\""));
		// The notice stays until three seconds have passed: min is still true at 2.9 seconds and
		// false at 3.1.
		host.Wait(2.9f);
		Assert.True(TimerClass4.min);
		host.Wait(0.2f);
		Assert.False(TimerClass4.min);
		Assert.False(Drew("label \"4 Seconds Added\""));
	}

	[Fact]
	public void ScreenshotKeysCaptureNumberedFiles()
	{
		host.Key(KeyCode.G);
		host.Key(KeyCode.G);
		// Screenshot file names carry the 640 by 1136 screen size and a counter that starts at 0.
		Assert.Equal(640, Screen.width);
		Assert.True(Called("CaptureScreenshot ScreenShot-640X1136-0.png"));
		Assert.True(Called("CaptureScreenshot ScreenShot-640X1136-1.png"));
		Play(4);
		host.Key(KeyCode.Z);
		host.Key(KeyCode.Z);
		Assert.True(Called("CaptureScreenshot ScreenShot0.png at 2x the screen size"));
		Assert.True(Called("CaptureScreenshot ScreenShot1.png at 2x the screen size"));
	}
}
