/*
 * Walks the menu scenes (splash, play, start, credits and levels) by tapping named objects and
 * pressing back. Each step checks the scene heading in the returned screen text, the prompts and
 * locks shown, and the player fields that a tap sets. Link buttons are checked through the OpenURL
 * lines captured in printed.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class ScreenTests : Session
{
    [Fact]
    public void SplashPlaysItsLogoStepsAndMovesOnAfterSevenSeconds()
    {
        // Scene 0 is the splash. At 6.5 seconds it is still showing, with its logo animations
        // already moved in and out. Another 0.6 seconds passes seven seconds and play loads.
        Engine.LoadScene(0);
        Game.Run(6.5f);
        Assert.Equal("splash", Engine.SceneName);
        Assert.True(Find<GEAnim>("Canvas/sigma").MovedOut > 0);
        Assert.True(Find<GEAnim>("Canvas/ixrifen").MovedIn > 0 && Find<GEAnim>("Canvas/ixrifen").MovedOut > 0);
        Assert.True(Find<GEAnim>("Canvas/logoText2").MovedOut > 0);
        Game.Run(0.6f);
        Assert.Equal("play", Engine.SceneName);
    }

    [Fact]
    public void PlayScreenOpensTheAreasOrTheCreditsAndEscapeQuits()
    {
        Assert.Contains("== start ==", Game.Do("tap Play"));
        Assert.Contains("== play ==", Game.Do("back"));
        Assert.Contains("== credits ==", Game.Do("tap Credits"));
        // Pressing back on the scene at build index 1 sets QuitRequested instead of changing
        // scene.
        Engine.LoadScene(1);
        Game.Do("back");
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void AreaScreenShowsLocksProgressAndThePrompt()
    {
        var screen = Game.Do("tap Play");
        Assert.Contains("[Arithmetic] Arithmetic (moving in)", screen);
        Assert.Contains("Canvas/Arithmetic/Progress: 0/14", screen);
        // With nothing solved, Negatives shows as its lock object, and the prompt counts the 10
        // levels to its threshold.
        Assert.Contains("[Negatives] NegativesLock (locked)", screen);
        Assert.Contains("Canvas/Prompts: 10 levels to unlock the next area", screen);

        // Tapping a locked area keeps the start screen.
        Assert.Contains("== start ==", Game.Do("tap Negatives"));
        // Each of the two logo buttons prints an OpenURL line.
        Game.Do("tap IXRIFEN");
        Game.Do("tap Sigma");
        Assert.Contains("[OpenURL] http://www.maker.example", printed.ToString());
        Assert.Contains("[OpenURL] http://www.partner.example/", printed.ToString());

        Assert.Contains("== levels ==", Game.Do("tap Arithmetic"));
        Assert.Equal("Arithmetic", player.AreaChosen);
        Assert.True(player.AreaStatus.Find(s => s.area == "Arithmetic").hasEntered);
        // Once hasEntered is set, the area no longer animates in on return.
        Assert.DoesNotContain("moving in", Game.Do("back"));
        Assert.Contains("== play ==", Game.Do("back"));
    }

    [Fact]
    public void AreaScreenPromptCountsTheBandsAndCongratulates()
    {
        player.Progress["Arithmetic"] = 14;
        player.Progress["Negatives"] = 14;
        player.Progress["Powers"] = 1;
        // 14 + 14 + 1 gives 29 solved, one short of the 30 threshold, and the prompt uses the
        // singular "level".
        Assert.Contains("Canvas/Prompts: 1 level to unlock the next area", Game.Do("tap Play"));

        player.Progress["Everything"] = 16;
        player.Progress["Inequalities"] = 14;
        player.Progress["Logarithms"] = 14;
        player.Progress["Numbers"] = 14;
        player.Permissions.Add("Everything");
        // Going back and tapping Play again rebuilds the screen from the new progress. The total
        // is 87, so 13 levels remain to reach 100.
        var screen = Game.Do("back") + Game.Do("tap Play");
        Assert.Contains("Canvas/Prompts: 13 levels to become the ", screen);
        Assert.Contains("Canvas/Everything/Progress: 16/16", screen);

        // The areaCompleted flag shows the congratulation once, and the screen clears the flag.
        ApplicationModel.areaCompleted = true;
        Assert.Contains("Canvas/Prompts: Congratulations on completing the area!", Game.Do("back") + Game.Do("tap Play"));
        Assert.False(ApplicationModel.areaCompleted);
        ApplicationModel.gameCompleted = true;
        Assert.Contains("Canvas/Prompts: Congratulations. You're a ", Game.Do("back") + Game.Do("tap Play"));
    }

    [Fact]
    public void LevelListOpensLevelsUpToOnePastProgress()
    {
        // With progress 2, levels 1 to 3 open. Only those three of the 14 buttons have a trigger;
        // the rest show as locks.
        player.Progress["Arithmetic"] = 2;
        player.Permissions.Add("Everything");
        Game.Do("tap Play");
        var screen = Game.Do("tap Arithmetic");
        Assert.Contains("Area: Select Level", screen);
        var buttons = All<EventTrigger>();
        Assert.Equal(14, buttons.Length);
        Assert.Equal(3, buttons.Count(b => b.triggers.Count == 1));
        Assert.Contains("[3] ArithmeticLevel", screen);
        Assert.Contains("[Button] ArithmeticLevelLock (locked)", screen);
        // Tapping locked level 4 stays on the level list.
        Assert.Contains("== levels ==", Game.Do("tap 4"));

        Game.Do("tap IXRIFEN");
        Game.Do("tap Sigma");
        Assert.Contains("[OpenURL] http://www.mathsorg.example", printed.ToString());
        Assert.Contains("[OpenURL] http://www.sigma-network.ac.uk/", printed.ToString());
        // Home and back both return to the start screen.
        Assert.Contains("== start ==", Game.Do("tap Home"));
        Game.Do("tap Arithmetic");
        Assert.Contains("== start ==", Game.Do("back"));

        // The Everything permission added above opens this area's 16 levels. Tapping level 1 loads
        // main and sets LevelChosen.
        Game.Do("tap Everything");
        Assert.Equal(16, All<EventTrigger>().Length);
        Assert.Contains("== main ==", Game.Do("tap 1"));
        Assert.Equal(1, player.LevelChosen);
    }
}
