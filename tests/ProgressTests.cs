/*
 * Checks how solved levels are counted, saved and turned into area unlocks and completion prompts.
 * Each test sets progress directly on player, then plays moves or broadcasts a level completion
 * through the Session helpers. It then asserts on Progress, Permissions, AreaStatus and the
 * ApplicationModel flags, and on the screen text that Game returns.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ProgressTests : Session
{
    [Fact]
    public void SolvingTheTenthLevelUnlocksAnAreaAndSurvivesARestart()
    {
        Assert.Equal(0, LevelsRemainingProvider.GetNumberOfLevelsSolved());
        // Nine solved here plus the Arithmetic level solved below makes ten in total, the count at
        // which Negatives unlocks.
        player.Progress["Logarithms"] = 9;
        Game.Do("tap Play");
        Game.Do("tap Arithmetic");
        Game.Do("tap 1");
        // Eight downward moves finish Arithmetic level 1, and the returned screen already carries
        // the next level's title.
        var screen = Moves("down down down down down down down down");
        Assert.Contains("LevelTitle: Arithmetic 2", screen);
        Assert.Equal(1, player.Progress["Arithmetic"]);
        Assert.Contains("Negatives", player.Permissions);
        // The Home button's scale is recorded so the next checks can see it grow within one second
        // and settle back under 110% of it by four seconds.
        var home = Find<Transform>("Level/Canvas/Header/Home").localScale.x;
        Game.Run(1);
        Assert.True(Find<Transform>("Level/Canvas/Header/Home").localScale.x > home);
        Game.Run(3);
        Assert.True(Find<Transform>("Level/Canvas/Header/Home").localScale.x < home * 1.1f);

        // Progress, the new permission and the entered flag must all be read back after the
        // restart, and the new area appears on the area screen as moving in.
        Restart();
        Assert.Equal(1, player.Progress["Arithmetic"]);
        Assert.Contains("Negatives", player.Permissions);
        Assert.True(player.AreaStatus.Find(s => s.area == "Arithmetic").hasEntered);
        screen = Game.Do("tap Play");
        Assert.Contains("[Negatives] Negatives (moving in)", screen);
        Assert.Contains("Canvas/Arithmetic/Progress: 1/14", screen);
    }

    [Fact]
    public void EachBandOfSolvedLevelsUnlocksItsAreaOnce()
    {
        int unlocked = 0;
        Messenger.AddListener("AreaUnlocked", () => unlocked++);
        // Each pair is a solved total and the area it should newly grant, or null just below a
        // threshold; the thresholds here are 10, 20, 30, 45, 60 and 84.
        var bands = new (int solved, string area)[]
        {
            (9, null), (10, "Negatives"), (19, null), (20, "Powers"), (30, "Inequalities"),
            (44, null), (45, "Logarithms"), (60, "Numbers"), (83, null), (84, "Everything"),
        };
        foreach (var (solved, area) in bands)
        {
            player.Progress["Arithmetic"] = solved;
            var before = player.Permissions.Count;
            // Called twice so that a repeated update at the same total must not add the area a
            // second time.
            PermissionUpdater.UpdatePermission();
            PermissionUpdater.UpdatePermission();
            // For example, at 10 the count grows by one and Negatives is last, while at 19 the
            // count stays the same.
            Assert.Equal(area == null ? before : before + 1, player.Permissions.Count);
            if (area != null) Assert.Equal(area, player.Permissions.Last());
        }
        // Six bands grant an area, and each broadcasts AreaUnlocked once despite the double
        // update.
        Assert.Equal(6, unlocked);
    }

    [Fact]
    public void ReplayingALevelSavesNothingAndOpensTheNext()
    {
        // With five solved, level 1 is a replay, so progress stays at 5 and no preferences file is
        // written.
        player.Progress["Arithmetic"] = 5;
        Open("Arithmetic", 1);
        Moves("down down down down down down down down");
        Assert.Equal(5, player.Progress["Arithmetic"]);
        Assert.Equal(2, player.LevelChosen);
        Assert.False(System.IO.File.Exists(prefs));
    }

    [Fact]
    public void TheLastLevelOfACompletedAreaGoesBackToTheAreas()
    {
        // Level 14 is the last of Arithmetic's 14, and progress 13 makes this its first solve.
        player.Progress["Arithmetic"] = 13;
        Open("Arithmetic", 14);
        Messenger.Broadcast("LevelComplete");
        Game.Run(0.1f);
        Assert.Equal(14, player.Progress["Arithmetic"]);
        Assert.True(player.AreaStatus.Find(s => s.area == "Arithmetic").hasCompleted);
        Assert.Contains("Canvas/Prompts: Congratulations on completing the area!", Game.Screen());
        Assert.False(ApplicationModel.gameCompleted);
        Game.Do("tap Arithmetic");
        Assert.True(player.AreaStatus.Find(s => s.area == "Arithmetic").hasCompleted);

        // A lower level of a completed area leads on to the next level's title rather than back to
        // the area list.
        Open("Arithmetic", 3);
        Messenger.Broadcast("LevelComplete");
        Game.Run(0.1f);
        Assert.Contains("LevelTitle: Arithmetic 4", Game.Screen());
    }

    [Fact]
    public void TheHundredthLevelCompletesTheGame()
    {
        // Every area is full except Everything at 15 of 16, so solving level 16 brings the total
        // to 100.
        foreach (var area in Scenes.Areas) player.Progress[area] = area == "Everything" ? 15 : 14;
        player.Permissions = Scenes.Areas.ToList();
        Open("Everything", 16);
        Moves("right down right down down right right down down right right down");
        Assert.Equal(100, LevelsRemainingProvider.GetNumberOfLevelsSolved());
        Assert.True(ApplicationModel.gameCompleted);
        Assert.Contains("Canvas/Prompts: Congratulations. You're a ", Game.Screen());
    }
}
