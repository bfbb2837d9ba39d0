// Each test plays a job of GuiController through the example's scene, as the example joins them.
// The engine's state is static, so the tests run one at a time.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The engine, PlayerPrefs and game flags are static and outlive each level load, so a test sets
/// the values it relies on and puts some of them back at the end.
/// </summary>
public class GuiControllerTests
{
    /// <summary>
    /// low is the saved LowResolution pref, 0 or 1: with 1 only the low-resolution object is
    /// active, and with 0 the high-resolution object and the light are active instead.
    /// </summary>
    static void AssertResolution(int low)
    {
        Assert.Equal(low, PlayerPrefs.GetInt("LowResolution"));
        Assert.Equal(low == 1, Program.gui.LowResolution.activeSelf);
        Assert.Equal(low == 0, Program.gui.HighResolution.activeSelf);
        Assert.Equal(low == 0, Program.gui.directionLight.activeSelf);
    }

    [Fact]
    public void LevelStartAppliesTheSavedResolutionAndOpensTheSettingsOnTheFirstPlayOnly()
    {
        // FirstTime 0 counts as a first play, and LowResolution 0 selects the high-resolution
        // setup.
        PlayerPrefs.SetInt("FirstTime", 0);
        PlayerPrefs.SetInt("LowResolution", 0);
        // Set beforehand so the load has something to reset.
        GuiController.pause = GuiController.gameOver = true;
        Program.LoadLevel();
        Assert.False(GuiController.pause || GuiController.gameOver);
        AssertResolution(0);

        // Invoke waits on scaled time, so the settings appear only once 15 seconds have passed in
        // all: 14 seconds are not enough, and 14 + 1 are.
        Program.Step("wait 14");
        Assert.False(Program.gui.SettingPanel.activeSelf);
        Program.Step("wait 1");
        Assert.True(Program.gui.SettingPanel.activeSelf);
        Assert.Equal(0, Time.timeScale);

        // A second load counts as a later play: time runs again and no settings panel opens after
        // the same 15 seconds.
        Program.LoadLevel();
        Assert.Equal(1, Time.timeScale);
        Program.Step("wait 15");
        Assert.False(Program.gui.SettingPanel.activeSelf);
    }

    [Fact]
    public void HudShowsBonusesCoinsTimerAndEnemiesKilled()
    {
        Program.LoadLevel();
        MissionComplete.timeBonus = 120;
        MissionComplete.missionCompleteBonus = 500;
        PlayerPrefs.SetInt("TotalCoins", 900);
        // 125.7 seconds shows as 02:05: 125 whole seconds are 2 minutes and 5 seconds, and the
        // fraction is dropped.
        GameController.timeCount = 125.7f;
        // Finds see only active objects, so hiding 3 of the 10 enemies counts as 3 kills, shown as
        // 10/3.
        foreach (GameObject enemy in GameObject.FindGameObjectsWithTag("Flash")[..3])
            enemy.SetActive(false);
        Program.Step("wait 0");
        Assert.Equal("120", Program.gui.timeBonusText.text);
        Assert.Equal("500", Program.gui.missionBonusText.text);
        Assert.Equal("900", Program.gui.totalScoreText.text);
        Assert.Equal("10/3", Program.gui.enemiesText.text);
        Assert.Equal("02:05", Program.gui.timeText.text);
        Assert.NotEqual(Color.red, Program.gui.timeText.color);

        // 615 seconds are 10 minutes and 15 seconds, so the minutes take two digits.
        GameController.timeCount = 615;
        Program.Step("wait 0");
        Assert.Equal("10:15", Program.gui.timeText.text);
        // At 9 seconds the timer turns red, which it was not at 125.7.
        GameController.timeCount = 9;
        Program.Step("wait 0");
        Assert.Equal("00:09", Program.gui.timeText.text);
        Assert.Equal(Color.red, Program.gui.timeText.color);
    }

    [Fact]
    public void NavigationReloadsTheLevelOrLoadsTheMenu()
    {
        Program.LoadLevel();
        GuiController level = Program.gui;
        // Restart makes the host load a scene, so Frame builds a new level with a new
        // GuiController, and time runs again after the pause.
        Program.Step("Pause");
        Program.Step("Restart");
        Assert.NotSame(level, Program.gui);
        Assert.Equal(1, Time.timeScale);

        SliderController.dogSelection = true;
        // The Menu button is used here with the game over.
        GuiController.gameOver = true;
        Program.Step("wait 0");
        // Frame returns "Menu" without building a level, so Program.gui stays the old controller
        // whose loading panel is checked.
        Assert.Equal("Menu", Program.Step("Menu"));
        Assert.False(SliderController.dogSelection);
        Assert.True(Program.gui.loadingPanel.activeSelf);

        PlayerPrefs.SetInt("SelectLevel", 3);
        Program.LoadLevel();
        // The mission-complete screen needs a frame and then one second of scaled time before its
        // buttons are used.
        GuiController.missionComplete = true;
        Program.Step("wait 0");
        Program.Step("wait 1");
        Assert.Equal("Menu", Program.Step("DogSelection"));
        Assert.True(SliderController.dogSelection);
        Assert.Equal("Menu", PlayerSelection_Script.loadedLevelName);

        Program.LoadLevel();
        level = Program.gui;
        GuiController.missionComplete = true;
        Program.Step("wait 0");
        Program.Step("wait 1");
        // Next moves SelectLevel from 3 to 4 and reloads: the old controller's loading panel is
        // left active, and a new controller takes its place.
        Program.Step("Next");
        Assert.Equal(4, PlayerPrefs.GetInt("SelectLevel"));
        Assert.True(level.loadingPanel.activeSelf);
        Assert.NotSame(level, Program.gui);
    }

    [Fact]
    public void WatchVideoRewardsAFinishedAdOnly()
    {
        Program.LoadLevel();
        int ammo = GuiController.gunAmmo;
        // A skipped ad leaves the offer up and gives no reward.
        Advertisement.result = ShowResult.Skipped;
        Program.Step("WatchVideo");
        Assert.True(Program.gui.gos_WatchVideo.activeSelf);
        Assert.False(Program.gui.gos_Cong.activeSelf);
        // A failed ad closes the offer and shows the congratulation panel, still without ammo.
        Advertisement.result = ShowResult.Failed;
        Program.Step("WatchVideo");
        Assert.False(Program.gui.gos_WatchVideo.activeSelf);
        Assert.True(Program.gui.gos_Cong.activeSelf);
        Assert.Equal(ammo, GuiController.gunAmmo);

        Program.LoadLevel();
        Advertisement.result = ShowResult.Finished;
        // A finished ad adds 30 rounds, the amount SelectGun's reward adds.
        Program.Step("WatchVideo");
        Assert.Equal(ammo + 30, GuiController.gunAmmo);
        Assert.False(Program.gui.gos_WatchVideo.activeSelf);
        Assert.True(Program.gui.gos_Cong.activeSelf);

        // With the placement not ready, the offer stays open while paused and has closed two
        // seconds later.
        Advertisement.ready.Remove("rewardedVideo");
        Program.LoadLevel();
        Program.Step("Pause");
        Program.Step("WatchVideo");
        Assert.True(Program.gui.gos_WatchVideo.activeSelf);
        Program.Step("wait 2");
        // The ready set is static, so it is put back before the assert, where a failure would
        // otherwise leave it empty for later tests.
        Advertisement.ready.Add("rewardedVideo");
        Assert.False(Program.gui.gos_WatchVideo.activeSelf);
    }

    [Fact]
    public void BombSpawnsOnceAtTheLevelsPointWhenEnoughEnemiesAreKilled()
    {
        // On level 2, four kills are not enough to spawn the bomb, and the fifth is.
        PlayerPrefs.SetInt("SelectLevel", 2);
        Program.LoadLevel();
        GameObject[] enemies = GameObject.FindGameObjectsWithTag("Flash");
        foreach (GameObject enemy in enemies[..4])
            enemy.SetActive(false);
        Program.Step("wait 1");
        Program.Step("wait 1");
        // The prefab is out of the scene's object list, so only a spawned copy, which keeps the
        // BombDefuse tag, can be found.
        Assert.Null(GameObject.FindGameObjectWithTag("BombDefuse"));
        enemies[4].SetActive(false);
        Program.Step("wait 1");
        Program.Step("wait 1");
        Program.Step("wait 1");
        // Single shows that three more frames still spawn just one copy, placed at the level's
        // point, bombPos[2].
        GameObject bomb = Assert.Single(GameObject.FindGameObjectsWithTag("BombDefuse"));
        Assert.Equal(Program.gui.bombPos[2].position, bomb.transform.position);

        // bombCheck shows both prompts at scale 0.3, and they shrink to 0 once the bomb is gone;
        // the flag is cleared after, as it is static.
        MineDefuse.bombCheck = true;
        Program.Step("wait 0");
        Assert.Equal(0.3f, Program.gui.detonateBackImage.transform.localScale.x);
        Assert.Equal(0.3f, Program.gui.defuseBackImage.transform.localScale.x);
        bomb.SetActive(false);
        Program.Step("wait 0");
        Assert.Equal(0, Program.gui.detonateBackImage.transform.localScale.x);
        Assert.Equal(0, Program.gui.defuseBackImage.transform.localScale.x);
        MineDefuse.bombCheck = false;

        Assert.False(GuiController.allDefused);
        // One defused bomb is enough for allDefused on this level.
        GuiController.bombsDefused = 1;
        Program.Step("wait 0");
        Assert.True(GuiController.allDefused);

        // On level 0 the bomb already stands at bombPos[0] right after the load.
        PlayerPrefs.SetInt("SelectLevel", 0);
        Program.LoadLevel();
        bomb = Assert.Single(GameObject.FindGameObjectsWithTag("BombDefuse"));
        Assert.Equal(Program.gui.bombPos[0].position, bomb.transform.position);

        // On level 16 no bomb spawns even with every enemy killed.
        PlayerPrefs.SetInt("SelectLevel", 16);
        Program.LoadLevel();
        foreach (GameObject enemy in GameObject.FindGameObjectsWithTag("Flash"))
            enemy.SetActive(false);
        Program.Step("wait 1");
        Program.Step("wait 1");
        Assert.Null(GameObject.FindGameObjectWithTag("BombDefuse"));
    }

    [Fact]
    public void GameStatePanelsFollowPauseThenGameOverThenMissionComplete()
    {
        Program.LoadLevel();
        // With all three flags set, the pause panel wins over the game-over panel.
        GuiController.pause = GuiController.gameOver = GuiController.missionComplete = true;
        Program.Step("wait 1");
        Assert.True(Program.gui.PausePanel.activeSelf);
        Assert.False(Program.gui.GameOverPanel.activeSelf);

        // Once unpaused, two frames bring up the game-over panel and hide the play and pause
        // panels, and mission complete still waits.
        GuiController.pause = false;
        Program.Step("wait 1");
        Program.Step("wait 1");
        Assert.True(Program.gui.GameOverPanel.activeSelf);
        Assert.False(Program.gui.PausePanel.activeSelf || Program.gui.GamePlayPanel.activeSelf);
        Assert.False(Program.gui.MissionCompletePanel.activeSelf);

        // Mission complete shows one second of scaled time after its frame: half a second is not
        // enough.
        GuiController.gameOver = false;
        Program.Step("wait 0");
        Program.Step("wait 0.5");
        Assert.False(Program.gui.MissionCompletePanel.activeSelf);
        Program.Step("wait 0.5");
        Assert.True(Program.gui.MissionCompletePanel.activeSelf);
    }

    [Fact]
    public void PauseShowsAnInterstitialAndFreezesTimeUntilResume()
    {
        Program.LoadLevel();
        // Debug.Log writes to the console, so it is captured here. The results are stored and
        // asserted only after stdout is restored, so a failing assert can't leave the console
        // redirected.
        TextWriter stdout = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        Program.Step("Pause");
        string firstPause = log.ToString();
        bool paused = Program.gui.PausePanel.activeSelf && !Program.gui.GamePlayPanel.activeSelf && Time.timeScale == 0;
        Program.Step("Resume");
        bool resumed = !Program.gui.PausePanel.activeSelf && Program.gui.GamePlayPanel.activeSelf && Time.timeScale == 1;
        Program.Step("Pause");
        Console.SetOut(stdout);

        // The first pause shows a Heyzap interstitial only; the whole log, which also holds the
        // second pause, must show an AdMob one.
        Assert.Contains("Heyzap interstitial shown", firstPause);
        Assert.DoesNotContain("AdMob", firstPause);
        Assert.True(paused);
        Assert.True(resumed);
        Assert.Contains("AdMob interstitial shown", log.ToString());
    }

    [Fact]
    public void SettingsSaveTheResolutionAndFreezeTimeWhileOpen()
    {
        Program.LoadLevel();
        // The choice is saved in PlayerPrefs, which a level load does not clear, so it still holds
        // after the reload.
        Program.Step("ResolutionLow");
        AssertResolution(1);
        Program.LoadLevel();
        AssertResolution(1);
        Program.Step("ResolutionHigh");
        AssertResolution(0);

        // The settings panel stops time while open, and closing it sets timeScale back to 1.
        Program.Step("SettingPanel");
        Assert.True(Program.gui.SettingPanel.activeSelf);
        Assert.Equal(0, Time.timeScale);
        Program.Step("CloseSetting");
        Assert.False(Program.gui.SettingPanel.activeSelf);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void StartCameraAnimationEventShowsTheStartCameraAndInfo()
    {
        Program.LoadLevel();
        // LoadLevel leaves info at scale 0 and startCam inactive, so the event both shows the
        // camera and restores info's scale to 1.
        Program.Step("OnStartCamAnim");
        Assert.True(Program.gui.startCam.activeSelf);
        Assert.Equal(1, GameObject.Find("info").transform.localScale.x);
    }
}
