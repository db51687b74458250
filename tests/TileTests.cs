/*
 * Spawns single tiles from GameController's prefabs into an opened level and drives the level's
 * number through them. Through sets the value, requires the tile to allow the move and fires its
 * trigger. Refused requires the move to be denied and reads the footer message after a short run.
 * The number and the controller come from GameController's statics, so each test opens a level
 * first. Within a test, later steps depend on the value that earlier ones leave behind.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The tiles' rules as the number enters them or is refused, on the tiles that GameController
/// builds from its prefabs.
/// </summary>
public class TileTests : Session
{
    static GameController controller { get { return GameController.instance; } }

    T Tile<T>(GameObject prefab) where T : Component
    {
        var tile = (GameObject)Object.Instantiate(prefab, new Vector3(50, 50, 0), Quaternion.identity);
        return tile.GetComponent<T>();
    }

    static Number number { get { return GameController.numberInstance.GetComponent<Number>(); } }

    /// <summary>
    /// The trigger handler is called directly with the number's collider, so entering a tile does
    /// not wait on physics.
    /// </summary>
    static void Enter(Component tile) { Engine.Call(tile, "OnTriggerEnter2D", GameController.numberInstance.GetComponent<BoxCollider2D>()); }

    /// <summary>The number takes value, enters the tile when it allows the move, and gives the new value.</summary>
    static int Through(Component tile, int value)
    {
        number.UpdateNumber(value, false);
        Assert.True(((IIsMovable)tile).isMovementAllowed());
        Enter(tile);
        return Value;
    }

    static void Refused(Component tile, int value, string message)
    {
        number.UpdateNumber(value, false);
        Assert.False(((IIsMovable)tile).isMovementAllowed());
        // A tenth of a second lets the refusal message reach the footer.
        Game.Run(0.1f);
        Assert.Equal(message, Footer);
    }

    [Fact]
    public void OperationsChangeTheValueAndRefuseResultsOutOfRange()
    {
        Open("Arithmetic", 2);
        var add = Tile<Addition>(controller.Addition);
        add.setNumber(6);
        // 4 + 6 = 10, while 995 + 6 = 1001 is over the limit.
        Assert.Equal(10, Through(add, 4));
        Refused(add, 995, "Value can't be above 1000");
        var subtract = Tile<Subtraction>(controller.Subtraction);
        subtract.setNumber(5);
        // 4 - 5 = -1, while -995 - 5 = -1000 is under -999.
        Assert.Equal(-1, Through(subtract, 4));
        Refused(subtract, -995, "Value can't be below -999");
        var multiply = Tile<Multiplication>(controller.Multiplication);
        multiply.setNumber(-2);
        Assert.Equal(-8, Through(multiply, 4));
        // -501 × -2 = 1002 and 500 × -2 = -1000 are both refused, each with its own wording of the
        // message.
        Refused(multiply, -501, "Value can't be above 1000");
        Refused(multiply, 500, "Value can't be less than -999");
        var divide = Tile<Division>(controller.Division);
        divide.setNumber(4);
        // 12 / 4 = 3, while 7 / 4 is not whole.
        Assert.Equal(3, Through(divide, 12));
        Refused(divide, 7, "Only whole number values are allowed");
        var modulo = Tile<Modulo>(controller.Modulo);
        modulo.setNumber(3);
        // -7 mod 3 gives 2, a non-negative remainder, where C#'s % would give -1.
        Assert.Equal(2, Through(modulo, -7));
        var log = Tile<Logarithm>(controller.Logarithm);
        log.setNumber(2);
        // log2 8 = 3. A value of 6 gives no whole result, 0 is undefined, and -8 is refused as not
        // whole.
        Assert.Equal(3, Through(log, 8));
        Refused(log, 6, "Only whole number values are allowed");
        Refused(log, 0, "log 0 is undefined!");
        Refused(log, -8, "Only whole number values are allowed");
        var power = Tile<Exponentiation>(controller.Exponentiation);
        power.setPowerNumber(3);
        // (-2)^3 = -8, while 11^3 = 1331 and (-10)^3 = -1000 fall out of range.
        Assert.Equal(-8, Through(power, -2));
        Refused(power, 11, "Value can't be above 1000");
        Refused(power, -10, "Value can't be less than -999");
        var powerOf = Tile<ExponentiationBase>(controller.ExponentiationBase);
        powerOf.setNumber(2);
        // This tile raises its own number to the value: 2^5 = 32. 2^-1 is not whole, and 2^10 =
        // 1024 is too large.
        Assert.Equal(32, Through(powerOf, 5));
        Refused(powerOf, -1, "Only whole number values are allowed");
        Refused(powerOf, 10, "Value can't be above 1000");
        Refused(powerOf, 40, "Value can't be above 1000");
        Assert.Equal(7, Through(Tile<AbsoluteValue>(controller.AbsoluteValue), -7));
        var addPower = Tile<AdditionWithPower>(controller.AdditionWithPowerTile);
        addPower.setBaseNumber(2);
        addPower.setPowerNumber(3);
        // 1 + 2^3 = 9, while 993 + 8 = 1001 is too large.
        Assert.Equal(9, Through(addPower, 1));
        Refused(addPower, 993, "Value can't be above 1000");
        var subtractPower = Tile<SubtractionWithPower>(controller.SubtractionWithPowerTile);
        subtractPower.setBaseNumber(3);
        subtractPower.setPowerNumber(2);
        // 1 - 3^2 = -8.
        Assert.Equal(-8, Through(subtractPower, 1));
        // After five seconds the footer message has cleared.
        Game.Run(5);
        Assert.Equal("", Footer);
    }

    [Fact]
    public void RepeatTilesStayAndActAgainOthersAreUsedUp()
    {
        Open("Arithmetic", 2);
        var repeat = Tile<Addition>(controller.Addition);
        repeat.setNumber(2);
        repeat.setRepeat(true, controller.Repeat);
        var once = Tile<Addition>(controller.Addition);
        once.setNumber(2);
        once.setRepeat(false, controller.Repeat);
        Assert.Equal("Repeat", repeat.GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal(3, Through(repeat, 1));
        // A non-repeat tile is destroyed by the next frame, and Unity's == null then reports it
        // gone.
        Enter(once);
        Engine.Frame();
        Assert.True(once == null);
        Assert.False(repeat == null);
        // The repeat tile acts again: 5 + 2 = 7.
        Assert.Equal(7, Through(repeat, 5));
    }

    [Fact]
    public void PowerTilesWorkOnTheExponentOfAPowerNumber()
    {
        Open("Powers", 8);
        var n = GameController.numberInstance.GetComponent<NumberWithPower>();
        // Level Powers 8 starts at 3^2 = 9. Multiplying by 3^2 adds the exponents, giving 3^4 =
        // 81, and the power text reads 4.
        Assert.Equal(9, n.GetNumber());
        var multiply = Tile<MultiplicationWithPower>(controller.MultiplicationWithPowerTile);
        multiply.setBaseNumber(3);
        multiply.setPowerNumber(2);
        Assert.True(multiply.isMovementAllowed());
        Enter(multiply);
        Assert.Equal(81, n.GetNumber());
        Assert.Equal("4", n.transform.Find("Canvas/Power").GetComponent<UnityEngine.UI.Text>().text);
        // 3^6 × 3^2 = 3^8 = 6561, which is over 1000.
        n.setPowerNumber(6);
        Assert.False(multiply.isMovementAllowed());
        Game.Run(0.1f);
        Assert.Equal("Value can't be above 1000", Footer);
        var divide = Tile<DivisionWithPower>(controller.DivisionWithPowerTile);
        divide.setBaseNumber(3);
        divide.setPowerNumber(2);
        // 3^6 / 3^2 = 3^4 = 81.
        Enter(divide);
        Assert.Equal(81, n.GetNumber());
        n.setBaseNumber(2);
        n.setPowerNumber(3);
        // 2^3 over 3^2 is 8 / 9, which is not whole, so the move is refused.
        Assert.False(divide.isMovementAllowed());
        var raise = Tile<Exponentiation>(controller.Exponentiation);
        raise.setPowerNumber(2);
        Enter(raise);
        // Squaring 2^3 gives 2^6 = 64, and log4 64 = 3.
        Assert.Equal(64, n.GetNumber());
        var log = Tile<Logarithm>(controller.Logarithm);
        log.setNumber(4);
        Enter(log);
        Assert.Equal(3, n.GetNumber());
    }

    [Fact]
    public void GatesPassOnlyTheRightValues()
    {
        Open("Arithmetic", 2);
        var equal = Tile<Equal>(controller.Equal);
        equal.setCondition(6);
        var less = Tile<LessThan>(controller.LessThan);
        less.setNumber(5);
        var greater = Tile<GreaterThan>(controller.GreaterThan);
        greater.setNumber(5);
        var modulo = Tile<EqualWithModuloAndRemainder>(controller.EqualWithModuloAndRemainder);
        modulo.SetRemainder(2);
        modulo.SetDivisor(5);
        Assert.Equal("mod 5", modulo.transform.Find("Canvas/Divisor").GetComponent<UnityEngine.UI.Text>().text);
        var power = Tile<EqualWithPower>(controller.EqualWithPowerTile);
        power.setBaseNumber(2);
        power.setPowerNumber(3);
        var prime = Tile<IsAPrime>(controller.IsAPrime);
        var notPrime = Tile<IsNotAPrime>(controller.IsNotAPrime);
        var square = Tile<IsASquare>(controller.IsASquare);
        var cube = Tile<IsACube>(controller.IsACube);
        // Each gate gets a value it must pass and a value it must refuse.
        var cases = new (IIsMovable gate, int pass, int fail)[]
        {
            (equal, 6, 7), (less, 4, 5), (greater, 6, 5), (modulo, 17, 18), (modulo, -3, 3), (power, 8, 6),
            (prime, 7, 9), (notPrime, 1, 2), (square, 49, 50), (cube, 27, 28),
        };
        foreach (var (gate, pass, fail) in cases)
        {
            number.UpdateNumber(pass, false);
            Assert.True(gate.isMovementAllowed(), gate + " " + pass);
            number.UpdateNumber(fail, false);
            Assert.False(gate.isMovementAllowed(), gate + " " + fail);
        }
        // Passing a gate leaves the value unchanged.
        Assert.Equal(6, Through(equal, 6));
    }

    [Fact]
    public void OneWayIsLeftOnlyDownwards()
    {
        Open("Everything", 1);
        // The first down move reaches (1, 2), and up leaves the number there. The next down
        // reaches (2, 2) and sets the value to -7.
        Game.Do("down");
        Assert.Equal((1, 2), Cell);
        Game.Do("up");
        Assert.Equal((1, 2), Cell);
        Game.Do("down");
        Assert.Equal((2, 2), Cell);
        Assert.Equal(-7, Value);
    }

    [Fact]
    public void KeysGoIntoTheTrayAndOpenTheirLock()
    {
        Open("Powers", 6);
        Game.Do("down");
        Game.Do("down");
        Assert.Equal((5, 4), Cell);
        // A third down from (5, 4) is blocked by the Blue lock until the key is collected into the
        // tray.
        Game.Do("down");
        Assert.Equal((5, 4), Cell);
        Assert.Contains("L:Blue", Game.Screen());
        var screen = Moves("up left right up up up");
        Assert.Contains("Tray: Blue", screen);
        // Passing the lock uses the key, so the tray empties and the lock disappears. Two more
        // moves finish the level.
        screen = Moves("down down down right left down down");
        Assert.DoesNotContain("Tray", screen);
        Assert.Equal((6, 4), Cell);
        Assert.DoesNotContain("L:Blue", Game.Screen());
        Assert.Contains("LevelTitle: Powers 7", Moves("down down"));
    }
}
