/*
 * Drives Program through Run and Play and checks the results through the shared static object
 * list, Time.timeScale and PlayerPrefs. The constructor zeroes the stored highscore and runs
 * "restart", so each test begins in a scene holding the Plane, Spawner and Score objects. Tests
 * then read objects by name with Find and Text.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Program;
using static UnityEngine.Object;

public class JobTests
{
    public JobTests()
    {
        PlayerPrefs.SetInt("Highscore", 0);
        Run("restart");
    }

    static GameObject Find(string name) => objects.First(g => g.name == name);

    static string Text(string name) => Find(name).GetComponent<Text>().text;

    [Fact]
    public void Fly()
    {
        var plane = Find("Plane").transform;
        Find("Spawner").SetActive(false);
        // Sixty frames of 1/60 s with RightArrow held make one second: 50 units of x, matching
        // Plnspeed 50 set in Build, and a roll stopped at -30, matching maxrot 30.
        Run("right 60");
        Assert.Equal(50f, Find("Camera").transform.position.x, 1);
        Assert.Equal(50f, plane.position.x, 1);
        Assert.Equal(-30f, plane.eulerAngles.z);
        Run("wait 1");
        Assert.Equal(-28f, plane.eulerAngles.z);
        Run("left 72");
        Assert.Equal(30f, plane.eulerAngles.z);
        Run("wait 1");
        Assert.Equal(28f, plane.eulerAngles.z);
    }

    [Fact]
    public void Hazards()
    {
        Destroy(Find("Plane"));
        var spawner = Find("Spawner").transform;
        // Each of 40 frames must leave the spawner x within -20 to 20, and at least two distinct
        // values must appear.
        Assert.True(Enumerable.Range(0, 40).Select(i => { Play(1); Assert.InRange(spawner.position.x, -20f, 20f); return spawner.position.x; }).Distinct().Count() > 1);
        // A spawned copy, as the template was taken out of objects.
        var hazard = objects.First(g => g.tag == "Enemy").transform;
        var z = hazard.position.z;
        Play(180);
        // 180 frames make 3 s, so the copy travels 1000 units per second toward lower z.
        Assert.Equal(z - 3000f, hazard.position.z, 0);
        Play(40);
        Assert.DoesNotContain(hazard.gameObject, objects);
    }

    [Fact]
    public void Crash()
    {
        Run("wait 2");
        new GameObject("Rock").tag = "Enemy";
        Run("wait 1");
        Assert.True(Find("GameOver").activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(4, PlayerPrefs.GetInt("Highscore"));
        Run("wait 1");
        Assert.DoesNotContain(objects, g => g.name == "Plane");
        Run("restart");
        new GameObject("Rock").tag = "Enemy";
        Run("wait 1");
        // A second crash after a shorter run leaves the stored 4 in place.
        Assert.Equal(4, PlayerPrefs.GetInt("Highscore"));
    }

    [Fact]
    public void Score()
    {
        Run("wait 2");
        Assert.Equal(" 3", Text("Score"));
    }

    [Fact]
    public void Highscore()
    {
        PlayerPrefs.SetInt("Highscore", 7);
        Run("mainmenu");
        Assert.Equal("HIGHSCORE : 7", Text("Highscore"));
    }

    [Fact]
    public void Pause()
    {
        Run("esc 5");
        Assert.True(Find("PauseMenu").activeSelf);
        Assert.Equal(" 1", Text("Score"));
        Run("resume");
        Assert.False(Find("PauseMenu").activeSelf);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void Menus()
    {
        Run("pause");
        Run("restart");
        Assert.Equal(1f, Time.timeScale);
        Run("chooseaircraft");
        // The scene loaded here holds nothing but the UiManager.
        Assert.Equal("UiManager", objects.Single().name);
        Run("mainmenu");
        Find("Highscore");
        Run("exit");
        Assert.True(Application.quitting);
    }

    [Fact]
    public void Aircraft()
    {
        Run("stpl3");
        Run("restart");
        Assert.Equal("plane3", objects.Single(g => g.name.StartsWith("plane") && g.activeSelf).name);
    }
}
