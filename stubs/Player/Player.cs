// Stand-in for the Unity player: the scene list that the build settings and scene files held, and
// a console loop that plays the scenes, one input line a frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Player
{
    public static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
    {
        ["Splash"] = new[] { typeof(Splash) },
        ["Select"] = new[] { typeof(Select) },
        ["Menu"] = new[] { typeof(Menu), typeof(Ads) },
        ["Selecao1"] = new[] { typeof(Selecao1) },
        ["Configuracao"] = new[] { typeof(Configuracao) },
        ["Ajuda"] = new[] { typeof(Ajuda) },
        ["Pontuacao"] = new[] { typeof(Pontuacao) },
        ["Consulta"] = new[] { typeof(Consulta) },
        ["SelecaoConsulta"] = new[] { typeof(SelecaoConsulta) },
        ["Quiz"] = new[] { typeof(QuizManager) },
        ["Selecao"] = new[] { typeof(Selecao) },
        ["GameOver"] = new[] { typeof(GameOver) },
        ["Verdadeiro"] = new[] { typeof(Verdadeiro) },
        ["SelecaoV"] = new[] { typeof(SelecaoV) },
        ["GameOverV"] = new[] { typeof(Over1) },
        ["Palavra"] = new[] { typeof(Palavra) },
        ["SelecaoA"] = new[] { typeof(SelecaoA) },
        ["GameOverA"] = new[] { typeof(Over2) },
        ["Tradutor"] = new[] { typeof(Tradutor) },
    };

    public static int Main(string[] args)
    {
        string scene = args.Length > 0 ? args[0] : "Splash";
        if (!Scenes.ContainsKey(scene))
        {
            Console.Error.WriteLine("No scene " + scene + "; the scenes are: " + string.Join(", ", Scenes.Keys));
            return 2;
        }
        Driver.Scenes = Scenes;
        Driver.Load(scene);
        Print(true);
        string line;
        // Unlike Unity's player, which runs frames on its own, game time here moves only when a
        // line is read: an empty line is one 0.1 s frame, wait runs several, and a line naming no
        // button runs no frame and prints no screen.
        while (!Driver.Quit && (line = Console.ReadLine()) != null)
        {
            int loads = Driver.Loads;
            if (line == "")
                Driver.Frame();
            else if (line == "esc")
                Driver.Escape();
            else if (line.StartsWith("type "))
                Driver.Type(line.Substring(5));
            else if (line.StartsWith("wait ") && float.TryParse(line.Substring(5), NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
                Driver.Wait(seconds);
            else if (!(int.TryParse(line, out int number) ? Driver.Tap(number) : Driver.Tap(line)))
            {
                Console.WriteLine("no button " + line);
                continue;
            }
            Print(Driver.Loads != loads);
        }
        if (Driver.Quit)
            Console.WriteLine("quit");
        return 0;
    }

    static void Print(bool sceneChanged)
    {
        if (sceneChanged)
            Console.WriteLine("== " + Driver.Scene + " ==");
        if (!Driver.Quit)
            Console.WriteLine(Driver.ScreenText());
        foreach (string message in Driver.Messages)
            Console.WriteLine(message);
        Driver.Messages.Clear();
    }
}
