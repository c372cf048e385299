using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UIElements;

/// <summary>
/// The engine's part of starting the game: it makes the title scene and clicks its buttons, and makes a battle
/// scene's map component, with blank placeholder prefabs, and starts it.
/// </summary>
public static class Engine
{
    public const string TitleSceneName = "Title";

    /// <summary>The map component of each battle scene that the title screen loads.</summary>
    public static readonly Dictionary<string, Type> MapComponents = new Dictionary<string, Type>
    {
        ["McDowell"] = typeof(MapM),
        ["Winchester2West"] = typeof(Map2WWest),
        ["Winchester2"] = typeof(Map2W),
        ["Kernstown2"] = typeof(Map2W),
        ["Piedmont"] = typeof(MapP),
        ["CoolSpring"] = typeof(MapCS),
        ["StephensonsDepot"] = typeof(MapS),
    };

    /// <summary>Loads the title scene: a TitleScreen with its four documents, started.</summary>
    public static TitleScreen StartTitleScene()
    {
        SceneManager.LoadScene(TitleSceneName);
        GameObject titleObject = new GameObject("TitleScreen");
        TitleScreen titleScreen = titleObject.AddComponent<TitleScreen>();
        titleScreen.titleUIDoc = MakeDocument(titleObject, "TitleScreen");
        titleScreen.helpUIDoc = MakeDocument(titleObject, "Help");
        titleScreen.aboutUIDoc = MakeDocument(titleObject, "About");
        titleScreen.eulaUIDoc = MakeDocument(titleObject, "EULA");
        titleObject.SendMessage("Start");
        return titleScreen;
    }

    private static UIDocument MakeDocument(GameObject owner, string view)
    {
        UIDocument document = owner.AddComponent<UIDocument>();
        string path = Path.Combine(AppContext.BaseDirectory, "UI", view + ".uxml");
        document.visualTreeAsset = new VisualTreeAsset { uxml = File.ReadAllText(path) };
        return document;
    }

    /// <summary>Clicks the named button in the first visible document that holds it; false where none does.</summary>
    public static bool Click(TitleScreen titleScreen, string buttonName)
    {
        Button button = new[] { titleScreen.titleUIDoc, titleScreen.helpUIDoc, titleScreen.aboutUIDoc, titleScreen.eulaUIDoc }
            .Where(document => document.rootVisualElement.visible)
            .Select(document => document.rootVisualElement.Q(buttonName) as Button)
            .FirstOrDefault(found => found != null);
        button?.SendEvent(new ClickEvent());
        return button != null;
    }

    /// <summary>
    /// Makes the active scene's map component, fills its prefab fields with placeholders (a hexagon, one stack a
    /// level, plain base and panel objects) and runs its Awake and Start.
    /// </summary>
    public static Map StartMap()
    {
        Type mapType = MapComponents[SceneManager.GetActiveScene().name];
        GameObject mapObject = new GameObject(mapType.Name);
        Map map = (Map)mapObject.AddComponent(mapType);
        foreach (FieldInfo field in mapType.GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            GameObject placeholder = field.Name == "hexagonPrefab" ? MakeHexagonPrefab()
                : field.Name.StartsWith("stack") ? MakeStackPrefab(field.Name)
                : new GameObject(field.Name);
            field.SetValue(map, placeholder);
        }
        mapObject.SendMessage("Awake");
        mapObject.SendMessage("Start");
        return map;
    }

    public static GameObject MakeHexagonPrefab()
    {
        GameObject hexagon = new GameObject("hexagonPrefab");
        hexagon.AddComponent<MeshFilter>();
        hexagon.AddComponent<HexFaceInterface>();
        return hexagon;
    }

    public static GameObject MakeStackPrefab(string name)
    {
        GameObject stack = new GameObject(name);
        stack.AddComponent<StackInterface>();
        return stack;
    }

    /// <summary>The hex faces of the active scene that show a hex.</summary>
    public static List<HexFaceInterface> HexFaces() =>
        SceneManager.GetActiveScene().GetRootGameObjects()
            .Select(o => o.GetComponent<HexFaceInterface>())
            .Where(face => face != null && face.hexLoc != null)
            .ToList();

    /// <summary>The stacks of the active scene that stand under a hex face.</summary>
    public static List<StackInterface> Stacks() =>
        SceneManager.GetActiveScene().GetRootGameObjects()
            .Select(o => o.GetComponent<StackInterface>())
            .Where(stack => stack != null && stack.hexFaceIntf != null)
            .ToList();
}
