/*
 * Checks the level through the same text commands the console program uses, reading results from
 * Player.scene, SceneManager and Application. One test covers balloon spawning and popping, the
 * other the menu messages.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    [Fact]
    public void BalloonsSpawnAndAClickPopsOne()
    {
        Level.Load();
        Level.Play("1");
        Assert.Equal(2, Level.Balloons().Length);
        Level.Play("9");
        Assert.Equal(10, Level.Balloons().Length);
        // All spawned balloons must sit between -8 and 8 on x.
        Assert.All(Level.Balloons(), b => Assert.InRange(b.transform.position.x, -8f, 8f));
        var balloon = Level.Balloons()[0];
        Level.Play("click 0");
        var particles = Assert.Single(Player.scene, o => o.name == "BubbleParticles(Clone)");
        Level.Play("click 0");
        Level.Play("5");
        Assert.DoesNotContain(balloon, Player.scene);
        Assert.DoesNotContain(particles, Player.scene);
        // After the pop, the spawner is expected to have refilled back to ten balloons.
        Assert.Equal(10, Level.Balloons().Length);
    }

    [Fact]
    public void MenuButtonsChangeSceneAndQuit()
    {
        Level.Load();
        // Three scenes are configured by Load, so the third LoadNextScene is expected to wrap back
        // to 0.
        foreach (int next in new[] { 1, 2, 0 })
        {
            Level.Play("LoadNextScene");
            Assert.Equal(next, SceneManager.GetActiveScene().buildIndex);
        }
        Level.Play("LoadStartScene");
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
        Level.Play("QuiteGame");
        Assert.True(Application.quit);
    }
}
