// The start: does the engine's part for scene 0. Each line typed presses one button, then a frame
// runs and a line shows the screen.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public static class Program
{
    public static KelimeKontrol game;
    public static bool running;

    // The letters come first, in the order of Letters().
    static readonly string[] buttons = { "M", "U", "A", "T", "E", "R", "Send", "Clear", "Restart", "Exit" };

    public static void Main()
    {
        Start();
        string line;
        while (running && (line = Console.ReadLine()) != null)
        {
            Press(line);
            Console.WriteLine(Screen());
        }
    }

    public static void Start()
    {
        running = true;
        Application.quitting += () => running = false;
        SceneManager.scenes = new Action[] { Scene0 };
        SceneManager.LoadScene(0);
    }

    static void Scene0()
    {
        game = new KelimeKontrol
        {
            yazilan = new Text(),
            scoreText = new Text(),
            uyari = new Text(),
            kelimelerListesiText = new Text(),
            mBtn = new Button(),
            rBtn = new Button(),
            tBtn = new Button(),
            uBtn = new Button(),
            aBtn = new Button(),
            eBtn = new Button()
        };
        game.SendMessage("Start");
    }

    static Button[] Letters()
    {
        return new[] { game.mBtn, game.uBtn, game.aBtn, game.tBtn, game.eBtn, game.rBtn };
    }

    // A switched-off letter and a line that names no button do nothing; a frame runs either way.
    public static void Press(string line)
    {
        int i = Array.IndexOf(buttons, line);
        if (i >= 6 || i >= 0 && Letters()[i].interactable)
        {
            game.SendMessage(line);
        }
        game.SendMessage("Update");
    }

    static string Screen()
    {
        string letters = string.Concat(Enumerable.Range(0, 6).Where(i => Letters()[i].interactable).Select(i => buttons[i]));
        return string.Join(" | ", game.yazilan.text, game.scoreText.text, game.uyari.text, game.kelimelerListesiText.text.Replace('\n', ' '), letters);
    }
}
