// Does Unity's part: the scenes, their frames with input and contacts, the clicks.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static UnityEngine.Object;
using static UnityEngine.SceneManagement.SceneManager;

public static class Program
{
    /// <summary>
    /// Replaced on every scene load by Build; Run calls UiManager methods on it by name.
    /// </summary>
    public static UiManager ui;
    /// <summary>
    /// Scene 2's player; Play checks objects.Contains first, as a scene load or Destroy can leave
    /// this stale.
    /// </summary>
    static GameObject plane;

    static Program()
    {
        // Set before LoadScene, which calls loader to fill the cleared object list.
        loader = Build;
        LoadScene(0);
    }

    public static void Main()
    {
        string line;
        while (!Application.quitting && (line = Console.ReadLine()) != null)
        {
            Run(line);
            Console.WriteLine(string.Join(" | ", objects.Where(g => g.activeSelf).Select(g => $"{g.name} '{g.GetComponent<Text>()?.text}' {g.transform.position.x:0.#} {g.transform.position.z:0.#} {g.transform.eulerAngles.z:0.#}")));
        }
    }

    public static void Run(string command)
    {
        var words = command.Split(' ');
        // The index doubles as the KeyCode, as the enum lists LeftArrow, RightArrow, Escape in
        // this order: "esc" gives 2, Escape.
        var key = Array.IndexOf(new[] { "left", "right", "esc" }, words[0]);
        if (key >= 0)
        {
            Input.held.Add((KeyCode)key);
        }
        // A first word that names a public UiManager method is invoked once before the frames;
        // others, such as "wait", only play frames.
        typeof(UiManager).GetMethod(words[0])?.Invoke(ui, null);
        // Keys stay held for all these frames: "right 60" holds RightArrow for 60 frames, then the
        // set is cleared.
        Play(words.Length > 1 ? int.Parse(words[1]) : 1);
        Input.held.Clear();
    }

    public static void Play(int frames)
    {
        for (int i = 0; i < frames; i++)
        {
            Frame(1f / 60f);
            // Stands in for physics: each frame, every Enemy closer than 10 units to the plane on
            // both x and z reaches OnCollisionEnter, again on each frame the overlap lasts.
            foreach (var enemy in objects.Where(g => g.tag == "Enemy" && objects.Contains(plane) && Math.Abs(g.transform.position.x - plane.transform.position.x) < 10f && Math.Abs(g.transform.position.z - plane.transform.position.z) < 10f))
            {
                plane.GetComponent<Plane>().OnCollisionEnter(new Collision { gameObject = enemy });
            }
        }
    }

    public static void Build(int scene)
    {
        if (scene == 0)
        {
            new GameObject("Highscore").AddComponent<Text>().gameObject.AddComponent<Highscore>();
        }
        ui = new GameObject("UiManager").AddComponent<UiManager>();
        // Frame runs no Start or Update on an inactive UiManager, yet Run still invokes its
        // methods.
        ui.gameObject.SetActive(scene == 2);
        if (scene != 2)
        {
            return;
        }
        var view = new GameObject("Camera");
        plane = Child("Plane", view);
        var controller = plane.AddComponent<PlayerController>();
        controller.Plnspeed = 50f;
        controller.maxrot = 30f;
        view.AddComponent<camera>();
        var crash = plane.AddComponent<Plane>();
        crash.panel = new GameObject("GameOver");
        crash.panel.SetActive(false);
        crash.score = new GameObject("Score");
        crash.score.AddComponent<Text>().gameObject.AddComponent<ScoreManager>();
        ui.pausemenu = new GameObject("PauseMenu");
        ui.pausemenu.SetActive(false);
        ui.plane1 = Child("plane1", plane);
        ui.plane2 = Child("plane2", plane);
        ui.plane3 = Child("plane3", plane);
        ui.plane4 = Child("plane4", plane);
        // Template: removed from objects, so it gets no frames or contacts, while Instantiate
        // copies get its tag and components.
        var hazard = new GameObject("Hazard") { tag = "Enemy" };
        hazard.AddComponent<Hz1>();
        hazard.AddComponent<Hazard>();
        objects.Remove(hazard);
        var spawner = new GameObject("Spawner").AddComponent<HzSpawner>();
        spawner.transform.position = new Vector3(0f, 0f, 1000f);
        spawner.Hazard = hazard;
        spawner.delaytimer = 0.5f;
        spawner.gameObject.AddComponent<HzSpawnerPos>();
    }

    static GameObject Child(string name, GameObject parent)
    {
        var child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }
}
