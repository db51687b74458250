using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts the program afresh: the scripts' static state is set back, and PlayerPrefs
/// live in a file of the test's own.
/// </summary>
public abstract class Play : IDisposable
{
    protected readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".json");

    protected Play()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_PATH", prefs);
        Restart();
    }

    /// <summary>A new start of the program with the same saved state.</summary>
    protected void Restart()
    {
        Engine.Reset();
        MessengerInternal.eventTable.Clear();
        foreach (var type in typeof(GameController).Assembly.GetTypes())
            if (type.TypeInitializer != null && !type.ContainsGenericParameters && type != typeof(MessengerInternal))
                type.TypeInitializer.Invoke(null, null);
        Game.Start();
    }

    public void Dispose() { File.Delete(prefs); }
}

public class HostTests : Play
{
    [Fact]
    public void FirstLevelPlayedToItsGoalSavesProgressAndOpensTheNext()
    {
        Game.Do("tap Play");
        Game.Do("tap Arithmetic");
        Game.Do("tap 1");
        for (int i = 0; i < 7; i++) Game.Do("down");
        var screen = Game.Do("down");
        Assert.Contains("Arithmetic 2", screen);
        Assert.Equal(1, ApplicationModel.player.Progress["Arithmetic"]);
        Restart();
        Assert.Equal(1, ApplicationModel.player.Progress["Arithmetic"]);
    }
}
