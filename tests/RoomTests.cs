/*
 * Checks each room script by the scene it loads, the windows it shows or hides, and the clips
 * SoundManagerScript plays, along with VideoEnd's click.
 */
using UnityEngine;
using Xunit;

public class RoomTests
{
    [Fact]
    public void RoomButtonsLoadRoomsAndChoixOpensAndCloses()
    {
        Play.NewScene();
        var transition = Play.Add<Transition>();
        transition.Choix = Play.Hidden("Choix");
        transition.Choixx();
        Assert.True(transition.Choix.activeSelf);
        transition.CloseChoix();
        Assert.False(transition.Choix.activeSelf);
        transition.Hall();
        Assert.Equal("Level(0)03", Play.Scene);
    }

    [Fact]
    public void EnigmeShowsMessagesPlaysSoundsAndLoadsScenes()
    {
        // Sounds gives a new scene with a SoundManagerScript past its first frame, and the
        // AudioSource it returns records the clips played.
        var sounds = Play.Sounds();
        var enigme = Play.Add<Enigme>();
        enigme.StartBox = Play.Hidden("StartBox");
        enigme.ElmntChiant = Play.Hidden("ElmntChiant");
        enigme.PasDenigme = Play.Hidden("PasDenigme");
        enigme.PasPourLinstant = Play.Hidden("PasPourLinstant");
        enigme.Find = "Trouve";
        enigme.zooom = "Tableau";
        // The first frame makes StartBox and ElmntChiant show.
        Play.Frames(1);
        Assert.True(enigme.StartBox.activeSelf && enigme.ElmntChiant.activeSelf);

        enigme.Pasdenigme();
        enigme.PorteLock();
        // Single requires exactly one clip from the two calls before it, so only one of them plays
        // LockDoor.
        Assert.Equal("LockDoor", sounds.played.Single().name);
        Assert.True(enigme.PasDenigme.activeSelf && enigme.PasPourLinstant.activeSelf);
        Assert.False(enigme.ElmntChiant.activeSelf);

        enigme.LeaveBox();
        Assert.False(enigme.StartBox.activeSelf || enigme.PasDenigme.activeSelf || enigme.PasPourLinstant.activeSelf);
        Assert.True(enigme.ElmntChiant.activeSelf);

        enigme.FindObject();
        Assert.Equal("SuccesPick", sounds.played.Last().name);
        // FindObject loads the scene named by Find, and Zoom then loads the one named by zooom.
        Assert.Equal("Trouve", Play.Scene);
        enigme.Zoom();
        Assert.Equal("Tableau", Play.Scene);
    }

    [Fact]
    public void WardrobeLoadsArmoireAndLeavesToItsLeaveScene()
    {
        Play.NewScene();
        var enigme = Play.Add<Enigme2>();
        enigme.LeaveScene = "Level(0)03";
        enigme.StartEnigme();
        Assert.Equal("Armoire", Play.Scene);
        enigme.LeaveEnigme();
        Assert.Equal("Level(0)03", Play.Scene);
    }

    [Fact]
    public void UnknownSoundPlaysNothing()
    {
        var sounds = Play.Sounds();
        SoundManagerScript.PlaySound("Porte");
        // A name PlaySound does not know adds nothing to the source's played clips.
        Assert.Empty(sounds.played);
    }

    [Fact]
    public void ClickEndsTheVideoOnTheMainMenu()
    {
        Play.NewScene();
        var video = Play.Add<VideoEnd>();
        video.transition = Play.Add<Animator>();
        // Only the first of the five 0.25 s frames has the click; within 1.25 s the Start trigger
        // is set and MainMenu is loaded.
        Play.Frames(5, click: true);
        Assert.Equal(["Start"], video.transition.triggers);
        Assert.Equal("MainMenu", Play.Scene);
    }
}
