// The start: Unity hosts GuiController, so this program plays the host's part. It loads the scene
// "Only_de_aztec", then reads lines: "wait S" lets S seconds pass, "OnStartCamAnim" sends the start
// camera's animation event, and any other line is a button click. After each line it runs one frame
// and prints the screen; a load of "Menu" ends it.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public const int Enemies = 10;
    public static GuiController gui;
    static GameObject[] dialogs;

    public static void Main(string[] args)
    {
        PlayerPrefs.SetInt("SelectLevel", args.Length > 0 ? int.Parse(args[0]) : 0);
        Console.WriteLine(LoadLevel());
        for (string line; (line = Console.ReadLine()) != null;)
        {
            string screen = Step(line);
            Console.WriteLine(screen);
            if (screen == "Menu")
                return;
        }
    }

    /// <summary>
    /// Builds the scene as the level and the game's other scripts leave it, adds GuiController and
    /// runs the first frame.
    /// </summary>
    public static string LoadLevel()
    {
        Host.Load("Only_de_aztec");
        GameObject bomb = new GameObject("bombDefuse");
        bomb.tag = "BombDefuse";
        Host.objects.Remove(bomb); // a prefab, not an object of the scene
        for (int i = 0; i < Enemies; i++)
            new GameObject("enemy" + i).tag = "Flash";
        GameController.TotalEnemies = Enemies;
        GameController.timeCount = 180;
        new GameObject("Admob").AddComponent<GoogleMobileAdsDemoScript>();
        new GameObject("SeletedGuns").AddComponent<SelectGun>();
        new GameObject("info").transform.localScale = new Vector2(0, 0);

        gui = new GameObject("GUI").AddComponent<GuiController>();
        gui.GamePlayPanel = Make("GamePlayPanel", true);
        gui.PausePanel = Make("PausePanel", false);
        gui.GameOverPanel = Make("GameOverPanel", false);
        gui.MissionCompletePanel = Make("MissionCompletePanel", false);
        gui.SettingPanel = Make("SettingPanel", false);
        gui.loadingPanel = Make("loadingPanel", false);
        gui.gos_WatchVideo = Make("WatchVideo", true);
        gui.gos_Cong = Make("Congratulation", false);
        dialogs = new[] { gui.GamePlayPanel, gui.PausePanel, gui.GameOverPanel, gui.MissionCompletePanel,
            gui.SettingPanel, gui.loadingPanel, gui.gos_WatchVideo, gui.gos_Cong };
        gui.missionBonusText = Make("missionBonusText", true).AddComponent<Text>();
        gui.timeBonusText = Make("timeBonusText", true).AddComponent<Text>();
        gui.totalScoreText = Make("totalScoreText", true).AddComponent<Text>();
        gui.timeText = Make("timeText", true).AddComponent<Text>();
        gui.enemiesText = Make("enemiesText", true).AddComponent<Text>();
        gui.bombDefuse = bomb;
        gui.bombPos = new Transform[4];
        for (int i = 0; i < gui.bombPos.Length; i++)
        {
            gui.bombPos[i] = new GameObject("bombPos" + i).transform;
            gui.bombPos[i].position = new Vector3(i, 0, 0);
        }
        gui.detonateBackImage = Make("detonateBackImage", true);
        gui.defuseBackImage = Make("defuseBackImage", true);
        gui.startCam = Make("startCam", false);
        gui.mainCam = Make("mainCam", true);
        gui.LowResolution = Make("LowResolution", true);
        gui.HighResolution = Make("HighResolution", true);
        gui.directionLight = Make("directionLight", true);
        return Frame(0);
    }

    public static string Step(string line)
    {
        float seconds = 0;
        if (line.StartsWith("wait "))
            seconds = float.Parse(line.Substring(5), CultureInfo.InvariantCulture);
        else if (line == "OnStartCamAnim")
            gui.Invoke(line, 0); // an animation event calls its method by name
        else
            gui.BtnController(line);
        return Frame(seconds);
    }

    static GameObject Make(string name, bool active)
    {
        GameObject o = new GameObject(name);
        o.SetActive(active);
        return o;
    }

    static string Frame(float seconds)
    {
        string load = Host.Frame(seconds);
        if (load == "Menu")
            return load;
        if (load != null)
            return LoadLevel();
        return string.Join(" ", dialogs.Where(d => d.activeSelf).Select(d => d.name))
            + " | time " + gui.timeText.text + " " + gui.timeText.color + ", enemies " + gui.enemiesText.text
            + ", time bonus " + gui.timeBonusText.text + ", mission bonus " + gui.missionBonusText.text
            + ", coins " + gui.totalScoreText.text + ", ammo " + GuiController.gunAmmo
            + ", timeScale " + Time.timeScale;
    }
}
