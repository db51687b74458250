/*
 * Checks game classes that run without any scene. The tests cover the messenger's listener table
 * for zero to three arguments and the errors it raises when an argument count differs or a
 * required listener is missing. They also check the level counts that follow from a player with
 * full access, hex colour parsing, and the number checkers' edge cases.
 */
using System;
using Xunit;

/// <summary>Public calls that no scene starts.</summary>
public class CallTests : Session
{
    [Fact]
    public void MessengerDeliversEachArityUntilTheListenerIsRemoved()
    {
        // Each delivery appends its arguments to heard, so the final string shows which listeners
        // ran and in what order.
        string heard = "";
        Callback none = () => heard += "0";
        Callback<int> one = a => heard += a;
        Callback<int, string> two = (a, b) => heard += a + b;
        Callback<int, string, bool> three = (a, b, c) => heard += a + b + c;
        Messenger.AddListener("zero", none);
        Messenger<int>.AddListener("one", one);
        Messenger<int, string>.AddListener("two", two);
        Messenger<int, string, bool>.AddListener("three", three);
        Messenger.Broadcast("zero");
        Messenger<int>.Broadcast("one", 1);
        Messenger<int, string>.Broadcast("two", 2, "b");
        Messenger<int, string, bool>.Broadcast("three", 3, "c", true);
        // Traced: none adds "0", one adds "1", two adds "2" and "b", and three adds "3", "c" and
        // true, which formats as "True". Together that gives "012b3cTrue".
        Assert.Equal("012b3cTrue", heard);

        Messenger.RemoveListener("zero", none);
        Messenger<int>.RemoveListener("one", one);
        Messenger<int, string>.RemoveListener("two", two);
        Messenger<int, string, bool>.RemoveListener("three", three);
        Messenger.Broadcast("zero");
        Messenger<int>.Broadcast("one", 1);
        Messenger<int, string>.Broadcast("two", 2, "b");
        Messenger<int, string, bool>.Broadcast("three", 3, "c", true);
        // Removing a listener from a message that never had one must not throw.
        Messenger<int>.RemoveListener("never added", one);
        // The string is unchanged, so none of the four removed listeners heard the second round of
        // broadcasts.
        Assert.Equal("012b3cTrue", heard);
        // Once its last listener is removed, a message's entry is dropped from the table itself
        // rather than left empty.
        Assert.False(MessengerInternal.eventTable.ContainsKey("zero"));
    }

    [Fact]
    public void MessengerRefusesAnotherArityAndAMissingRequiredListener()
    {
        Messenger<int>.AddListener("one", a => { });
        // "one" was registered with an int listener, so a broadcast with no argument, or with a
        // string instead, is refused with BroadcastException.
        Assert.Throws<MessengerInternal.BroadcastException>(() => Messenger.Broadcast("one"));
        Assert.Throws<MessengerInternal.BroadcastException>(() => Messenger<string>.Broadcast("one", "x"));
        // Adding a listener of another arity to an existing message fails with
        // InvalidCastException rather than BroadcastException.
        Assert.Throws<InvalidCastException>(() => Messenger.AddListener("one", () => { }));
        Assert.Throws<MessengerInternal.BroadcastException>(() => Messenger.Broadcast("nobody", MessengerMode.REQUIRE_LISTENER));
        // Without REQUIRE_LISTENER, a broadcast that nobody hears passes silently.
        Messenger.Broadcast("nobody");
    }

    [Fact]
    public void GrantAccessOpensEveryArea()
    {
        var player = new Player();
        player.GrantAccess();
        Assert.Equal(7, player.Permissions.Count);
        // The player is stored before the counts are read, since the provider's counts in the next
        // lines are taken after this assignment.
        ApplicationModel.player = player;
        Assert.Equal(98, LevelsRemainingProvider.GetNumberOfLevelsSolved());
        Assert.Equal(2, LevelsRemainingProvider.GetNumberOfLevelsRemainingInCurrentArea());
    }

    [Fact]
    public void ColourConverterReadsHexAndDropsAlpha()
    {
        // Eight hex digits: the first pair is dropped and the rest are read as red, green and
        // blue. Traced: FF gives 255, 88 gives 136 and 00 gives 0, and alpha comes out as 255
        // rather than from the leading 80.
        var colour = ColorConverter.ToColor("80FF8800");
        Assert.Equal((255, 136, 0, 255), (colour.r, colour.g, colour.b, colour.a));
    }

    [Fact]
    public void CheckersTellPrimesSquaresAndCubes()
    {
        Assert.All(new[] { 2, 3, 97 }, n => Assert.True(PrimeChecker.IsPrime(n)));
        // The negative, 0 and 1 cases cover the lower edge, and 91 is 7 times 13, an odd composite
        // that is not divisible by 3 or 5.
        Assert.All(new[] { -7, 0, 1, 4, 91 }, n => Assert.False(PrimeChecker.IsPrime(n)));
        Assert.All(new[] { 0, 1, 49 }, n => Assert.True(PerfectSquareChecker.IsPerfectSquare(n)));
        Assert.All(new[] { -4, 50 }, n => Assert.False(PerfectSquareChecker.IsPerfectSquare(n)));
        // 1000 is 10 cubed, while 28 and 63 sit one away from the cubes 27 and 64.
        Assert.All(new[] { 1, 27, 64, 1000 }, n => Assert.True(PerfectCubeChecker.IsPerfectCube(n)));
        Assert.All(new[] { 28, 63 }, n => Assert.False(PerfectCubeChecker.IsPerfectCube(n)));
        // The base-2 log of 8 comes out only approximately 3 in floating point, so it needs the
        // tolerance. The base-2 log of 6, about 2.585, must fall outside it.
        Assert.True(PrecisionChecker.AboutEqual(Math.Log(8, 2), 3));
        Assert.False(PrecisionChecker.AboutEqual(Math.Log(6, 2), 3));
    }
}
