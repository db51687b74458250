// The engine's part that Unity's scene files would hold: the six scenes in build order and the
// prefabs, built in code with the names, paths, tags, components and button wiring that the
// scripts look up. Sprites and sounds are blank placeholders named after what they stand for.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// Side length of the square BoxCollider2D that Tile gives every tile that keeps its collider.
    /// </summary>
    public const float TileSize = 0.556f;

    /// <summary>
    /// Pairs each scene name with the method that builds it; the credits scene gets only a bare
    /// Canvas object.
    /// </summary>
    public static void Register()
    {
        Engine.AddScene("splash", Splash);
        Engine.AddScene("play", Play);
        Engine.AddScene("start", Start);
        Engine.AddScene("levels", Levels);
        Engine.AddScene("main", MainScene);
        Engine.AddScene("credits", () => new GameObject("Canvas"));
    }

    static GameObject Child(GameObject parent, string path)
    {
        // Walks the slash-separated path one segment at a time. An existing child found by
        // transform.Find is reused, and any other segment is created under the current object. So
        // calling Child(level, "Canvas/Header") and then Child(level,
        // "Canvas/Footer/Instructions") puts both under one Canvas.
        foreach (var name in path.Split('/'))
        {
            var found = parent.transform.Find(name);
            parent = found != null ? found.gameObject : new GameObject(name, parent);
        }
        return parent;
    }

    static Text Label(GameObject parent, string path, string text = "")
    {
        // The Text goes on the object at the end of the path, and the text starts empty unless one
        // is given.
        var label = Child(parent, path).AddComponent<Text>();
        label.text = text;
        return label;
    }

    static void Clickable(GameObject parent, string name, Action onClick)
    {
        // The button's image sprite is a placeholder named after the button, so "Home" shows a
        // sprite called "Home".
        var button = Child(parent, name);
        button.AddComponent<Image>().sprite = new Sprite(name);
        // The lambda wraps the plain Action so it fits the listener type. The method it calls was
        // bound to its instance when the scene was built.
        button.AddComponent<Button>().onClick.AddListener(() => onClick());
    }

    /// <summary>A blank placeholder for every sprite field that the scene leaves to the inspector.</summary>
    static T Sprites<T>(T script)
    {
        // Only public instance fields of the static type T are scanned, and that includes
        // inherited ones, so the asset providers get AreaAssetProvider's sprites too. Fields that
        // already hold a sprite are left alone; each null one gets a sprite named after the field,
        // such as "home". The script is returned so the call can wrap AddComponent inline.
        foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            if (field.FieldType == typeof(Sprite) && field.GetValue(script) == null)
                field.SetValue(script, new Sprite(field.Name));
        return script;
    }

    static void Splash()
    {
        var canvas = new GameObject("Canvas");
        // Each of these four objects under the Canvas carries its own GEAnim.
        foreach (var name in new[] { "sigma", "ixrifen", "logoText1", "logoText2" })
            new GameObject(name, canvas).AddComponent<GEAnim>();
        new GameObject("Splashscreen").AddComponent<Splashscreen>();
    }

    static void Play()
    {
        // The Play component is created before the Canvas so its onPlay and onCredits methods can
        // be bound to the buttons.
        var play = new GameObject("Play").AddComponent<Play>();
        var canvas = new GameObject("Canvas");
        Clickable(canvas, "Play", play.onPlay);
        Clickable(canvas, "Credits", play.onCredits);
    }

    /// <summary>
    /// Each name becomes an Area object and also names a handler method "on" + name. "Powers" needs
    /// a public, parameterless onPowers on StartInputHandler, or GetMethod returns null and the
    /// click throws when it invokes it. The array order is also the order of the Area objects under
    /// the Canvas.
    /// </summary>
    public static readonly string[] Areas = { "Arithmetic", "Negatives", "Powers", "Inequalities", "Logarithms", "Numbers", "Everything" };

    static void Start()
    {
        var handler = Sprites(new GameObject("StartInputHandler").AddComponent<StartInputHandler>());
        var canvas = new GameObject("Canvas");
        foreach (var name in Areas)
        {
            var area = new GameObject(name, canvas) { tag = "Area" };
            area.AddComponent<Image>().sprite = new Sprite(name);
            area.AddComponent<GEAnim>();
            var entry = new EventTrigger.Entry { eventID = EventTriggerType.PointerClick };
            // The method is looked up once per area while the scene is built. The click only
            // invokes it on the handler with no arguments and ignores the event data.
            var onArea = typeof(StartInputHandler).GetMethod("on" + name);
            entry.callback.AddListener(data => onArea.Invoke(handler, null));
            area.AddComponent<EventTrigger>().triggers.Add(entry);
            // Every area gets its own empty Progress label as a child.
            Label(area, "Progress");
        }
        Child(canvas, "Prompts").AddComponent<EffectManager>();
        Clickable(canvas, "IXRIFEN", handler.onIXRIFEN);
        Clickable(canvas, "Sigma", handler.onSigma);
    }

    static void Levels()
    {
        var selector = Sprites(new GameObject("LevelSelector").AddComponent<LevelSelector>());
        // The level template gets a Button child with an Image, an EventTrigger and a Text child,
        // then goes to the selector as its LevelObject.
        var level = Engine.Prefab("LevelObject");
        var button = Child(level, "Button");
        button.AddComponent<Image>();
        button.AddComponent<EventTrigger>();
        Label(button, "Text");
        selector.LevelObject = level;
        new GameObject("Area").AddComponent<EffectManager>();
        var canvas = new GameObject("Canvas");
        Clickable(canvas, "Home", selector.onHomeClick);
        Clickable(canvas, "IXRIFEN", selector.onIXRIFEN);
        Clickable(canvas, "Sigma", selector.onSigma);
    }

    static GameObject Tile(string name, bool collider = true)
    {
        // Every tile is tagged "Tile" and has a sprite named after the tile and an AudioSource.
        // The square collider is added unless collider is false, as for Floor and PowerTile.
        var tile = Engine.Prefab(name);
        tile.tag = "Tile";
        tile.AddComponent<SpriteRenderer>().sprite = new Sprite(name);
        tile.AddComponent<AudioSource>();
        if (collider) tile.AddComponent<BoxCollider2D>().size = new Vector2(TileSize, TileSize);
        return tile;
    }

    static GameObject Tile<T>(string name, params string[] labels) where T : Component, new()
    {
        var tile = Tile(name);
        tile.AddComponent<T>();
        // Labels go under "Canvas/" + name, and Child reuses the Canvas. So "Base" and "Power" end
        // up as two Text children of one Canvas.
        foreach (var label in labels) Label(tile, "Canvas/" + label);
        return tile;
    }

    static GameObject NumberTile<T>(string name, params string[] labels) where T : Number, new()
    {
        var tile = Tile<T>(name, labels);
        // Layer 2 is Unity's built-in Ignore Raycast layer.
        tile.layer = 2;
        tile.AddComponent<GEAnim>();
        tile.AddComponent<Rigidbody2D>();
        // The three clips are set by position, so the Number script sees them in this order.
        tile.GetComponent<T>().audioClip = new[] { new AudioClip("update"), new AudioClip("refused"), new AudioClip("scale out") };
        return tile;
    }

    static void MainScene()
    {
        var controllerObject = new GameObject("GameController");
        // GameController and InputManager share one object. Every prefab field below is filled on
        // this controller before the scene runs.
        var c = controllerObject.AddComponent<GameController>();
        controllerObject.AddComponent<InputManager>();
        c.Repeat = new Sprite("Repeat");
        c.Floor = Tile("Floor", false);
        c.Floor.AddComponent<Floor>();
        c.InnerWall = Tile<bgtile>("InnerWall");
        c.Number = NumberTile<Number>("Number", "Text");
        c.NumberWithPowerTile = NumberTile<NumberWithPower>("NumberWithPower", "Base", "Power");
        c.NumberWithPowerAlwaysOnTile = NumberTile<NumberWithPowerAO>("NumberWithPowerAO", "Base", "Power");
        c.Addition = Tile<Addition>("Addition", "Text");
        c.Subtraction = Tile<Subtraction>("Subtraction", "Text");
        c.Multiplication = Tile<Multiplication>("Multiplication", "Text");
        c.Division = Tile<Division>("Division", "Text");
        c.Modulo = Tile<Modulo>("Modulo", "Text");
        c.Logarithm = Tile<Logarithm>("Logarithm", "Text");
        c.ExponentiationBase = Tile<ExponentiationBase>("ExponentiationBase", "Text");
        c.Equal = Tile<Equal>("Equal", "Text");
        c.LessThan = Tile<LessThan>("LessThan", "Text");
        c.GreaterThan = Tile<GreaterThan>("GreaterThan", "Text");
        c.IsAPrime = Tile<IsAPrime>("IsAPrime", "Text");
        c.IsNotAPrime = Tile<IsNotAPrime>("IsNotAPrime", "Text");
        c.IsASquare = Tile<IsASquare>("IsASquare", "Text");
        c.IsACube = Tile<IsACube>("IsACube", "Text");
        c.Exponentiation = Tile<Exponentiation>("Exponentiation", "Base", "Power");
        // Display only: no collider, so the number passes over it and no ray asks it anything.
        c.PowerTile = Tile("PowerTile", false);
        c.PowerTile.AddComponent<Power>();
        Label(c.PowerTile, "Canvas/Base");
        Label(c.PowerTile, "Canvas/Power");
        c.AdditionWithPowerTile = Tile<AdditionWithPower>("AdditionWithPower", "Base", "Power");
        c.SubtractionWithPowerTile = Tile<SubtractionWithPower>("SubtractionWithPower", "Base", "Power");
        c.MultiplicationWithPowerTile = Tile<MultiplicationWithPower>("MultiplicationWithPower", "Base", "Power");
        c.DivisionWithPowerTile = Tile<DivisionWithPower>("DivisionWithPower", "Base", "Power");
        c.DivisionWithPowerAlwaysOnTile = Tile<DivisionWithPowerAO>("DivisionWithPowerAO", "Base", "Power");
        c.EqualWithPowerTile = Tile<EqualWithPower>("EqualWithPower", "Base", "Power");
        // This tile's two labels are named Divisor and Remainder instead of Base and Power.
        c.EqualWithModuloAndRemainder = Tile<EqualWithModuloAndRemainder>("EqualWithModuloAndRemainder", "Divisor", "Remainder");
        c.Goal = Tile<Goal>("Goal");
        c.Goal.GetComponent<Goal>().audioClip = new[] { new AudioClip("goal") };
        c.OneWay = Tile<OneWay>("OneWay");
        c.AbsoluteValue = Tile<AbsoluteValue>("AbsoluteValue");
        // The four locks share the Lock script and differ only in object and sprite name; the keys
        // below are built the same way.
        c.LockBlue = Tile<Lock>("LockBlue");
        c.LockGreen = Tile<Lock>("LockGreen");
        c.LockRed = Tile<Lock>("LockRed");
        c.LockYellow = Tile<Lock>("LockYellow");
        foreach (var lockTile in new[] { c.LockBlue, c.LockGreen, c.LockRed, c.LockYellow }) lockTile.AddComponent<GEAnim>();
        c.KeyBlue = Tile<Key>("KeyBlue");
        c.KeyGreen = Tile<Key>("KeyGreen");
        c.KeyRed = Tile<Key>("KeyRed");
        c.KeyYellow = Tile<Key>("KeyYellow");
        // Key items use Item, so they have a sprite and the "Item" tag but no collider or
        // AudioSource.
        c.KeyItemBlue = Item("KeyItemBlue");
        c.KeyItemGreen = Item("KeyItemGreen");
        c.KeyItemRed = Item("KeyItemRed");
        c.KeyItemYellow = Item("KeyItemYellow");

        var camera = new GameObject("Main Camera") { tag = "MainCamera" };
        camera.AddComponent<Camera>().orthographicSize = 6;
        camera.AddComponent<CameraFit>();
        // The camera sits at z = -10, in front of the z = 0 plane where the tiles lie.
        camera.transform.position = new Vector3(0, 0, -10);

        var assets = new GameObject("AssetProvider");
        // All seven providers sit on one object, in the same order as Areas. Each one's Awake sets
        // its colours, and Sprites fills the inherited sprite fields.
        Sprites(assets.AddComponent<ArithmeticAssetProvider>());
        Sprites(assets.AddComponent<NegativesAssetProvider>());
        Sprites(assets.AddComponent<PowersAssetProvider>());
        Sprites(assets.AddComponent<InequalitiesAssetProvider>());
        Sprites(assets.AddComponent<LogarithmsAssetProvider>());
        Sprites(assets.AddComponent<NumbersAssetProvider>());
        Sprites(assets.AddComponent<EverythingAssetProvider>());
        new GameObject("Background").AddComponent<SpriteRenderer>();

        var level = new GameObject("Level");
        var header = Child(level, "Canvas/Header");
        header.AddComponent<Image>();
        Clickable(header, "Home", c.onHomeClick);
        Clickable(header, "Restart", c.Restart);
        var resources = Child(header, "Resources");
        resources.AddComponent<RectTransform>().rect = new Rect(0, 0, 100, 25);
        resources.AddComponent<Button>();
        resources.AddComponent<CanvasRenderer>();
        Child(resources, "Image").AddComponent<Image>();
        // Both logos start inactive. The second Child call finds the object made by the first, so
        // SetActive(false) hits the same logo that got the sprite.
        foreach (var logo in new[] { "Integral", "Mathcentre" })
        {
            Child(resources, logo).AddComponent<Image>().sprite = new Sprite(logo);
            Child(resources, logo).SetActive(false);
        }
        Label(resources, "Text");
        Label(header, "LevelTitle");
        Label(header, "LevelName").gameObject.AddComponent<GEAnim>();
        Label(level, "Canvas/Footer/Instructions");
        Child(level, "Canvas/GoalText");
        Child(level, "Canvas/Arrow");

        // Unlike the tiles' BoxCollider2D, this is a 3D BoxCollider.
        new GameObject("Drag").AddComponent<BoxCollider>().size = new Vector3(20, 20, 1);

        var tutorial = new GameObject("TutorialObject").AddComponent<Tutorial>();
        tutorial.TileDragImage = Hint<Image>(tutorial.gameObject, "TileDragImage");
        tutorial.TileDragImage2 = Hint<Image>(tutorial.gameObject, "TileDragImage2");
        tutorial.TileDragText = Hint<Text>(tutorial.gameObject, "TileDragText");
        tutorial.TileDragText2 = Hint<Text>(tutorial.gameObject, "TileDragText2");
        // The gesture prefab holds the SwipeGesture with four hints and a Highlight child, and it
        // is handed to the tutorial as tutorialGesture.
        var gesture = Engine.Prefab("TutorialGesture");
        var swipe = gesture.AddComponent<SwipeGesture>();
        swipe.StartImage = Hint<Image>(gesture, "StartImage");
        swipe.StartText = Hint<Text>(gesture, "StartText");
        swipe.GoalImage = Hint<Image>(gesture, "GoalImage");
        swipe.GoalText = Hint<Text>(gesture, "GoalText");
        var highlight = Child(gesture, "Highlight");
        highlight.AddComponent<SpriteRenderer>();
        highlight.AddComponent<Highlight>();
        tutorial.tutorialGesture = gesture;
    }

    static GameObject Item(string name)
    {
        var item = Engine.Prefab(name);
        item.tag = "Item";
        item.AddComponent<SpriteRenderer>().sprite = new Sprite(name);
        return item;
    }

    /// <summary>A tutorial hint, transparent until the tutorial fades it in; a text shows its own name.</summary>
    static GameObject Hint<T>(GameObject parent, string name) where T : Graphic, new()
    {
        var hint = Child(parent, name).AddComponent<T>();
        // The alpha of 0 is what keeps the hint invisible at first.
        hint.color = new Color(1, 1, 1, 0);
        // A text hint reads as its name in brackets, such as "[StartText]".
        if (hint is Text text) text.text = "[" + name + "]";
        // The GameObject is returned rather than the graphic, so the tutorial and gesture fields
        // receive objects.
        return hint.gameObject;
    }
}
