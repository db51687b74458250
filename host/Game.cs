// The host's part of the engine: starts at the splash scene, runs frames of 1/60 s, turns the
// commands into taps, swipes and keys, and prints the screen as text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Game
{
    const float step = 0.745f, firstCentre = -3.375f + 0.3975f;
    static readonly Vector3 screenCentre = new Vector3(540, 960, 0);

    static readonly Dictionary<string, string> symbols = new Dictionary<string, string>
    {
        { "InnerWall", "#" }, { "Floor", "." }, { "Addition", "+{0}" }, { "Subtraction", "-{0}" },
        { "Multiplication", "*{0}" }, { "Division", "/{0}" }, { "Modulo", "mod{0}" }, { "Logarithm", "log{0}" },
        { "ExponentiationBase", "{0}^n" }, { "Exponentiation", "{0}" }, { "PowerTile", "({0})" },
        { "AdditionWithPower", "+{0}" }, { "SubtractionWithPower", "-{0}" }, { "MultiplicationWithPower", "*{0}" },
        { "DivisionWithPower", "/{0}" }, { "DivisionWithPowerAO", "/{0}" }, { "EqualWithPower", "={0}" },
        { "Equal", "={0}" }, { "LessThan", "<{0}" }, { "GreaterThan", ">{0}" }, { "IsAPrime", "prime" },
        { "IsNotAPrime", "!prime" }, { "IsASquare", "square" }, { "IsACube", "cube" },
        { "EqualWithModuloAndRemainder", "={0}" }, { "Goal", "GOAL" }, { "OneWay", "v" }, { "AbsoluteValue", "|n|" },
    };

    public static void Start()
    {
        Engine.Reset();
        Scenes.Register();
        Engine.LoadScene(0);
        for (int i = 0; i < 60 * 20 && Engine.SceneName != "play"; i++) Engine.Frame();
    }

    public static void Run(float seconds)
    {
        for (int i = 0; i < Math.Round(seconds * 60) && !Engine.QuitRequested; i++) Engine.Frame();
    }

    /// <summary>Carries out one command, runs two seconds of frames and gives the screen.</summary>
    public static string Do(string command)
    {
        var words = command.Trim().Split(' ', 2);
        string error = null;
        switch (words[0])
        {
            case "tap": error = Tap(words.Length > 1 ? words[1] : ""); break;
            case "up": Swipe(0, 100); break;
            case "down": Swipe(0, -100); break;
            case "left": Swipe(-100, 0); break;
            case "right": Swipe(100, 0); break;
            case "back":
                Input.PressKey(KeyCode.Escape);
                Engine.Frame();
                break;
            case "wait":
                float seconds;
                if (words.Length > 1 && float.TryParse(words[1], out seconds)) Run(seconds);
                else error = "wait takes a number of seconds";
                break;
            default: error = "commands: tap NAME, up, down, left, right, back, wait SECONDS"; break;
        }
        Run(2);
        return (error == null ? "" : error + Environment.NewLine) + Screen();
    }

    static void Swipe(float dx, float dy)
    {
        Input.PressMouse(screenCentre);
        Engine.Frame();
        Input.ReleaseMouse(screenCentre + new Vector3(dx, dy, 0));
        Engine.Frame();
    }

    static string Tap(string name)
    {
        var target = Engine.SceneObjects().Where(g => g.activeInHierarchy && !OnBoard(g))
            .Where(g => g.GetComponent<Button>() != null || g.GetComponent<EventTrigger>() != null)
            .FirstOrDefault(g => g.name == name || (g.GetComponent<EventTrigger>() != null && Text(g) == name));
        if (target == null) return "nothing to tap named '" + name + "'";
        try
        {
            var button = target.GetComponent<Button>();
            var trigger = target.GetComponent<EventTrigger>();
            if (button != null && button.enabled) button.onClick.Invoke();
            else if (trigger != null && trigger.enabled)
                foreach (var entry in trigger.triggers.Where(e => e.eventID == EventTriggerType.PointerClick))
                    entry.callback.Invoke(new BaseEventData());
        }
        catch (Exception e)
        {
            Console.WriteLine("[Exception] " + e);
        }
        return null;
    }

    static string Text(GameObject g)
    {
        var text = g.GetComponentInChildren<Text>();
        return text == null ? null : text.text;
    }

    static GameObject Root(GameObject g)
    {
        while (g.transform.parent != null) g = g.transform.parent.gameObject;
        return g;
    }

    static bool OnBoard(GameObject g)
    {
        var tag = Root(g).tag;
        return tag == "Tile" || tag == "Item";
    }

    static string PathOf(GameObject g)
    {
        return g.transform.parent == null ? g.name : PathOf(g.transform.parent.gameObject) + "/" + g.name;
    }

    public static string Screen()
    {
        var screen = new StringBuilder("== " + Engine.SceneName + " ==" + Environment.NewLine);
        foreach (var g in Engine.SceneObjects().Where(g => g.activeInHierarchy && !OnBoard(g)))
        {
            var text = g.GetComponent<Text>();
            if (text != null && text.enabled && text.text != "" && text.color.a > 0)
                screen.AppendLine("  " + PathOf(g) + ": " + text.text.Replace(Environment.NewLine, " / "));
            var effect = g.GetComponent<EffectManager>();
            if (effect != null && effect.Shown != "") screen.AppendLine("  " + PathOf(g) + ": " + effect.Shown);
            var button = g.GetComponent<Button>();
            var trigger = g.GetComponent<EventTrigger>();
            var image = g.GetComponent<Image>();
            var canvas = g.GetComponent<CanvasRenderer>();
            if ((button == null && trigger == null) || (canvas != null && canvas.alpha == 0)) continue;
            bool live = button != null ? button.enabled : trigger.enabled && trigger.triggers.Count > 0;
            var anim = g.GetComponent<GEAnim>();
            var label = button != null || g.tag == "Area" || string.IsNullOrEmpty(Text(g)) ? g.name : Text(g);
            screen.AppendLine("  [" + label + "] " + (image != null && image.sprite != null ? image.sprite.name : "")
                + (live ? "" : " (locked)") + (anim != null && anim.MovedIn > 0 ? " (moving in)" : ""));
        }
        if (Engine.SceneName == "main") screen.Append(Board());
        return screen.ToString();
    }

    /// <summary>The board row by row, each cell what stands there, and the keys in the tray.</summary>
    public static string Board()
    {
        var cells = new string[9, 9];
        var rank = new int[9, 9];
        var tray = new List<string>();
        foreach (var g in Engine.SceneObjects().Where(g => g.transform.parent == null && g.activeInHierarchy))
        {
            var name = g.name.Replace("(Clone)", "");
            if (g.tag == "Item") tray.Add(name.Replace("KeyItem", ""));
            var sprite = g.GetComponent<SpriteRenderer>();
            if (g.tag != "Tile" || (sprite != null && sprite.sprite == null)) continue;
            var (row, col) = CellOf(g);
            if (row < 0 || row > 8 || col < 0 || col > 8) continue;
            string cell;
            int order = 2;
            if (g.GetComponent<Number>() != null) { cell = "[" + Value(g) + "]"; order = 3; }
            else if (name.StartsWith("Key")) cell = "K:" + name.Substring(3);
            else if (name.StartsWith("Lock")) cell = "L:" + name.Substring(4);
            else if (symbols.ContainsKey(name)) cell = string.Format(symbols[name], Value(g));
            else cell = name;
            if (name == "Floor" || name == "InnerWall") order = 1;
            if (sprite != null && sprite.sprite.name == "Repeat") cell += "r";
            if (order >= rank[row, col]) { cells[row, col] = cell; rank[row, col] = order; }
        }
        var board = new StringBuilder();
        for (int row = 0; row < 9; row++)
        {
            board.Append("  ");
            for (int col = 0; col < 9; col++) board.Append((cells[row, col] ?? " ").PadRight(9));
            board.AppendLine();
        }
        if (tray.Count > 0) board.AppendLine("  Tray: " + string.Join(" ", tray));
        return board.ToString();
    }

    /// <summary>The row and column of the board cell that an object stands on.</summary>
    public static (int row, int col) CellOf(GameObject g)
    {
        var p = g.transform.position;
        return ((int)Math.Round((-firstCentre - p.y) / step), (int)Math.Round((p.x - firstCentre) / step));
    }

    static string Value(GameObject g)
    {
        Func<string, string> label = path =>
        {
            var t = g.transform.Find("Canvas/" + path);
            return t == null ? "" : t.GetComponent<Text>().text;
        };
        var power = label("Power");
        return label("Text") + label("Base") + (power == "" ? "" : "^" + power)
            + label("Remainder") + (label("Divisor") == "" ? "" : " " + label("Divisor"));
    }
}
