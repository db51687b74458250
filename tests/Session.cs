/*
 * Gives each test class a fresh run of the game, with PlayerPrefs pointed at a new temp file and
 * console output captured in printed. The constructor sets the prefs path and console first, then
 * calls Restart. Restart clears the static state, reloads the saved player and starts the game, so
 * calling it again mid-test acts like a relaunch over the same prefs file. Open, Moves and the
 * lookup helpers then drive and read the running scene. Dispose puts console output back on
 * standard output and deletes the prefs file.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the program afresh: the scripts' static state is set back, and PlayerPrefs
/// live in a file of the test's own.
/// </summary>
public abstract class Session : IDisposable
{
    protected readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".json");
    protected readonly StringWriter printed = new StringWriter();

    protected Session()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_PATH", prefs);
        Console.SetOut(printed);
        Restart();
    }

    /// <summary>A new start of the program with the same saved state.</summary>
    protected void Restart()
    {
        Engine.Reset();
        MessengerInternal.eventTable.Clear();
        // load is private and static, so it is reached by reflection and invoked with no target
        // and no arguments.
        var load = typeof(ApplicationModel).GetMethod("load", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        ApplicationModel.player = (Player)load.Invoke(null, null);
        ApplicationModel.newAreaDiscovered = ApplicationModel.areaCompleted = ApplicationModel.gameCompleted = false;
        GameController.moveDirection = Direction.None;
        Tutorial.endTutorial = false;
        Game.Start();
    }

    protected static Player player { get { return ApplicationModel.player; } }

    /// <summary>Opens a level from the level list, as a player does, whatever is unlocked.</summary>
    protected string Open(string area, int level)
    {
        player.AreaChosen = area;
        Application.LoadLevel("levels");
        Engine.Frame();
        Engine.Frame();
        Find<LevelSelector>("LevelSelector").OnLevelSelect(level.ToString());
        Game.Run(0.1f);
        return Game.Screen();
    }

    protected static string Moves(string moves)
    {
        string screen = Game.Screen();
        // Moves are split on spaces and applied in turn. An empty or blank string returns the
        // current screen unchanged.
        foreach (var move in moves.Split(' ', StringSplitOptions.RemoveEmptyEntries)) screen = Game.Do(move);
        return screen;
    }

    protected static T[] All<T>()
    {
        // Only objects active in the hierarchy that carry a T count.
        return Engine.SceneObjects().Where(g => g.activeInHierarchy).Select(g => g.GetComponent<T>()).Where(c => c != null).ToArray();
    }

    protected static T Find<T>(string name) { return GameObject.Find(name).GetComponent<T>(); }

    protected static string Footer { get { return Find<Text>("Level/Canvas/Footer/Instructions").text; } }

    protected static (int, int) Cell { get { return Game.CellOf(GameController.numberInstance); } }

    protected static int Value { get { return GameController.numberInstance.GetComponent<Number>().GetNumber(); } }

    public void Dispose()
    {
        // SetOut replaced the console writer, so standard output is reopened here.
        Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
        File.Delete(prefs);
    }
}
