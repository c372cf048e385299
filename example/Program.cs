using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Starts the title screen and clicks the buttons named on the command line in order, printing the visible panels
/// after each click; a click that loads a scene builds that scene's map, prints what was built and ends.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        bool quit = false;
        Application.quitting += () => quit = true;
        TitleScreen titleScreen = Engine.StartTitleScene();
        foreach (string buttonName in args)
        {
            if (!Engine.Click(titleScreen, buttonName))
            {
                Console.WriteLine($"{buttonName}: no visible document holds it, skipped");
                continue;
            }
            if (quit)
            {
                Console.WriteLine($"{buttonName}: the game quits");
                return;
            }
            string sceneName = SceneManager.GetActiveScene().name;
            if (sceneName != Engine.TitleSceneName)
            {
                Engine.StartMap();
                var faces = Engine.HexFaces();
                int links = faces.Sum(face => face.hexLoc.adjHexLocList.Cast<HexLocation>().Count(adj => adj != null));
                int ridges = faces.Sum(face => face.ridgeHeight.Count(height => height > 0));
                Console.WriteLine($"{buttonName}: scene {sceneName} built {faces.Count} hex faces, {Engine.Stacks().Count} stacks, "
                                  + $"{links} neighbour links, {ridges} ridges");
                return;
            }
            string[] panels = { "Help", "About", "EULA" };
            var documents = new[] { titleScreen.helpUIDoc, titleScreen.aboutUIDoc, titleScreen.eulaUIDoc };
            string visible = string.Join(", ", panels.Where((panel, i) => documents[i].rootVisualElement.visible));
            Console.WriteLine($"{buttonName}: visible panels: {(visible == "" ? "none" : visible)}");
        }
    }
}
