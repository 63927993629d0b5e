/*
 * Drives the main menu through the test host. The tests check the startup preferences, the level
 * grid and its lock state, the objective screen and scene loading, the audio toggles, the outside
 * links, help, achievements and the quit dialog. Each test sets PlayerPrefs or Social state, then
 * clicks or presses keys. It asserts on GUI.drawn, on Application.log (the recorded calls) and on
 * stored preferences.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

public class MenuTests : GameTest {

	[Fact]
	public void StartStoresTheAdFlagsSignsInAndSettlesTheAudioPreferences()
	{
		((LocalUser)Social.localUser).authenticated = false;
		PlayerPrefs.SetString("MusicOn", "False");
		PlayerPrefs.SetString("SoundOn", "no");
		Play(0);
		// Banner is read with a default of -1, so reading 0 shows that Start wrote it.
		Assert.Equal(0, PlayerPrefs.GetInt("Banner", -1));
		Assert.Equal(1, PlayerPrefs.GetInt("Intestritial"));
		Assert.True(Social.localUser.authenticated);
		Assert.Equal("False", PlayerPrefs.GetString("MusicOn"));
		Assert.Equal(0, AudioListener.volume);
		// SoundOn held "no", not "False", and ends up stored as "True". MusicOn "False" is kept
		// and mutes the listener.
		Assert.Equal("True", PlayerPrefs.GetString("SoundOn"));
	}

	[Fact]
	public void PlayShowsTheGridWithOnlyTheOpenLevelsAndBackLeavesIt()
	{
		PlayerPrefs.SetInt("LevelSel3", 3);
		host.Click(0.1f, 0.5f);
		host.Frame();
		Assert.True(Drew("texture BG2"));
		Assert.True(Drew("button customStyles[19] (0.1, 0.2, 0.14, 0.26)"));
		Assert.True(Drew("button customStyles[22] (0.44, 0.2, 0.14, 0.26)"));
		// With only LevelSel3 stored, eight grid buttons use the locked style customStyles[17].
		Assert.Equal(8, GUI.drawn.Count(item => item.StartsWith("button customStyles[17] ")));
		host.Click(0.9f, 0.9f);
		host.Frame();
		Assert.True(Drew("texture BG"));
		Assert.False(Drew("texture BG2"));
	}

	[Fact]
	public void ALockedLevelIgnoresItsClick()
	{
		host.Click(0.1f, 0.5f);
		// Without LevelSel2, this grid cell is locked and stays on BG2.
		host.Click(0.34f, 0.33f);
		host.Frame();
		Assert.True(Drew("texture BG2"));
		Assert.False(Drew("texture objective"));
	}

	[Fact]
	public void AnOpenLevelShowsItsObjectiveAndPlayLoadsItsScene()
	{
		PlayerPrefs.SetInt("LevelSel2", 2);
		host.Click(0.1f, 0.5f);
		host.Click(0.34f, 0.33f);
		host.Frame();
		Assert.True(Drew("texture objective"));
		Assert.True(Drew("texture objective2"));
		// The lower objective button goes back to the menu without loading a scene.
		host.Click(0.5f, 0.78f);
		host.Frame();
		Assert.True(Drew("texture BG"));

		host.Click(0.1f, 0.5f);
		host.Click(0.34f, 0.33f);
		host.Click(0.5f, 0.65f);
		// Play waits about two seconds: the scene is still 0 at 1.9 seconds and 2 after 2.1, with
		// the activity indicator started.
		host.Wait(1.9f);
		Assert.Equal(0, Application.loadedLevel);
		host.Wait(0.2f);
		Assert.True(Called("Handheld.StartActivityIndicator"));
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void TheMusicAndSoundButtonsFlipTheirPreferences()
	{
		host.Click(0.47f, 0.1f);
		Assert.Equal("False", PlayerPrefs.GetString("MusicOn"));
		Assert.Equal(0, AudioListener.volume);
		host.Click(0.47f, 0.1f);
		// Toggling music back on redraws its button with customStyles[7] and restores volume 1.
		Assert.True(Drew("button customStyles[7] (0.43, 0.04, 0.08, 0.115)"));
		Assert.Equal("True", PlayerPrefs.GetString("MusicOn"));
		Assert.Equal(1, AudioListener.volume);

		host.Click(0.56f, 0.1f);
		Assert.Equal("False", PlayerPrefs.GetString("SoundOn"));
		host.Click(0.56f, 0.1f);
		// Sound follows the same pattern, with customStyles[5] when sound is on.
		Assert.True(Drew("button customStyles[5] (0.52, 0.04, 0.08, 0.11)"));
		Assert.Equal("True", PlayerPrefs.GetString("SoundOn"));
	}

	[Fact]
	public void ShareOpensOutsideTheWindowsEditorAndMoreGamesAlways()
	{
		host.Click(0.1f, 0.6f);
		Assert.Contains(Application.log, call => call.StartsWith("OpenURL http://www.facebook.com/sharer.php"));
		Application.log.Clear();
		// On the Windows editor the share button opens nothing, while the more-games button still
		// opens its store page.
		Application.platform = RuntimePlatform.WindowsEditor;
		host.Click(0.1f, 0.6f);
		Assert.Empty(Application.log);
		host.Click(0.1f, 0.72f);
		Assert.True(Called("OpenURL https://play.google.com/store/apps/developer?id=Example+Studio"));
	}

	[Fact]
	public void HelpCoversTheMenuUntilAnyKey()
	{
		host.Click(0.93f, 0.9f);
		host.Frame();
		// Help is drawn after the menu buttons, so it covers them until any key closes it.
		Assert.True(GUI.drawn.IndexOf("texture helpimage") > GUI.drawn.IndexOf("button customStyles[1] (0.065, 0.45, 0.26, 0.11)"));
		host.Key(KeyCode.R);
		host.Frame();
		Assert.False(Drew("texture helpimage"));
	}

	[Fact]
	public void AchievementsReportEachCompletedLevelWhenSignedIn()
	{
		PlayerPrefs.SetInt("Level1Completed", 1);
		PlayerPrefs.SetInt("Level2Completed", 2);
		PlayerPrefs.SetInt("Level10Completed", 1);
		host.Click(0.92f, 0.1f);
		// Progress is reported only for levels whose completion flag is exactly 1. Level 2, stored
		// as 2, is skipped.
		Assert.Equal(new[] { "Social.ReportProgress YOUR_ACHIEVEMENT_ID_1 100", "Social.ReportProgress YOUR_ACHIEVEMENT_ID_10 100" }, Application.log.Where(call => call.StartsWith("Social.ReportProgress")));
		Assert.Contains(Application.log, call => call.StartsWith("Social.ShowAchievementsUI"));
		host.Click(0.84f, 0.1f);
		Assert.True(Called("Social.ShowLeaderboardUI"));
	}

	[Fact]
	public void NoProgressIsReportedWhileSignedOut()
	{
		PlayerPrefs.SetInt("Level1Completed", 1);
		((LocalUser)Social.localUser).authenticated = false;
		host.Click(0.92f, 0.1f);
		Assert.DoesNotContain(Application.log, call => call.StartsWith("Social.ReportProgress"));
		Assert.Contains(Application.log, call => call.StartsWith("Social.ShowAchievementsUI"));
	}

	[Fact]
	public void EscapeAsksBeforeQuitting()
	{
		host.Key(KeyCode.Escape);
		Assert.True(Drew("texture Quit"));
		Assert.False(Drew("texture BG"));
		// In the quit dialog the lower button cancels back to BG, and the upper one calls Quit.
		host.Click(0.5f, 0.62f);
		host.Frame();
		Assert.True(Drew("texture BG"));
		Assert.False(Called("Quit"));
		host.Key(KeyCode.Escape);
		host.Click(0.5f, 0.45f);
		Assert.True(Called("Quit"));
	}
}
