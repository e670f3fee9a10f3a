/*
 * Checks the scene by calling Frame and reading its public fields.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class SceneTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets a fresh Scene, but
    /// SceneManager.loaded keeps its value between tests.
    /// </summary>
    Scene scene = new();

    [Fact]
    public void MoverReachesTarget2AndTurnsBack()
    {
        for (int i = 0; i < 60 && scene.mover.transform.position.X < 1; i++) scene.Frame();
        Assert.Equal(1, scene.mover.transform.position.X);
        scene.Frame();
        // 0.96 is 1 minus speed 2 times the stub's deltaTime of 0.02.
        Assert.Equal(0.96, scene.mover.transform.position.X, 3);
    }

    [Fact]
    public void EscapeLoadsMenu()
    {
        Input.pressed = KeyCode.Escape;
        scene.Frame();
        Assert.Equal("Menu", SceneManager.loaded);
    }

    [Fact]
    public void OneCharacterIsShown()
    {
        scene.Frame();
        Assert.Single(scene.characters.cHARACTERR, c => c.active);
    }
}
