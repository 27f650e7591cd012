// Example host: does the Unity engine's part for src/.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public static class Host
{
    public static void Main()
    {
        Sprite[] sounds = { new Sprite { name = "muted" }, new Sprite { name = "sound" } };
        Sprite[] faces = Array.ConvertAll(new[] { 1, 2, 3, 4, 5, 6 }, number => new Sprite { name = "face" + number });
        Image[] dice = { new Image(), new Image(), new Image() };
        // The button starts on sounds[1], so sound prints "sound" until a script swaps the
        // button's sprite.
        Button button = new Button { image = new Image { sprite = sounds[1] } };
        // Keys are the names passed to LoadScene; each scene's own AudioSource decides whether its
        // status line shows music on or off.
        var scenes = new Dictionary<string, GameObject>();
        foreach (string name in new[] { "Menu", "Choi", "Dau" })
            (scenes[name] = new GameObject()).AddComponent<AudioSource>();
        scenes["Menu"].AddComponent<Menu>();
        var audioPlay = scenes["Choi"].AddComponent<AudioPlay>();
        audioPlay.btnSound = button;
        audioPlay.lisButton = sounds;
        var playSoundDau = scenes["Dau"].AddComponent<PlaySoundDau>();
        playSoundDau.btnSound = button;
        playSoundDau.lSound = sounds;
        scenes["Choi"].AddComponent<rangetResult>();
        scenes["Dau"].AddComponent<rangetResult>();
        SceneManager.LoadScene("Menu");
        // The flag is static, so a quit left over from an earlier run in the same process would
        // end this loop at once.
        Application.isQuit = false;
        string started = null;
        // The opening empty line names no method, so only Start and Update run on the first pass;
        // isQuit is checked after the next line is read, so the line that quits still prints.
        for (string line = ""; line != null && !Application.isQuit; line = Console.ReadLine())
        {
            Input.keyDown = line == "Escape" ? KeyCode.Escape : KeyCode.None;
            // Other lines pass their later words as integers: "clickMenu 2" invokes clickMenu(2).
            object[] values = line == "getBot" || line == "getLeft"
                ? new object[] { faces, dice[0], dice[1], dice[2] }
                : Array.ConvertAll(line.Split(' ')[1..], word => (object)int.Parse(word));
            scenes[SceneManager.loadedScene].SendMessage(line.Split(' ')[0], values);
            // If the message loaded another scene, that scene gets Start once before its Update.
            if (started != SceneManager.loadedScene)
                scenes[started = SceneManager.loadedScene].SendMessage("Start");
            scenes[started].SendMessage("Update");
            string music = scenes[started].GetComponent<AudioSource>().isPlaying ? "on" : "off";
            string shown = string.Join(" ", Array.ConvertAll(dice, die => die.sprite?.name ?? "none"));
            Console.WriteLine($"{started}: music {music}, sound {button.image.sprite.name}, dice {shown}");
        }
    }
}
