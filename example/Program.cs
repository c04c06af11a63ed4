// The host's part for the game's opening, on the engine's stand-in: it creates each scene's
// objects, fills their Inspector fields and plays the frames, 60 a second. The command line's
// arguments are the intro dialogue's lines.
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

var shown = SceneManager.GetActiveScene();

void Play(bool click)
{
    Engine.Frame(1f / 60, click);
    var scene = SceneManager.GetActiveScene();
    if (scene.Equals(shown)) return;
    shown = scene;
    Console.WriteLine("Scene: " + (scene.name ?? scene.buildIndex.ToString()));
}

// The music, kept over the loads.
var music = new GameObject("Music");
music.AddComponent<AudioSource>();
music.AddComponent<BGSoundScript>();

// Build index 0: the title screen waits for a click.
var loader = new GameObject("LevelLoader").AddComponent<LevelLoader>();
loader.transition = new GameObject("Transition").AddComponent<Animator>();
Play(click: true);
while (SceneManager.GetActiveScene().buildIndex != 1) Play(false);

// Build index 1: the main menu's Start button.
new GameObject("MainMenu").AddComponent<MainMenu>().StartGame();
Play(false);

// Level00: the intro dialogue, then the hall.
var intro = new GameObject("Intro");
intro.AddComponent<TypeWritterEffect>();
var dialogue = intro.AddComponent<DialogueIntro>();
var box = new GameObject("DialogueBox");
var text = box.AddComponent<TMP_Text>();
var lines = new DialogueObje();
Engine.SetSerializedField(lines, "dialogue", args);
Engine.SetSerializedField(dialogue, "dialogueBox", box);
Engine.SetSerializedField(dialogue, "textedialogue", text);
Engine.SetSerializedField(dialogue, "testDialogue", lines);
dialogue.levelToLoad2 = "Level(0)03";

// Each line, once fully typed, is read for half a second before the click.
int line = 0, framesToClick = -1;
while (SceneManager.GetActiveScene().name != dialogue.levelToLoad2)
{
    Play(framesToClick-- == 0);
    if (line < args.Length && text.text == args[line])
    {
        Console.WriteLine(args[line++]);
        framesToClick = 30;
    }
}
