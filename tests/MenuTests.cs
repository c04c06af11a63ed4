/*
 * Checks the main menu's buttons against the window's active flag, the quit flag and the loaded
 * scene, and checks that SetVolume reaches the mixer's Volume parameter.
 */
using UnityEngine;
using UnityEngine.Audio;
using Xunit;

public class MenuTests
{
    [Fact]
    public void MainMenuButtons()
    {
        Play.NewScene();
        var menu = Play.Add<MainMenu>();
        menu.settingWindow = Play.Hidden("Settings");
        menu.SettingsButton();
        Assert.True(menu.settingWindow.activeSelf);
        menu.CloseSettingsWindow();
        Assert.False(menu.settingWindow.activeSelf);
        menu.QuitGame();
        Assert.True(Application.quitRequested);
        menu.StartGame();
        Assert.Equal("Level00", Play.Scene);
    }

    [Fact]
    public void SetVolumeSetsTheMixersVolume()
    {
        // The settings object goes into whichever scene is active, and the check reads only the
        // mixer.
        var settings = Play.Add<SettingsMenu>();
        settings.audioMixer = new AudioMixer();
        settings.SetVolume(-20f);
        Assert.Equal(-20f, settings.audioMixer.values["Volume"]);
    }
}
