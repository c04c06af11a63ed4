/*
 * Plays the opening's scripts frame by frame: the title click and its transition, music that
 * survives loads and rejects copies, the pause, and the intro's typed lines and clicks.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class OpeningTests
{
    [Fact]
    public void ClickLoadsBuildIndexOneAfterTheTransition()
    {
        Play.NewScene();
        var loader = Play.Add<LevelLoader>();
        loader.transition = Play.Add<Animator>();
        // With the default 0.25 s frames, the scene is still Test after the fourth frame (1 s) and
        // changes on the fifth (1.25 s).
        Play.Frames(1, click: true);
        Assert.Equal(["start"], loader.transition.triggers);
        Play.Frames(3);
        Assert.Equal("Test", Play.Scene);
        Play.Frames(1);
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void MusicStaysOverLoadsAndALaterCopyDestroysItself()
    {
        var music = Play.Music();
        SceneManager.LoadScene("Level00");
        Assert.True(music != null);
        Assert.Null(music.transform.parent);
        var copy = new GameObject("Music");
        copy.AddComponent<BGSoundScript>();
        Assert.True(copy == null);
        Assert.Same(music, BGSoundScript.Instance.gameObject);
    }

    [Fact]
    public void PauseStopsTheMusicThatCarriedOver()
    {
        // Music returns the object a previous test left when there is one, because
        // BGSoundScript.Instance is static.
        var music = Play.Music().GetComponent<AudioSource>();
        Play.NewScene();
        Play.Add<Pause>();
        Assert.True(music.isPlaying);
        // The music keeps playing after Add, so Awake does not pause it; the pause comes in the
        // frame's Start or Update.
        Play.Frames(1);
        Assert.False(music.isPlaying);
    }

    [Fact]
    public void IntroTypesEachLineWaitsForAClickThenLoadsTheNextLevel()
    {
        Play.NewScene();
        var intro = new GameObject("Intro");
        intro.AddComponent<TypeWritterEffect>();
        var dialogue = intro.AddComponent<DialogueIntro>();
        var box = Play.Hidden("DialogueBox");
        var text = box.AddComponent<TMP_Text>();
        var lines = new DialogueObje();
        Engine.SetSerializedField(lines, "dialogue", new[] { "Bonjour", "Adieu" });
        Engine.SetSerializedField(dialogue, "dialogueBox", box);
        Engine.SetSerializedField(dialogue, "textedialogue", text);
        Engine.SetSerializedField(dialogue, "testDialogue", lines);
        dialogue.levelToLoad2 = "Level(0)03";

        const float frame = 1f / 60;
        Play.Frames(1, frame);
        Assert.True(box.activeSelf);
        // NextLevel does nothing while the lines are still being shown.
        dialogue.NextLevel();
        Assert.Equal("Test", Play.Scene);
        // These counts fix the typing's pace: three letters after 61 frames of 1/60 s, and all
        // seven after 71.
        Play.Frames(60, frame);
        Assert.Equal("Bon", text.text);
        Play.Frames(10, frame);
        Assert.Equal("Bonjour", text.text);
        // Only the first of these frames has the click, and the next ten type Adieu in full.
        Play.Frames(1, frame, click: true);
        Play.Frames(10, frame);
        Assert.Equal("Adieu", text.text);
        Assert.Equal("Test", Play.Scene);
        Play.Frames(1, frame, click: true);
        Assert.False(box.activeSelf);
        Assert.Empty(text.text);
        Assert.Equal("Level(0)03", Play.Scene);
    }
}
