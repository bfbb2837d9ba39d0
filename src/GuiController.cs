/*
 * Runs the in-game HUD and panel flow for a mission scene. Each Update shows or hides the defuse
 * and detonate images and spawns one bomb per level once an enemy-count threshold is met. It then
 * refreshes the score, timer and enemy labels, and finally lets GameManager pick the visible panel
 * from the static pause, gameOver and missionComplete flags. UI buttons all route through
 * BtnController by string name: they pause with an interstitial ad, reload or leave the scene,
 * advance the level, switch between low and high resolution setups, or start a rewarded video
 * whose result HandleShowResult handles. Static flags are shared with other scripts and are reset
 * in Start because statics keep their values across scene reloads.
 */
using Heyzap;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

/// <summary>
/// Looks up objects named Admob, info, PausePanel, GameOverPanel, MissionCompletePanel and
/// SeletedGuns at run time, so the scene must contain them under exactly those names.
/// </summary>
public class GuiController : MonoBehaviour
{
    public GameObject loadingPanel;
    public GameObject GamePlayPanel;
    public GameObject PausePanel;
    public GameObject GameOverPanel;
    public GameObject MissionCompletePanel;
    public GameObject SettingPanel;
    public Text missionBonusText;
    public Text timeBonusText;
    public Text totalScoreText;
    public Text timeText;
    public Text enemiesText;
    /// <summary>
    /// Latches once the mission-complete panel has been scheduled, so GameManager, which runs every
    /// frame, queues that Invoke only once per scene load.
    /// </summary>
    bool isMissionCompleteApear;
    /// <summary>
    /// Holds total enemies minus the count of Flash-tagged objects and is recomputed late in
    /// Update. It stays 0 until first assigned, and it only changes outside the tutorial scene and
    /// when timeBonusText is set.
    /// </summary>
    int remain;

    /// <summary>
    /// Static so other scripts can read and set it; GameManager gives pause priority over gameOver,
    /// which in turn beats missionComplete.
    /// </summary>
    public static bool pause = false;
	public static bool gameOver;
	public static bool missionComplete;
    public static string strGameOverReason;
	public static string gunName;
	public static int gunBulletLeft;
	public static int gunAmmo;
    public string[] message;
    public GameObject bombDefuse;
    /// <summary>
    /// Spawn points indexed by the level switch in Update; indexes 0 through 3 are used, so levels
    /// 12, 14 and 15 need at least four entries.
    /// </summary>
    public Transform[] bombPos;

    /// <summary>
    /// Makes the bomb spawn in Update happen at most once per scene load; Start clears it.
    /// </summary>
    bool bombActice = false;
    public int pubRemain;
    /// <summary>
    /// Compared with exactly 1 in every level case; reaching it sets allDefused, which nothing here
    /// sets back to false until the next Start.
    /// </summary>
    public static int bombsDefused = 0;
    public static bool allDefused = false;
    public GameObject detonateBackImage;
    public GameObject defuseBackImage;
    public GameObject gos_WatchVideo;
    public GameObject gos_Cong;
    /// <summary>
    /// Cleared by this class after a finished video and when no ad was ready; no code in this class
    /// sets it to true.
    /// </summary>
    public bool isWatchVideoShown = false;
    public GameObject startCam, mainCam;

    #region HighResLowRes

    public GameObject LowResolution;
    public GameObject HighResolution;
    public GameObject directionLight;

    #endregion

    /// <summary>
    /// Placement name passed both to the Unity Ads readiness check and to the Show call in the
    /// WatchVideo button.
    /// </summary>
    string zoneId = "rewardedVideo";
    /// <summary>
    /// Resets every static flag and counter, because Restart and Next reload the scene and static
    /// fields keep their values across loads; timeScale is restored to 1 since pausing or the
    /// settings panel may have left it at 0.
    /// </summary>
    private void Start()
    {
        Time.timeScale = 1;
        bombsDefused = 0;
        bombActice = false;
        allDefused = false;
        pause = false;
        gameOver = missionComplete = false;
        isMissionCompleteApear = false;
        isWatchVideoShown = false;
        PlayerPrefs.SetInt("missionComplete", 0);
        
        HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", 0);
        
        // Caching an interstitial here lets the Pause button show it at once when IsAvailable
        // reports true.
        HZInterstitialAd.Fetch(); // Initial caching

        #region highRes_lowRes
        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install gets the high
        // resolution objects and the directional light; only the ResolutionLow button writes 1.
        if (PlayerPrefs.GetInt("LowResolution") == 0)
        {
            HighResolution.SetActive(true);
            LowResolution.SetActive(false);
            directionLight.SetActive(true);
        }
        else
        {
            HighResolution.SetActive(false);
            LowResolution.SetActive(true);
            directionLight.SetActive(false);
        }
        // Invoke counts scaled time, so the 15 seconds only elapse while timeScale is above 0.
        if (PlayerPrefs.GetInt("FirstTime") == 0)
            Invoke("CallSetting", 15);
        #endregion high_lowRes
    }

    /// <summary>
    /// Rechecks FirstTime when the delayed call fires and writes 1, so the settings panel opens by
    /// itself only once per install; it freezes the game until the CloseSetting button restores
    /// timeScale.
    /// </summary>
    void CallSetting()
    {
        if (PlayerPrefs.GetInt("FirstTime") == 0)
        {
            PlayerPrefs.SetInt("FirstTime", 1);
            SettingPanel.SetActive(true);
            Time.timeScale = 0;
        }
    }

    /// <summary>
    /// GameObject.Find only returns active objects, so the object named info must be active when
    /// this restores it to full scale.
    /// </summary>
    void OnStartCamAnim()
    {
        startCam.SetActive(true);
        GameObject.Find("info").transform.localScale = new Vector2(1, 1);
    }

    /// <summary>
    /// Unity calls OnEnable before Start, so this Google Mobile Ads interstitial request goes out
    /// before the Heyzap setup; it needs an active object named Admob that carries
    /// GoogleMobileAdsDemoScript.
    /// </summary>
    void OnEnable()
    {
        GameObject.Find("Admob").GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();
    }

    /// <summary>
    /// Runs at the end of every Update and only turns panels on or off; because of the else-if
    /// chain, a set pause flag keeps gameOver and missionComplete from taking effect until pause is
    /// cleared.
    /// </summary>
    void GameManager()
    {
        if (pause)
            PausePanel.SetActive(true);

        else if (gameOver)
        {
            PausePanel.SetActive(false);
            GamePlayPanel.SetActive(false);
            GameOverPanel.SetActive(true);
        }

        else if (missionComplete)
        {
            PausePanel.SetActive(false);
            GamePlayPanel.SetActive(false);

            if (isMissionCompleteApear == false)
            {
                isMissionCompleteApear = true;
                // The mission-complete panel appears one scaled second later; the latch above
                // stops a new Invoke from being queued on every frame while missionComplete stays
                // true.
                Invoke("MissionCompleteDialogueApear", 1);
            }
        }
    }

    void MissionCompleteDialogueApear()
    {
        MissionCompletePanel.SetActive(true);
    }

    void Update()
    {
        // All bomb logic runs only in the scene named Only_de_aztec, while the score and timer
        // block below runs in every scene.
        if (Application.loadedLevelName == "Only_de_aztec")
        {
            // The two back images show at 0.3 scale only while a BombDefuse-tagged object exists
            // and MineDefuse.bombCheck is true. Otherwise they are scaled to zero, which hides
            // them without deactivating them.
            if (GameObject.FindGameObjectWithTag("BombDefuse") && MineDefuse.bombCheck)
            {
                detonateBackImage.transform.localScale = new Vector2(0.3f, 0.3f);
                defuseBackImage.transform.localScale = new Vector2(0.3f, 0.3f);
            }
            else
            {
                detonateBackImage.transform.localScale = new Vector2(0, 0);
                defuseBackImage.transform.localScale = new Vector2(0, 0);
            }

            // Each case handles one level from the SelectLevel key. It sets allDefused after one
            // defused bomb and, once remain passes that level's threshold, spawns a single bomb at
            // one fixed bombPos index; a level with no case spawns nothing. For example, level 4
            // spawns at bombPos[1] on the first frame that remain is 6 or more.
            switch (PlayerPrefs.GetInt("SelectLevel"))
            {
                case 0:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 0");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        // remain is 0 until the score block first assigns it, so level 0 meets
                        // this on its first Update after Start; every other level needs remain to
                        // exceed a positive threshold.
                        if (remain == 0 && bombActice == false)
                        {
                            // The loop body runs once, for index 0 only.
                            for (int i = 0; i < 1; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;
                case 1:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 1");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 3 && bombActice == false)
                        {
                            for (int i = 1; i < 2; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;

                case 2:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 2");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 4 && bombActice == false)
                        {
                            for (int i = 2; i < 3; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;

                case 3:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 3");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 4 && bombActice == false)
                        {
                            for (int i = 1; i < 2; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;

                case 4:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 4");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 5 && bombActice == false)
                        {
                            for (int i = 1; i < 2; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;

                case 5:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 5");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 6 && bombActice == false)
                        {
                            for (int i = 2; i < 3; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;

                case 6:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 6");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 7 && bombActice == false)
                        {
                            for (int i = 1; i < 2; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;

                case 7:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 7");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 7 && bombActice == false)
                        {
                            for (int i = 2; i < 3; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;
                case 8:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 8");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 7 && bombActice == false)
                        {
                            for (int i = 0; i < 1; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;
                case 9:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 9");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 8 && bombActice == false)
                        {
                            for (int i = 2; i < 3; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;

                case 10:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 10");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 8 && bombActice == false)
                        {
                            for (int i = 1; i < 2; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;

                case 11:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 11");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 9 && bombActice == false)
                        {
                            for (int i = 2; i < 3; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;

                case 12:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 12");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 9 && bombActice == false)
                        {
                            // Uses index 3, so bombPos needs four or more elements for this level.
                            for (int i = 3; i < 4; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;

                case 13:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 13");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 10 && bombActice == false)
                        {
                            for (int i = 2; i < 3; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;

                case 14:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 14");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 9 && bombActice == false)
                        {
                            for (int i = 3; i < 4; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;

                case 15:

                    {
                        if (bombsDefused == 1)
                            allDefused = true;

                        Debug.Log("level number: 15");
                        Debug.Log("killed enemies: " + remain);
                        Debug.Log("total enemies: " + GameController.TotalEnemies);

                        if (remain > 9 && bombActice == false)
                        {
                            for (int i = 3; i < 4; i++)
                                Instantiate(bombDefuse, bombPos[i].position, Quaternion.identity);

                            bombActice = true;
                        }
                    }
                    break;
            }
        }

        #region score & time
        // The score, timer and enemy block depends on timeBonusText being assigned; without it the
        // labels are never refreshed and remain keeps its last value.
        if (timeBonusText)
        {
            // Concatenating string.Empty turns the static bonus numbers into label text.
            timeBonusText.text = MissionComplete.timeBonus + string.Empty;
            missionBonusText.text = MissionComplete.missionCompleteBonus + string.Empty;
            totalScoreText.text = PlayerPrefs.GetInt("TotalCoins") + string.Empty;

            // The timer is split into minutes and seconds after truncation to int, so 125.7
            // becomes "02:05"; minutes show two digits, so 615 becomes "10:15".
            int sec = (int)GameController.timeCount % 60;
            int min = (int)GameController.timeCount / 60;
            // Seconds under 10 get their leading zero added by hand, so 65 seconds shows as 01:05.
            if (sec < 10)
            {
                timeText.text = min.ToString("00") + ":0" + sec;
            }

            else
            {
                timeText.text = min.ToString("00") + ":" + sec;
            }

            // The colour turns red below 10 seconds, and nothing in this class sets it back.
            if (GameController.timeCount < 10)
                timeText.color = Color.red;

            if (Application.loadedLevelName != "tutorial")
            {
                // Counts objects tagged "Flash" and subtracts them from the total, and the result
                // feeds both the enemy label and the bomb spawn thresholds in the level switch
                // above; because the switch runs before this line, the bomb check sees the
                // previous frame's count.
                remain = GameController.TotalEnemies - (GameObject.FindGameObjectsWithTag("Flash").Length);
                // The label reads total first, then remain, so 10 enemies with 3 Flash objects
                // shows 10/7.
                enemiesText.text = GameController.TotalEnemies + "/" + remain;

            }
        }
        #endregion score & time

        // Panel selection runs after the labels, so the panels shown match the flags as they stand
        // at the end of this Update.
        GameManager();

    }

    /// <summary>
    /// Dispatches on the string set on each UI button. The checks are separate ifs, so one name can
    /// match in more than one block. The panel blocks use GameObject.Find, which sees only active
    /// objects, so Restart and Menu act according to which panel is currently open.
    /// </summary>
    public void BtnController(string btnName)
    {
        if (btnName == "Pause")
        {
            GamePlayPanel.SetActive(false);
            PausePanel.SetActive(true);

            pause = true;
            // The Heyzap interstitial is used when cached; otherwise a Google Mobile Ads
            // interstitial is requested and shown through the same Admob object used in OnEnable.
            if (HZInterstitialAd.IsAvailable())
                HZInterstitialAd.Show();
            else
            {
                GameObject.Find("Admob").GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();
                GameObject.Find("Admob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
            }
            // Setting timeScale to 0 stops scaled time, which also holds back pending Invoke calls
            // until Resume sets it back to 1.
            Time.timeScale = 0;
        }

        if (GameObject.Find("PausePanel"))
        {
            if (btnName == "Resume")
            {
                pause = false;
                GamePlayPanel.SetActive(true);
                PausePanel.SetActive(false);
                Time.timeScale = 1;
            }
            else if (btnName == "Restart")
            {
                Time.timeScale = 1;
                // Reloading the same level reruns Start, which clears all statics, including the
                // pause flag.
                Application.LoadLevel(Application.loadedLevel);
            }
            else if (btnName == "Menu")
            {
                Time.timeScale = 1;
                // Clearing the static dogSelection flag is what sets this Menu load apart from the
                // DogSelection branch.
                SliderController.dogSelection = false;
                UnityEngine.SceneManagement.SceneManager.LoadScene("Menu");
                loadingPanel.SetActive(true);
            }
        }

        if (GameObject.Find("GameOverPanel"))
        {
            if (btnName == "Restart")
            {
                Time.timeScale = 1;
                Application.LoadLevel(Application.loadedLevel);
            }
            else if (btnName == "Menu")
            {
                SliderController.dogSelection = false;
                UnityEngine.SceneManagement.SceneManager.LoadScene("Menu");
                loadingPanel.SetActive(true);
            }
            else if (btnName == "DogSelection")
            {

                SliderController.dogSelection = true;

                UnityEngine.SceneManagement.SceneManager.LoadScene("Menu");
                loadingPanel.SetActive(true);
            }

        }

        if (GameObject.Find("MissionCompletePanel"))
        {
            if (btnName == "Next")
            {
                Time.timeScale = 1;
                // "Next" reloads the current level instead of a different scene, so the next
                // mission is chosen by advancing the SelectLevel key.
                loadingPanel.SetActive(true);
                // SelectLevel is raised by one with no upper limit here; a value past 15 matches
                // no case in Update's switch, so no bomb spawns in that level.
                PlayerPrefs.SetInt("SelectLevel", PlayerPrefs.GetInt("SelectLevel") + 1);

                Application.LoadLevel(Application.loadedLevel);

            }
            else if (btnName == "Menu")
            {
                SliderController.dogSelection = false;
                UnityEngine.SceneManagement.SceneManager.LoadScene("Menu");
                loadingPanel.SetActive(true);
            }
            else if (btnName == "DogSelection")
            {
                SliderController.dogSelection = true;
                // This branch also sets PlayerSelection_Script.loadedLevelName to Menu before
                // loading, which the game-over DogSelection branch does not do.
                PlayerSelection_Script.loadedLevelName = "Menu";
                loadingPanel.SetActive(true);
                UnityEngine.SceneManagement.SceneManager.LoadScene("Menu");
            }

        }

        if (btnName == "WatchVideo")
        {
            // timeScale goes back to 1 before the ad so the delayed VideoNotShow call can fire
            // when no ad is ready; the result callback is attached before readiness is checked.
            Time.timeScale = 1;
            ShowOptions options = new ShowOptions();
            options.resultCallback = HandleShowResult;
            // Show is called only when the placement reports ready, and its outcome arrives later
            // in HandleShowResult.
            if (Advertisement.IsReady(zoneId))
            {
                Debug.Log("My Unity Ad is shown!");
                Advertisement.Show(zoneId, options);
            }
            else
            {
                CloseDialogue();
                // When no ad is ready, VideoNotShow closes the watch-video dialog two seconds later.
                Invoke("VideoNotShow", 2);
            }
        }


        #region HighRes_LowRes
        // The chosen mode is written to PlayerPrefs so that Start applies the same objects on the
        // next scene load; low mode also turns off the directional light.
        if (btnName == "ResolutionLow")
        {
            PlayerPrefs.SetInt("LowResolution", 1);
            LowResolution.SetActive(true);
            HighResolution.SetActive(false);
            directionLight.SetActive(false);
        }

        else if (btnName == "ResolutionHigh")
        {
            PlayerPrefs.SetInt("LowResolution", 0);
            HighResolution.SetActive(true);
            LowResolution.SetActive(false);
            directionLight.SetActive(true);
        }

        else if (btnName == "CloseSetting")
        {
            Time.timeScale = 1;
            SettingPanel.SetActive(false);
        }
        else if (btnName == "SettingPanel")
        {
            // Opening settings freezes scaled time until CloseSetting sets it back to 1.
            Time.timeScale = 0;
            SettingPanel.SetActive(true);
            Debug.Log("SDas");
        }
        #endregion HighRes_LowRes

    }

    /// <summary>
    /// Finished grants ammo through SelectGun on the object named SeletedGuns and shows the
    /// congratulation dialog. Failed shows the same dialog without granting ammo. Skipped only logs
    /// and leaves the dialogs as they are.
    /// </summary>
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Time.timeScale = 1;
                GameObject.Find("SeletedGuns").GetComponent<SelectGun>().WeaponAmmoAddedOnWatchVideo();
                // Calling CloseDialogue and then Congratulaion leaves gos_Cong active and
                // gos_WatchVideo hidden.
                CloseDialogue();
                Congratulaion();
                isWatchVideoShown = false;
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                break;
            case ShowResult.Failed:
                Debug.LogWarning("Video failed to show.");
                CloseDialogue();
                Congratulaion();
                break;
        }
    }

    /// <summary>
    /// Also clears isWatchVideoShown, as the Finished path does.
    /// </summary>
    void VideoNotShow()
    {
        gos_WatchVideo.SetActive(false);
        isWatchVideoShown = false;
    }

    /// <summary>
    /// Swaps the watch-video dialog for the congratulation one; it is public, so other scripts can
    /// call it as well.
    /// </summary>
    public void Congratulaion()
    {
        gos_WatchVideo.SetActive(false);
        gos_Cong.SetActive(true);
    }

    /// <summary>
    /// Hides only the congratulation dialog and leaves the watch-video object unchanged.
    /// </summary>
    public void CloseDialogue()
    {
        gos_Cong.SetActive(false);
    }
}
