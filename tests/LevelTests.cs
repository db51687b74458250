/*
 * Drives the level scene through the stub engine. Open loads an area and level and returns a text
 * dump of the screen, with object paths and their texts plus the board rows. Game.Do then sends
 * swipes, taps and back presses, and Cell, Value, Find and All read the resulting state. The
 * output captured in printed builds up across every load within a test, so later asserts also see
 * lines written by earlier levels.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : Session
{
    [Fact]
    public void LevelScreenShowsTheBoardColoursAndHeader()
    {
        var screen = Open("Arithmetic", 1);
        Assert.Contains("Level/Canvas/Header/LevelTitle: Arithmetic 1", screen);
        Assert.Contains("Level/Canvas/Header/LevelName: out of the blocks", screen);
        Assert.Contains("Level/Canvas/Footer/Instructions: Swipe ANYWHERE to move your tile", screen);
        // Board rows as the screen dump draws them, one cell per column.
        Assert.Contains("#        #        #        .        [1]      .        #", screen);
        Assert.Contains("#        #        #        #        *3       #", screen);
        Assert.DoesNotContain("Resources", screen);
        var header = Find<Image>("Level/Canvas/Header").color;
        // The header's float colour is scaled back to bytes so it can be compared with the Color32
        // that ToColor gives.
        Assert.Equal(ColorConverter.ToColor("1B4F72"), new Color32((byte)(header.r * 255), (byte)(header.g * 255), (byte)(header.b * 255), 255));

        // Row 0, column 3 is "f4": the one-corner floor turned by 90 degrees.
        var corner = Engine.SceneObjects().First(g => g.name == "Floor(Clone)" && Game.CellOf(g) == (0, 3));
        Assert.Equal("floorWithOneRoundedCorner", corner.GetComponent<SpriteRenderer>().sprite.name);
        // Only z is compared, to 4 decimals. Traced through Euler: 90 times pi/360 is pi/4, the x
        // and y sines are 0 and their cosines 1, so z is sin(pi/4), about 0.7071.
        Assert.Equal(Quaternion.Euler(0, 0, 90).z, corner.transform.rotation.z, 4);
        var wall = Engine.SceneObjects().First(g => g.name == "InnerWall(Clone)" && Game.CellOf(g) == (2, 5));
        Assert.Equal("backgroundWithOneRoundedCorner", wall.GetComponent<SpriteRenderer>().sprite.name);

        // The Everything area shows its title as "Fermat's Rooms", and its analytics line uses
        // that same name.
        screen = Open("Everything", 1);
        Assert.Contains("LevelTitle: Fermat's Rooms 1", screen);
        Assert.Contains("[Analytics] Fermat's Rooms: 1", printed.ToString());
    }

    [Fact]
    public void HelpLinkShowsOnlyOnLevelsWithAResource()
    {
        var screen = Open("Negatives", 7);
        Assert.Contains("Resources/Text: Tap for / Integral / maths help", screen);
        // Only the Integral child is active under Resources, which matches the single link named
        // in the help text.
        Assert.True(GameObject.Find("Level/Canvas/Header/Resources/Integral") != null);
        Assert.True(GameObject.Find("Level/Canvas/Header/Resources/Mathcentre") == null);
        // The tap reaches Application.OpenURL, which the stub only prints, so the link is checked
        // in the captured output.
        Game.Do("tap Resources");
        Assert.Contains("[OpenURL] http://integralmaths.org/help/", printed.ToString());

        Open("Arithmetic", 2);
        Assert.False(Find<Button>("Level/Canvas/Header/Resources").enabled);
        Game.Do("tap Resources");
        // Output from Negatives 7 is still captured, so exactly one OpenURL line means tapping the
        // disabled button on Arithmetic 2 printed none.
        Assert.Single(printed.ToString().Split('\n'), l => l.Contains("[OpenURL]"));
    }

    [Fact]
    public void SwipeMovesOneCellAndWallsBoundsAndShortPressesDoNot()
    {
        Open("Arithmetic", 2);
        // Cells are (row, column), and down raises the row, as the move to (1, 4) shows; up and
        // left from the start leave the tile where it is.
        Assert.Equal((0, 4), Cell);
        Game.Do("up");
        Assert.Equal((0, 4), Cell);
        Game.Do("left");
        Assert.Equal((0, 4), Cell);
        Game.Do("down");
        Assert.Equal((1, 4), Cell);

        Input.PressMouse(new Vector3(540, 960, 0));
        // A frame runs between press and release so each arrives on a frame of its own, since
        // input set by the host holds for one frame.
        Engine.Frame();
        // The release is 0.2 pixels from the press, too short to count as a swipe.
        Input.ReleaseMouse(new Vector3(540.2f, 960, 0));
        Game.Run(1);
        Input.PressMouse(new Vector3(540, 960, 0));
        Engine.Frame();
        // This release lies 100 to the right and 100 down on screen, equal amounts on both axes,
        // and the cell still stays at (1, 4).
        Input.ReleaseMouse(new Vector3(640, 860, 0));
        Game.Run(1);
        Assert.Equal((1, 4), Cell);
    }

    [Fact]
    public void RestartRebuildsTheLevelAndHomeGoesToTheAreas()
    {
        Open("Arithmetic", 2);
        Moves("down down down left");
        // The four moves take the value from 5 to 6, which lets the restart below be checked for
        // resetting both cell and value.
        Assert.Equal(6, Value);
        Game.Do("tap Restart");
        Assert.Equal((0, 4), Cell);
        Assert.Equal(5, Value);
        // "+1" is back on the screen after restart, so the rebuilt level shows it again.
        Assert.Contains("+1", Game.Screen());
        Moves("down down down left");
        Assert.Equal(6, Value);
        Assert.Contains("== start ==", Game.Do("tap Home"));
        Open("Arithmetic", 2);
        // Back from a level only sets the stub's quit flag through Application.Quit.
        Game.Do("back");
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void TutorialHintsFollowTheFirstMoveAndPresses()
    {
        Open("Arithmetic", 1);
        Game.Run(2);
        var gesture = GameObject.Find("TutorialGesture(Clone)").GetComponent<SwipeGesture>();
        // Before any move the start hint is fully opaque, the goal is drawn at another scale than
        // the number, and the drag hint is hidden.
        Assert.Equal(1, gesture.StartText.GetComponent<Text>().color.a, 2);
        Assert.NotEqual(GameController.numberInstance.transform.localScale.x, Find<Transform>("Goal(Clone)").localScale.x);
        Assert.False(GameObject.Find("Level/Canvas/GoalText") != null);
        Assert.Equal(0, Find<Text>("TutorialObject/TileDragText").color.a);

        Game.Do("down");
        // After the first move the goal carries a TutorialGoal; the start hint has faded out while
        // the goal and drag hints show.
        Assert.True(Find<TutorialGoal>("Goal(Clone)") != null);
        Assert.True(gesture.StartText.GetComponent<Text>().color.a <= 0);
        Assert.True(gesture.GoalText.GetComponent<Text>().color.a > 0.9f);
        Assert.True(Find<Text>("TutorialObject/TileDragText").color.a > 0);

        Open("Arithmetic", 2);
        // Only Arithmetic 1 creates the tutorial gesture.
        Assert.True(GameObject.Find("TutorialGesture(Clone)") == null);
    }

    [Fact]
    public void EveryLevelTheListOffersBuildsWithOneNumberAndOneGoal()
    {
        foreach (var area in Scenes.Areas)
            for (int level = 1; level <= (area == "Everything" ? 16 : 14); level++)
            {
                player.AreaChosen = area;
                player.LevelChosen = level;
                Application.LoadLevel("main");
                // Two frames after LoadLevel let the requested scene load and its scripts run
                // before the checks.
                Engine.Frame();
                Engine.Frame();
                // The failure message includes the whole captured output so the exception can be
                // read.
                Assert.True(printed.ToString().IndexOf("[Exception]") < 0, area + " " + level + printed);
                Assert.Single(All<Number>());
                Assert.Single(All<Goal>());
                // The title shows Fermat's Rooms for the Everything area, so it is mapped back
                // before comparing with the area name.
                Assert.Equal(area + " " + level, Find<Text>("Level/Canvas/Header/LevelTitle").text.Replace("Fermat's Rooms", "Everything"));
            }
    }
}
