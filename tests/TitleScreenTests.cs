/*
 * Drives the title screen through its buttons: each test starts the title scene, clicks a button
 * by name and checks a panel document's visibility, the active scene's name or the quit event.
 * VisualElement.SendEvent hands callbacks the AtTarget phase, so the last test calls the handlers
 * directly to give them BubbleUp instead.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UIElements;
using Xunit;

// The engine's scene is one for the whole process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TitleScreenTests
{
    [Theory]
    [InlineData("ButtonHelp", "Help")]
    [InlineData("ButtonAbout", "About")]
    [InlineData("ButtonEULA", "EULA")]
    public void PanelButtonShowsItsPanelAndItsCloseButtonHidesIt(string buttonName, string panel)
    {
        TitleScreen titleScreen = Engine.StartTitleScene();
        // Picks which of the three panel documents the button should open.
        UIDocument document = panel == "Help" ? titleScreen.helpUIDoc : panel == "About" ? titleScreen.aboutUIDoc : titleScreen.eulaUIDoc;
        // rootVisualElement builds its tree on first use and keeps it, so every later read sees
        // the same element and its visibility.
        Assert.False(document.rootVisualElement.visible);

        Engine.Click(titleScreen, buttonName);
        Assert.True(document.rootVisualElement.visible);

        // Click's result is checked only for the close button.
        Assert.True(Engine.Click(titleScreen, "ButtonClose"));
        Assert.False(document.rootVisualElement.visible);
    }

    [Theory]
    [InlineData("ButtonMcDowell", "McDowell")]
    [InlineData("ButtonPiedmont", "Piedmont")]
    [InlineData("ButtonCoolSpring", "CoolSpring")]
    [InlineData("Button2ndWinchester_June_13_1863", "Kernstown2")]
    [InlineData("Button2ndWinchester_June_14_1863", "Winchester2")]
    [InlineData("Button2ndWinchester_EarlysAttack", "Winchester2West")]
    [InlineData("Button2ndWinchester_June_15_1863", "StephensonsDepot")]
    public void ScenarioButtonLoadsItsScene(string buttonName, string sceneName)
    {
        // Button names carry a date and scene names a place, so the June 13 button loads
        // Kernstown2.
        Engine.Click(Engine.StartTitleScene(), buttonName);

        Assert.Equal(sceneName, SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void ExitButtonQuits()
    {
        int quits = 0;
        Action onQuit = () => quits++;
        // quitting is a static event, so the handler comes off in finally even if the click
        // throws; otherwise it would stay attached for later tests.
        Application.quitting += onQuit;
        try
        {
            Engine.Click(Engine.StartTitleScene(), "ButtonExit");
        }
        finally
        {
            Application.quitting -= onQuit;
        }

        // One click of Exit must raise quitting exactly once.
        Assert.Equal(1, quits);
    }

    [Fact]
    public void ClickOutsideTheAtTargetPhaseDoesNothing()
    {
        TitleScreen titleScreen = Engine.StartTitleScene();

        // Both handlers must ignore a click outside AtTarget, leaving Help hidden and the title
        // scene active.
        titleScreen.OnUIOpenHelpClicked(new ClickEvent { propagationPhase = PropagationPhase.BubbleUp });
        titleScreen.OnUIMcDowellClicked(new ClickEvent { propagationPhase = PropagationPhase.BubbleUp });

        Assert.False(titleScreen.helpUIDoc.rootVisualElement.visible);
        Assert.Equal(Engine.TitleSceneName, SceneManager.GetActiveScene().name);
    }
}
