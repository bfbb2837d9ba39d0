// Each test plays a job of GuiController through the example's scene, as the example joins them.
// The engine's state is static, so the tests run one at a time.
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GuiControllerTests
{
    [Fact]
    public void LevelStartAppliesTheSavedResolutionAndOpensTheSettingsOnTheFirstPlayOnly()
    {
        PlayerPrefs.SetInt("FirstTime", 0);
        PlayerPrefs.SetInt("LowResolution", 0);
        GuiController.pause = GuiController.gameOver = true;
        Program.LoadLevel();
        Assert.False(GuiController.pause || GuiController.gameOver);
        Assert.True(Program.gui.HighResolution.activeSelf && Program.gui.directionLight.activeSelf);
        Assert.False(Program.gui.LowResolution.activeSelf);

        Program.Step("wait 14");
        Assert.False(Program.gui.SettingPanel.activeSelf);
        Program.Step("wait 1");
        Assert.True(Program.gui.SettingPanel.activeSelf);
        Assert.Equal(0, Time.timeScale);

        Program.LoadLevel();
        Assert.Equal(1, Time.timeScale);
        Program.Step("wait 15");
        Assert.False(Program.gui.SettingPanel.activeSelf);
    }
}
