/*
 * Clicks menu buttons through Program.Step and checks where each one leads: start builds s_1 with
 * a Player, help switches to s_4, and exit sets Application.quitRequested.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's world is one static scene, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
    [Fact]
    public void ButtonsLoadTheStageAndTheHelpAndEndTheGame()
    {
        Program.Load("Menu");
        Program.Step("click start");
        Assert.Equal("s_1", SceneManager.GetActiveScene().name);
        Assert.NotNull(Program.Find<Player>());
        // After start the active scene holds no MainMenu, so the menu is loaded again before help
        // can be clicked.
        Program.Load("Menu");
        Program.Step("click help");
        Assert.Equal("s_4", SceneManager.GetActiveScene().name);
        Assert.False(Application.quitRequested);
        Program.Step("click exit");
        Assert.True(Application.quitRequested);
    }
}
