/*
 * Drives a fresh Scene in each test by pressing buttons by name, then checks panel visibility,
 * time scale, mute flags and the recorded scene and quit state. Time.timeScale,
 * SceneManager.lastLoaded and Application.quitCalled keep their values from one test to the next,
 * so each assertion checks a value set by a press earlier in the same test.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One class: the engine's state is static.
public class ButtonTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets a new Scene whose constructor
    /// has already run every Start.
    /// </summary>
    readonly Scene scene = new();

    [Fact]
    public void MainMenuOpensAndSwapsToOptions()
    {
        Assert.True(scene.menu.activeSelf);
        Assert.False(scene.options.activeSelf);
        scene.Press("show_optionPanal");
        Assert.False(scene.menu.activeSelf);
        Assert.True(scene.options.activeSelf);
    }

    [Fact]
    public void PlayLoadsSceneAndQuitAsksToQuit()
    {
        scene.Press("play_btn");
        Assert.Equal("scene", SceneManager.lastLoaded);
        scene.Press("quit");
        Assert.True(Application.quitCalled);
    }

    [Fact]
    public void SoundOffMutesAndOnUnmutesMusic()
    {
        scene.Press("offVolume");
        Assert.True(scene.music.GetComponent<AudioSource>().mute);
        Assert.True(scene.player.GetComponent<AudioSource>().mute);
        scene.Press("onVolume");
        Assert.False(scene.music.GetComponent<AudioSource>().mute);
        Assert.False(scene.player.GetComponent<AudioSource>().mute);
    }

    [Theory]
    [InlineData("resumeBtn")]
    [InlineData("exitPanal")]
    public void PauseAndBack(string button)
    {
        scene.Press("pause_Btn");
        Assert.True(scene.pause.activeSelf);
        Assert.Equal(0, Time.timeScale);
        scene.Press(button);
        Assert.False(scene.pause.activeSelf);
        Assert.Equal(1, Time.timeScale);
    }

    [Theory]
    [InlineData("restartBtn", "SuperMan")]
    [InlineData("mainMenuBtn", "Main_Menu")]
    public void LeavingPauseLoadsScene(string button, string loaded)
    {
        scene.Press("pause_Btn");
        scene.Press(button);
        Assert.False(scene.pause.activeSelf);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(loaded, SceneManager.lastLoaded);
    }

    [Fact]
    public void SoundOffWithoutSupermanPasses()
    {
        // Clearing the field leaves the player's AudioSource in place; the test expects the press
        // to finish and the player to stay unmuted.
        scene.player.GetComponent<VolumeControl>().superman = null;
        scene.Press("offVolume");
        Assert.False(scene.player.GetComponent<AudioSource>().mute);
    }
}
