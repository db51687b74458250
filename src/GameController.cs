/*
 * Builds and runs one puzzle level in a Unity scene. Start picks the area's asset provider from
 * the player's chosen area, colours the background and header, and then parses the level's string
 * matrix into cloned tile prefabs laid out on a fixed grid. Movement arrives as Messenger events:
 * each Move method records a direction, and calculateTarget raycasts one step ahead. Update then
 * slides the static numberInstance toward the resulting target while that target stays inside the
 * grid bounds. Completion events update the player's progress and area status in ApplicationModel,
 * save them, and load the next scene, with the non-motion listeners removed before every scene
 * load.
 */
using UnityEngine;
using System.Collections.Generic;

using UnityEngine.UI;

/// <summary>
/// Unity calls Awake, Start, Update and LateUpdate on this component. The other public methods are
/// reached through the Messenger events registered in Start or from outside this class.
/// </summary>
public class GameController : MonoBehaviour
{
    /// <summary>
    /// These public prefab and sprite fields are set on the scene object, not in code. The create
    /// methods clone them with Instantiate, and the floor and background methods then swap the
    /// clone's sprite for the area's own variant.
    /// </summary>
    public GameObject Floor;
    public GameObject ActiveFloor;
    public GameObject InnerWall;
    public GameObject InnerWallWithShadow;
    public GameObject OuterWall;
    public GameObject Number;
    private bool shouldMove;
    private Level currentLevel;
    /// <summary>
    /// This is the distance from the grid's top-left corner to the centre of the first tile, half a
    /// tile plus one gap. It is set in loadLevel after the widths have been scaled.
    /// </summary>
    private float offset;
    /// <summary>
    /// After scaleWidths these hold scaled values, and one step between tile centres is their sum.
    /// loadLevel, calculateTarget and both raycasts reuse them.
    /// </summary>
    private float tileWidth;
    private float spaceWidth;
    private float scaleFactor;
    /// <summary>
    /// timer counts the seconds the current timed instruction has been shown, and instructionTime
    /// is how long it stays. displayInstruction resets both to zero once timer reaches
    /// instructionTime.
    /// </summary>
    private float timer;
    private float instructionTime;
    /// <summary>
    /// An empty string means no timed instruction is pending, and Update calls displayInstruction
    /// only while this isn't empty.
    /// </summary>
    private string instruction = string.Empty;
    /// <summary>
    /// This is the world position the number slides toward. calculateTarget writes it and Update
    /// moves numberInstance onto it.
    /// </summary>
    private Vector3 target;
    /// <summary>
    /// It holds whichever number tile loadLevel creates last: a plain number or one of the two
    /// power variants. Update, calculateTarget and updateCollectionTray all read its Number
    /// component, so each level is expected to create one. Because the field is static, it keeps
    /// its reference across scene loads until the next level overwrites it.
    /// </summary>
    public static GameObject numberInstance;
    public GameObject Addition;
    public GameObject Subtraction;
    public GameObject Multiplication;
    public GameObject Exponentiation;
    public GameObject ExponentiationBase;
    public GameObject PowerTile;
    public GameObject NumberWithPowerTile;
    public GameObject NumberWithPowerAlwaysOnTile;
    public GameObject AdditionWithPowerTile;
    public GameObject SubtractionWithPowerTile;
    public GameObject MultiplicationWithPowerTile;
    public GameObject DivisionWithPowerTile;
    public GameObject DivisionWithPowerAlwaysOnTile;
    public GameObject EqualWithPowerTile;
    public GameObject Division;
    public GameObject Goal;
    public GameObject Equal;
    public GameObject LessThan;
    public GameObject GreaterThan;
    public GameObject OneWay;
    public GameObject AbsoluteValue;
    public GameObject Logarithm;
    public GameObject IsAPrime;
    public GameObject IsNotAPrime;
    public GameObject IsASquare;
    public GameObject IsACube;
    public GameObject Modulo;
    public GameObject EqualWithModuloAndRemainder;
    public GameObject LockBlue;
    public GameObject LockGreen;
    public GameObject LockRed;
    public GameObject LockYellow;
    public GameObject KeyBlue;
    public GameObject KeyGreen;
    public GameObject KeyRed;
    public GameObject KeyYellow;
    public GameObject KeyItemBlue;
    public GameObject KeyItemGreen;
    public GameObject KeyItemRed;
    public GameObject KeyItemYellow;
    /// <summary>
    /// This sprite is handed, together with the repeat flag, to each operator tile's setRepeat.
    /// </summary>
    public Sprite Repeat;
    /// <summary>
    /// These are multipliers of the home icon's starting scale, giving the two ends of its pulse: 1
    /// times and 1.25 times.
    /// </summary>
    private float minScale = 1f;
    private float maxScale = 1.25f;
    public static GameController instance;
    /// <summary>
    /// This holds the last direction requested. The Move methods set it just before calculateTarget
    /// switches on it, and None leaves target at the current position.
    /// </summary>
    public static Direction moveDirection = Direction.None;
    private GameObject homeIcon;
    private GameObject restartIcon;
    private GameObject resourcesButton;
    private AreaAssetProvider areaAssetProvider;
    private CameraFit cameraFit;
    /// <summary>
    /// These give the top-left corner of the grid in world units. loadLevel sets them and nudges
    /// them for six-row and eight-row levels. isWithinBounds treats this corner and its mirror,
    /// negated on both axes, as the box the number may move in.
    /// </summary>
    private float xOrigin;
    private float yOrigin;
    /// <summary>
    /// These are the two ends of the home icon pulse. targetScaledVector holds whichever end the
    /// icon is currently heading toward.
    /// </summary>
    private Vector3 targetScaledOutVector;
    private Vector3 targetScaledInVector;
    private Vector3 targetScaledVector;
    /// <summary>
    /// This is the link data of the current level; when it is null, the resources button stays
    /// hidden.
    /// </summary>
    private Resource resource;

    /// <summary>
    /// Keeps the first controller as the static instance. Unity's overloaded == reports a destroyed
    /// object as null, so after a scene reload the new scene's controller replaces the stale
    /// reference.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

	/// <summary>
	/// The order of these calls matters. The asset provider must be set before the background,
	/// level and header read its colours and sprites. loadLevel must run before
	/// currentLevel.GetResource. The button is hidden before loadHeader may show it again.
	/// </summary>
	void Start ()
    {   
        // Nine events are registered here. removeListeners and removeMotionListeners each undo
        // four of them.
        Messenger.AddListener("MoveLeft", MoveLeft);
        Messenger.AddListener("MoveRight", MoveRight);
        Messenger.AddListener("MoveUp", MoveUp);
        Messenger.AddListener("MoveDown", MoveDown);
        Messenger.AddListener("LevelComplete", LevelComplete);
        Messenger.AddListener("AreaUnlocked", AreaUnlocked);
        Messenger.AddListener("AreaCompleted", AreaCompleted);
        Messenger.AddListener("GameCompleted", GameCompleted);
        Messenger.AddListener("StopListening", StopListening);

        // The header objects are looked up by their full hierarchy path, so renaming or moving
        // them in the scene breaks these lookups and every later use of the fields.
        homeIcon = GameObject.Find("Level/Canvas/Header/Home");     
        restartIcon = GameObject.Find("Level/Canvas/Header/Restart");
        resourcesButton = GameObject.Find("Level/Canvas/Header/Resources");
        // Both pulse ends derive from the icon's scale at start, e.g. a scale of (1, 1, 1) gives
        // (1, 1, 1) for in and (1.25, 1.25, 1.25) for out.
        targetScaledInVector = Vector3.Scale(homeIcon.transform.localScale, new Vector3(minScale, minScale, minScale));
        targetScaledOutVector = Vector3.Scale(homeIcon.transform.localScale, new Vector3(maxScale, maxScale, maxScale));
        cameraFit = GameObject.Find("Main Camera").GetComponent<CameraFit>();
        
        setAreaAssetProvider();
        loadBackground();
        loadLevel();
        hideResourcesButton();
        resource = currentLevel.GetResource();
        loadHeader();

        // The pulse starts heading outward only when a new area has been discovered, and Update
        // runs scaleHomeIcon under the same flag.
        if (ApplicationModel.newAreaDiscovered)
        {
            targetScaledVector = targetScaledOutVector;
        }
    }

    /// <summary>
    /// Disabling the Button stops clicks, and zero alpha fades only the button's own renderer. The
    /// child image and text objects are handled separately by loadResourceImage and
    /// loadResourceText.
    /// </summary>
    private void hideResourcesButton()
    {
        resourcesButton.GetComponent<UnityEngine.UI.Button>().enabled = false;
        resourcesButton.GetComponent<CanvasRenderer>().SetAlpha(0);
    }

    private void showResourcesButton()
    {
        resourcesButton.GetComponent<UnityEngine.UI.Button>().enabled = true;
        resourcesButton.GetComponent<CanvasRenderer>().SetAlpha(1);
    }

    /// <summary>
    /// Chooses which provider component on the AssetProvider object supplies colours and sprites
    /// for the chosen area. An area name outside these seven cases leaves areaAssetProvider at its
    /// default of null.
    /// </summary>
    private void setAreaAssetProvider()
    {
        GameObject assetProvider = GameObject.Find("AssetProvider");

        switch (ApplicationModel.player.AreaChosen)
        {
            case "Arithmetic":
                this.areaAssetProvider = assetProvider.GetComponent<ArithmeticAssetProvider>();
                break;
            case "Negatives":
                this.areaAssetProvider = assetProvider.GetComponent<NegativesAssetProvider>();
                break;
            case "Powers":
                this.areaAssetProvider = assetProvider.GetComponent<PowersAssetProvider>();
                break;
            case "Inequalities":
                this.areaAssetProvider = assetProvider.GetComponent<InequalitiesAssetProvider>();
                break;
            case "Logarithms":
                this.areaAssetProvider = assetProvider.GetComponent<LogarithmsAssetProvider>();
                break;
            case "Numbers":
                this.areaAssetProvider = assetProvider.GetComponent<NumbersAssetProvider>();
                break;
            case "Everything":
                this.areaAssetProvider = assetProvider.GetComponent<EverythingAssetProvider>();
                break;
        }
    }

    /// <summary>
    /// Tints the Background sprite with the area's theme colour and sizes it from the camera. The
    /// width divides the camera width by 2.36, while the height divides the camera height by 8 and
    /// multiplies by 2.36, e.g. a camera height of 10 gives a y scale of 2.95.
    /// </summary>
    private void loadBackground()
    {
        var background = GameObject.Find("Background");
        background.GetComponent<SpriteRenderer>().color = ColorConverter.ToColor(areaAssetProvider.themeColour);

        var backgroundWidth = cameraFit.Width / 2.36f;
        var backgroundHeight = cameraFit.Height / 8f * 2.36f;
        background.transform.localScale = new Vector3(backgroundWidth, backgroundHeight);
    }

    /// <summary>
    /// Runs after Start has read resource, because the resources link is shown only when the level
    /// has one.
    /// </summary>
    private void loadHeader()
    {
        var headerColor = ColorConverter.ToColor(areaAssetProvider.headerColour);
        GameObject.Find("Level/Canvas/Header").GetComponent<Image>().color = headerColor;
 
        homeIcon.GetComponent<Image>().sprite = areaAssetProvider.home;
        restartIcon.GetComponent<Image>().sprite = areaAssetProvider.reset;

        var fontColor = ColorConverter.ToColor(areaAssetProvider.headerFontColour);
        GameObject.Find("Level/Canvas/Header/LevelTitle").GetComponent<Text>().color = fontColor;
        GameObject.Find("Level/Canvas/Header/LevelName").GetComponent<Text>().color = fontColor;

        if (resource != null)
        {
            loadResourcesLink();
        }
    }

    /// <summary>
    /// Each call adds another onClick listener in addLinkToResourceImage and multiplies the current
    /// scale again in scaleResourcesLink. Start reaches this once per scene.
    /// </summary>
    private void loadResourcesLink()
    {
        showResourcesButton();
        scaleResourcesLink();
        loadResourceImage();
        loadResourceText();
        addLinkToResourceImage();
    }

    private void scaleResourcesLink()
    {
            const float linkProportion = 0.0505f; // Height of the link relative to the canvas
            // The target height is a fixed share of the camera height, times 100. The scale is
            // that target divided by the rect's height, e.g. a camera height of 10 gives 50.5, and
            // a rect 101 high gives a scale of 0.5. The result multiplies the existing localScale
            // rather than replacing it.
            var areaLinkHeight = CameraFit.Instance.Height * linkProportion * 100;
            var linkRectTransform = resourcesButton.GetComponent<RectTransform>();
            var linkHeight = linkRectTransform.rect.height; // Using this over sprite renderer as it more reliably refelcts the current size
            var scale = areaLinkHeight / linkHeight;
            resourcesButton.transform.localScale = Vector3.Scale(resourcesButton.transform.localScale, new Vector3(scale, scale, scale));
    }

    private void loadResourceImage()
    {
        // Activates the child image that matches the resource type. Any other type activates
        // neither child.
        switch (resource.GetResourceType())
        {
            case ResourceType.Integral:
                resourcesButton.transform.FindChild("Integral").gameObject.SetActive(true);
                break;
            case ResourceType.Mathcentre:
                resourcesButton.transform.FindChild("Mathcentre").gameObject.SetActive(true);
                break;
        }
    }

    private void loadResourceText()
    {
        resourcesButton.transform.FindChild("Text").GetComponent<UnityEngine.UI.Text>().text = resource.GetLinkText();
    }

    private void addLinkToResourceImage()
    {
        // The lambda reads the resource field when the button is clicked, not when the listener is
        // added, so it opens the URL of whatever resource is current at that moment.
        resourcesButton.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() => {
                    Application.OpenURL(resource.GetURL()); });
    }

    /// <summary>
    /// Walks the level matrix row by row, left to right, placing each cell's tiles at (x, y). Each
    /// cell string is a code: an optional floor part, a letter prefix, a number (or two numbers
    /// split by "|"), and an optional trailing r.
    /// </summary>
    private void loadLevel()
    {
        currentLevel = getLevel();
        string[,] levelMatrix = currentLevel.GetLevelMatrix();
        
        // These are the grid constants before scaling. scaleWidths multiplies the widths by
        // scaleFactor, giving a tileWidth of 0.695 and a spaceWidth of 0.05, so one step between
        // tile centres is 0.745.
        xOrigin = -3.375f;
        yOrigin = 3.375f;        
        tileWidth = 0.556f;
        spaceWidth = 0.04f;
        scaleFactor = 1.25f;
        scaleWidths();

        // With the scaled widths, offset is 0.3475 + 0.05 = 0.3975, so for the default origin the
        // first tile centre sits at (-2.9775, 2.9775). This line must follow scaleWidths.
        offset = tileWidth / 2 + spaceWidth;

        const int sixRows = 6;
        const int eightRows = 8;

        // Six-row levels move the origin to (-3.395, 3.388) and eight-row levels to (-3.38,
        // 3.375); other row counts keep the default. isWithinBounds uses these shifted values as
        // well.
        switch (currentLevel.NoOfRows) 
        {
            case sixRows:
                xOrigin -= 0.02f;
                yOrigin += 0.013f;
                break;
            case eightRows:
                xOrigin -= 0.005f;
                break;
        }

        var x = xOrigin + offset;
        var y = yOrigin - offset;

        for (int i = 0; i < currentLevel.NoOfRows; i++)
        {
            for (int j = 0; j < currentLevel.NoOfColumns; j++)
            {
                string tileCode = levelMatrix[i, j];
                
                // Create the floor
                if (tileCode[0] == 'f')
                {
                    // A leading f is followed by a single digit naming the floor shape, and both
                    // characters are then cut off. For example, "f2n5" creates floor shape 2 and
                    // leaves "n5" for the rest of the parsing.
                    createFloorTile(x, y, int.Parse(tileCode[1].ToString()));
                    tileCode = tileCode.Remove(0, 2);
                    // A code that was only a floor part, such as "f0", has nothing left to parse.
                    // x must therefore advance here, because continue skips the step at the end of
                    // the loop.
                    if (tileCode.Length == 0)
                    {   
                        x += tileWidth + spaceWidth;
                        continue;
                    }
                }

                // Hack while all numbers 1-9 can repeat
                bool repeatable = false;
                // A trailing r marks the tile as repeatable, and the number parsing below then
                // leaves that last character out.
                if (tileCode[tileCode.Length - 1] == 'r')
                {
                    repeatable = true;
                }

                // Prefix
                var index = tileCode.IndexOfAny("0123456789-".ToCharArray());
                // The prefix is everything before the first digit or minus sign, e.g. "a3" gives
                // "a" and "n-4" gives "n", both with index 1. A code with no digit or minus makes
                // IndexOfAny return -1, which Substring rejects, so every non-floor code needs a
                // number.
                string prefix = tileCode.Substring(0, index);

                int numberInTile = 0;
                int number1 = 0;
                int number2 = 0;
                char specialPrefix = 'x';

                // specialPrefix stays 'x' for one-letter prefixes and takes the second letter of
                // two-letter prefixes. That letter decides below whether the code holds one number
                // or two.
                if (prefix.Length > 1)
                {
                    specialPrefix = prefix[1];
                }

                // "p" and the prefixes whose second letter is p, e or m ("np", "ap", "de", "em" and so on)
                // carry two numbers split by "|", e.g. "ap2|3r" gives number1 = 2 and number2 = 3
                // with the "r" cut off the second part.
                if (prefix == "p" || specialPrefix == 'p' || specialPrefix == 'e' || specialPrefix == 'm')
                {
                    string[] split = tileCode.Split('|');
                    // The first number is whatever follows the prefix in the part before "|".
                    // These codes must contain the separator, since split[1] is read next.
                    number1 = int.Parse(split[0].Substring(index, split[0].Length - index));
                    if (repeatable) // Hack while all numbers 1-9 can repeat
                    {
                        // With a trailing r, the second part ends in that letter, so its last
                        // character is dropped before parsing.
                        number2 = int.Parse(split[1].Substring(0, split[1].Length - 1));
                    }
                    else
                    {
                        number2 = int.Parse(split[1]);
                    }
                }
                else
                {
                    if (repeatable) // Hack while all numbers 1-9 can repeat
                    {
                        // The lengths assume a one-letter prefix, where index is 1. For example,
                        // "a12r" gives Substring(1, 4 - 2) = "12", and "a12" gives Substring(1, 3
                        // - 1) = "12".
                        numberInTile = int.Parse(tileCode.Substring(index, tileCode.Length - 2));
                    }
                    else
                    {
                        numberInTile = int.Parse(tileCode.Substring(index, tileCode.Length - 1));
                    }
                }

                // Prefixes are case-sensitive: "m" is multiplication while "M" is modulo, and "x"
                // and "X" pick the two exponentiation prefabs. A prefix with no case here creates
                // nothing, yet its cell still takes one step.
                switch (prefix)  
                {
                    case "b":
                        createBackgroundTile(x, y, numberInTile);
                        break;
                    case "n":
                        createNumberTile(x, y, numberInTile, repeatable);
                        break;
                    case "a":
                        createAdditionTile(x, y, numberInTile, repeatable);
                        break;
                    case "s":
                        createSubtractionTile(x, y, numberInTile, repeatable);
                        break;
                    case "m":
                        createMultiplicationTile(x, y, numberInTile, repeatable);
                        break;
                     case "M":
                        createModuloTile(x, y, numberInTile, repeatable);
                        break;
                     case "l":
                        createLogarithmTile(x, y, numberInTile, repeatable);
                        break;
                    case "x":
                        createExponentiationTile(x, y, numberInTile, repeatable);
                        break;
                    case "X":
                        createExponentiationBaseTile(x, y, numberInTile, repeatable);
                        break;
                    case "p":
                        createPowerTile(x, y, number1, number2, repeatable);
                        break;
                    case "np":
                        createNumberWithPowerTile(x, y, number1, number2);
                        break;
                    case "ne":
                        createNumberWithPowerAOTile(x, y, number1, number2);
                        break;
                     case "ap":
                        createAdditionWithPowerTile(x, y, number1, number2, repeatable);
                        break;
                    case "sp":
                        createSubtractionWithPowerTile(x, y, number1, number2, repeatable);
                        break;
                    case "mp":
                        createMultiplicationWithPowerTile(x, y, number1, number2, repeatable);
                        break;
                    case "dp":
                        createDivisionWithPowerTile(x, y, number1, number2, repeatable);
                        break;
                    case "de":
                        createDivisionWithPowerAOTile(x, y, number1, number2, repeatable);
                        break;
                    case "ep":
                        createEqualWithPowerTile(x, y, number1, number2);
                        break;
                    case "em":
                        createEqualWithModuloAndRemainder(x, y, number1, number2);
                        break;
                    case "d":
                        createDivisionTile(x, y, numberInTile, repeatable);
                        break;
                    case "g":
                        createGoalTile(x, y);
                        break;
                    case "e":
                        createEqualsTile(x, y, numberInTile);
                        break;
                    case "v":
                        createOneWayTile(x, y);
                        break;    
                    case "u":
                        createLessThanTile(x, y, numberInTile);
                        break;   
                     case "o":
                        createGreaterThanTile(x, y, numberInTile);
                        break; 
                    case "L":
                        createLockTile(x, y, numberInTile);
                        break;
                    case "K":
                        createKeyTile(x, y, numberInTile);
                        break;
                    case "A":
                        createAbsoluteValueTile(x, y);
                        break;
                    case "P":
                        createIsAPrimeTile(x, y, numberInTile);
                        break;
                    case "N":
                        createIsNotAPrimeTile(x, y, numberInTile);
                        break;
                    case "S":
                        createIsASquareTile(x, y, numberInTile);
                        break;
                    case "C":
                        createIsACubeTile(x, y, numberInTile);
                        break;
                }
                // Every cell advances x by one step, whether or not its prefix created a tile.
                x += tileWidth + spaceWidth;
            }
            x = xOrigin + offset;
            // x returns to the first column and y drops one step, e.g. from 2.9775 for the first
            // row to 2.2325 for the second.
            y -= tileWidth + spaceWidth;
        }      
        // Tiles are scaled only after all of them are placed. Positions were already computed with
        // the scaled widths, so here only each tile's own size grows.
        scaleTiles();
        setLevelDisplay();
    }

    /// <summary>
    /// This runs once per loadLevel, right after the widths are assigned. A second call would
    /// compound the factor, e.g. 0.556 would become about 0.869.
    /// </summary>
    private void scaleWidths()
    {
        tileWidth *= scaleFactor;
        spaceWidth *= scaleFactor;
    }

    private void scaleTiles()
    {
        // Every object tagged Tile in the scene is scaled by scaleFactor. The two-argument Vector3
        // constructor sets the z scale to 0.
        var tiles = GameObject.FindGameObjectsWithTag("Tile");

        foreach (GameObject tile in tiles)
        {
            float newX = tile.transform.localScale.x * scaleFactor;
            float newY = tile.transform.localScale.y * scaleFactor;
            tile.transform.localScale = new Vector3(newX, newY);
        }
    }

    /// <summary>
    /// The header title is the display name plus the level number, e.g. area "Arithmetic" with
    /// level 3 gives "Arithmetic 3", and the analytics screen name becomes "Arithmetic: 3". The
    /// footer gets the level's instruction, which stays until a timed instruction from
    /// SetInstruction expires and clears the text.
    /// </summary>
    private void setLevelDisplay()
    {
        var levelChosen = ApplicationModel.player.AreaChosen;

        var level = GameObject.Find("Level/Canvas/Header/LevelTitle").GetComponentInChildren<Text>();
        level.text = areaNameToBeDisplayed(levelChosen) + " " + ApplicationModel.player.LevelChosen;

        var levelName = GameObject.Find("Level/Canvas/Header/LevelName").GetComponentInChildren<Text>();
        levelName.text = currentLevel.GetTitle();

        GameObject.Find("Level/Canvas/Header/LevelName").GetComponent<GEAnim>().MoveIn();
        
        var instructions = GameObject.Find("Level/Canvas/Footer/Instructions").GetComponent<Text>();
        instructions.text = currentLevel.GetInstruction();

        GoogleAnalytics.Client.SendScreenHit(areaNameToBeDisplayed(levelChosen) + ": "+ApplicationModel.player.LevelChosen);
    }

    /// <summary>
    /// Only "Everything" gets a different display name; every other area name is shown as stored.
    /// The header and the analytics hit both use it.
    /// </summary>
    private string areaNameToBeDisplayed(string area)
    {
        switch (area)
        {
            case "Everything":
                return "Fermat's Rooms";
            default:
                return area;
        }
    }

    /// <summary>
    /// Codes 1 to 4 use the one-rounded-corner sprite and codes 5 to 8 the two-rounded-corners
    /// sprite. Within each group the tile is rotated about z by 0, 270, 180 and 90 degrees in that
    /// order. Any other digit, including 0 and 9, keeps the prefab's own sprite with no rotation.
    /// </summary>
    private void createFloorTile(float x, float y, int floorNumber)
    {
        // Add floor corners
        switch (floorNumber) 
        {
            case 1:
            {
                var floor = Instantiate(Floor,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,0)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithOneRoundedCorner;
                break;
            }
            case 2:
            {
                var floor = Instantiate(Floor,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,270)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithOneRoundedCorner;
                break;
            }
            case 3:
            {
                var floor = Instantiate(Floor,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,180)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithOneRoundedCorner;
                break;
            }
            case 4:
            {
                var floor = Instantiate(Floor,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,90)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithOneRoundedCorner;
                break;
            }
            case 5:
            {
                var floor = Instantiate(Floor,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,0)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithTwoRoundedCorners;
                break;
            }
            case 6:
            {
                var floor = Instantiate(Floor,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,270)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithTwoRoundedCorners;
                break;
            }
            case 7:
            {
                var floor = Instantiate(Floor,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,180)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithTwoRoundedCorners;
                break;
            }
            case 8:
            {
                var floor = Instantiate(Floor,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,90)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithTwoRoundedCorners;
                break;
            }
            default:
            {
                Instantiate(Floor,
                            new Vector3(x, y, 0),
                            Quaternion.Euler(0,0,0));
                break;
            }
        }
    }

    /// <summary>
    /// Codes 1 to 8 follow the same rotation pattern as the floor, on the InnerWall prefab. Code 9
    /// uses the four-rounded-corners sprite with no rotation. Any other value, such as 0, uses the
    /// area's plain background sprite.
    /// </summary>
    private void createBackgroundTile(float x, float y, int numberInMatrix)
    {
        switch (numberInMatrix) 
        {
            case 1:
            {
                var bgWithCorners = Instantiate(InnerWall,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,0)) as GameObject;
                bgWithCorners.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithOneRoundedCorner;
                break;
            }
            case 2:
            {
                var bgWithCorners = Instantiate(InnerWall,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,270)) as GameObject;
                bgWithCorners.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithOneRoundedCorner;
                break;
            }
            case 3:
            {
                var bgWithCorners = Instantiate(InnerWall,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,180)) as GameObject;
                bgWithCorners.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithOneRoundedCorner;
                break;
            }
            case 4:
            {
                var bgWithCorners = Instantiate(InnerWall,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,90)) as GameObject;
                bgWithCorners.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithOneRoundedCorner;
                break;
            }
            case 5:
            {
                var bgWithCorners = Instantiate(InnerWall,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,0)) as GameObject;
                bgWithCorners.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithTwoRoundedCorners;
                break;
            }
            case 6:
            {
                var bgWithCorners = Instantiate(InnerWall,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,270)) as GameObject;
                bgWithCorners.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithTwoRoundedCorners;
                break;
            }
            case 7:
            {
                var bgWithCorners = Instantiate(InnerWall,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,180)) as GameObject;
                bgWithCorners.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithTwoRoundedCorners;
                break;
            }
            case 8:
            {
                var bgWithCorners = Instantiate(InnerWall,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,90)) as GameObject;
                bgWithCorners.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithTwoRoundedCorners;
                break;
            }
            case 9:
            {
                var bgWithCorners = Instantiate(InnerWall,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,0)) as GameObject;
                bgWithCorners.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithFourRoundedCorners;
                break;
            }
            default:
            {
                var bg = Instantiate(InnerWall,
                                      new Vector3(x, y, 0),
                                      Quaternion.Euler(0,0,0)) as GameObject;
                bg.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.background;
                break;
            }
        }
    }

    private void createNumberTile(float x, float y, int numberInMatrix, bool repeat)
    {
        // The clone is stored in the static numberInstance, so the number created here becomes the
        // piece that movement and the collection tray act on. It sits at z -0.01, apart from the
        // tiles at z 0.
        numberInstance = (GameObject) Instantiate(Number, new Vector3(x, y, -0.01f), new Quaternion(0, 0, 0, 0));
        
        var number = numberInstance.gameObject.transform.Find("Canvas/Text").GetComponent<Text>();
        // The label text is written directly here, and the value is also passed on to the Number
        // component.
        number.text = numberInMatrix.ToString();

        numberInstance.GetComponentInChildren<Number>().UpdateNumber(numberInMatrix, false);
    }

    /// <summary>
    /// The operator tiles share one pattern. Each clones its prefab at z 0, gives its component the
    /// parsed number, and passes the repeat flag together with the shared Repeat sprite.
    /// </summary>
    private void createAdditionTile(float x, float y, int numberInMatrix, bool repeat)
    {
        var instance = (GameObject) Instantiate(Addition, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<Addition>().setNumber(numberInMatrix);
        instance.GetComponentInChildren<Addition>().setRepeat(repeat, Repeat);
    } 

    private void createSubtractionTile(float x, float y, int numberInMatrix, bool repeat)
    {
        var instance = (GameObject) Instantiate(Subtraction, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<Subtraction>().setNumber(numberInMatrix);
        instance.GetComponentInChildren<Subtraction>().setRepeat(repeat, Repeat);
    }

    private void createMultiplicationTile(float x, float y, int numberInMatrix, bool repeat)
    {
        var instance = (GameObject) Instantiate(Multiplication, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<Multiplication>().setNumber(numberInMatrix);
        instance.GetComponentInChildren<Multiplication>().setRepeat(repeat, Repeat);
    }

    private void createModuloTile(float x, float y, int numberInMatrix, bool repeat)
    {
        var instance = (GameObject) Instantiate(Modulo, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<Modulo>().setNumber(numberInMatrix);
        instance.GetComponentInChildren<Modulo>().setRepeat(repeat, Repeat);
    }

    private void createLogarithmTile(float x, float y, int numberInMatrix, bool repeat)
    {
        var instance = (GameObject) Instantiate(Logarithm, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<Logarithm>().setNumber(numberInMatrix);
        instance.GetComponentInChildren<Logarithm>().setRepeat(repeat, Repeat);
    }

    private void createExponentiationTile(float x, float y, int numberInMatrix, bool repeat)
    {
        var instance = (GameObject) Instantiate(Exponentiation, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        // Unlike the other one-number operators, this tile's number goes to setPowerNumber rather
        // than setNumber.
        instance.GetComponentInChildren<Exponentiation>().setPowerNumber(numberInMatrix);
        instance.GetComponentInChildren<Exponentiation>().setRepeat(repeat, Repeat);
    }

    private void createExponentiationBaseTile(float x, float y, int numberInMatrix, bool repeat)
    {
        var instance = (GameObject) Instantiate(ExponentiationBase, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<ExponentiationBase>().setNumber(numberInMatrix);
        instance.GetComponentInChildren<ExponentiationBase>().setRepeat(repeat, Repeat);
    }

    /// <summary>
    /// Two-number tiles take number1 as the base and number2 as the power, in the order they appear
    /// in the code, e.g. "p2|3" sets base 2 and power 3.
    /// </summary>
    private void createPowerTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        var instance = (GameObject) Instantiate(PowerTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<Power>().setBaseNumber(number1InMatrix);
        instance.GetComponentInChildren<Power>().setPowerNumber(number2InMatrix);
        instance.GetComponentInChildren<Power>().setRepeat(repeat, Repeat);
    }

    private void createAdditionWithPowerTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        var instance = (GameObject) Instantiate(AdditionWithPowerTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<AdditionWithPower>().setBaseNumber(number1InMatrix);
        instance.GetComponentInChildren<AdditionWithPower>().setPowerNumber(number2InMatrix);
        instance.GetComponentInChildren<AdditionWithPower>().setRepeat(repeat, Repeat);
    }

    private void createSubtractionWithPowerTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        var instance = (GameObject) Instantiate(SubtractionWithPowerTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<SubtractionWithPower>().setBaseNumber(number1InMatrix);
        instance.GetComponentInChildren<SubtractionWithPower>().setPowerNumber(number2InMatrix);
        instance.GetComponentInChildren<SubtractionWithPower>().setRepeat(repeat, Repeat);
    }

    private void createMultiplicationWithPowerTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        var instance = (GameObject) Instantiate(MultiplicationWithPowerTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<MultiplicationWithPower>().setBaseNumber(number1InMatrix);
        instance.GetComponentInChildren<MultiplicationWithPower>().setPowerNumber(number2InMatrix);
        instance.GetComponentInChildren<MultiplicationWithPower>().setRepeat(repeat, Repeat);
    }

    private void createDivisionWithPowerTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        var instance = (GameObject) Instantiate(DivisionWithPowerTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<DivisionWithPower>().setBaseNumber(number1InMatrix);
        instance.GetComponentInChildren<DivisionWithPower>().setPowerNumber(number2InMatrix);
        instance.GetComponentInChildren<DivisionWithPower>().setRepeat(repeat, Repeat);
    }

    private void createDivisionWithPowerAOTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        var instance = (GameObject) Instantiate(DivisionWithPowerAlwaysOnTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<DivisionWithPowerAO>().setBaseNumber(number1InMatrix);
        instance.GetComponentInChildren<DivisionWithPowerAO>().setPowerNumber(number2InMatrix);
        instance.GetComponentInChildren<DivisionWithPowerAO>().setRepeat(repeat, Repeat);
    }

    private void createEqualWithPowerTile(float x, float y, int number1InMatrix, int number2InMatrix)
    {
        var instance = (GameObject) Instantiate(EqualWithPowerTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<EqualWithPower>().setBaseNumber(number1InMatrix);
        instance.GetComponentInChildren<EqualWithPower>().setPowerNumber(number2InMatrix);
    }

    /// <summary>
    /// Here number1 goes to SetRemainder and number2 to SetDivisor, so an "em" code lists the
    /// remainder first, e.g. "em1|3" sets remainder 1 and divisor 3.
    /// </summary>
    private void createEqualWithModuloAndRemainder(float x, float y, int number1InMatrix, int number2InMatrix)
    {
        var instance = (GameObject) Instantiate(EqualWithModuloAndRemainder, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<EqualWithModuloAndRemainder>().SetRemainder(number1InMatrix);
        instance.GetComponentInChildren<EqualWithModuloAndRemainder>().SetDivisor(number2InMatrix);
    }

    private void createNumberWithPowerTile(float x, float y, int number1InMatrix, int number2InMatrix)
    {
        // Both number-with-power variants also replace numberInstance. They sit at z -0.1, further
        // from zero than the plain number's -0.01.
        numberInstance = (GameObject) Instantiate(NumberWithPowerTile, new Vector3(x, y, -0.1f), new Quaternion(0, 0, 0, 0));
        numberInstance.GetComponentInChildren<NumberWithPower>().setBaseNumber(number1InMatrix);
        numberInstance.GetComponentInChildren<NumberWithPower>().setPowerNumber(number2InMatrix, false); 
    }

    private void createNumberWithPowerAOTile(float x, float y, int number1InMatrix, int number2InMatrix)
    {
        numberInstance = (GameObject) Instantiate(NumberWithPowerAlwaysOnTile, new Vector3(x, y, -0.1f), new Quaternion(0, 0, 0, 0));
        numberInstance.GetComponentInChildren<NumberWithPowerAO>().setBaseNumber(number1InMatrix);
        numberInstance.GetComponentInChildren<NumberWithPowerAO>().setPowerNumber(number2InMatrix, false); 
    }

    private void createDivisionTile(float x, float y, int numberInMatrix, bool repeat)
    {
        var instance = (GameObject) Instantiate(Division, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<Division>().setNumber(numberInMatrix);
        instance.GetComponentInChildren<Division>().setRepeat(repeat, Repeat);
    }

    private void createGoalTile(float x, float y)
    {
        Instantiate(Goal, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
    }

    private void createEqualsTile(float x, float y, int numberInMatrix)
    {
        var instance = (GameObject) Instantiate(Equal, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        // The parsed number is passed to setCondition, not to a setNumber call as on the
        // comparison tiles.
        instance.GetComponentInChildren<Equal>().setCondition(numberInMatrix);
    }

    private void createOneWayTile(float x, float y)
    {
        Instantiate(OneWay, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
    }

    private void createAbsoluteValueTile(float x, float y)
    {
        Instantiate(AbsoluteValue, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
    }

    private void createLessThanTile(float x, float y, int numberInMatrix)
    {
        var instance = (GameObject) Instantiate(LessThan, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<LessThan>().setNumber(numberInMatrix);
    }

    private void createGreaterThanTile(float x, float y, int numberInMatrix)
    {
        var instance = (GameObject) Instantiate(GreaterThan, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        instance.GetComponentInChildren<GreaterThan>().setNumber(numberInMatrix);
    }

    private void createIsAPrimeTile(float x, float y, int numberInMatrix)
    {
        Instantiate(IsAPrime, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
    }

    private void createIsNotAPrimeTile(float x, float y, int numberInMatrix)
    {
        Instantiate(IsNotAPrime, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
    }

    private void createIsASquareTile(float x, float y, int numberInMatrix)
    {
        Instantiate(IsASquare, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
    }

    private void createIsACubeTile(float x, float y, int numberInMatrix)
    {
        Instantiate(IsACube, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
    }

    private void createLockTile(float x, float y, int numberInMatrix)
    {
        // Values outside 1 to 4 place nothing. Locks sit at z -1, while keys are placed at z 0.
        switch (numberInMatrix)
        {
            // Blue lock       
            case 1:
                Instantiate(LockBlue, new Vector3(x, y, -1f), new Quaternion(0, 0, 0, 0));
                break;
            // Green lock
            case 2:
                Instantiate(LockGreen, new Vector3(x, y, -1f), new Quaternion(0, 0, 0, 0));
                break;
            // Red lock
            case 3:
                Instantiate(LockRed, new Vector3(x, y, -1f), new Quaternion(0, 0, 0, 0));
                break;
            // Yellow lock
            case 4:
                Instantiate(LockYellow, new Vector3(x, y, -1f), new Quaternion(0, 0, 0, 0));
                break;
        }
    }


    private void createKeyTile(float x, float y, int numberInMatrix)
    {
        switch (numberInMatrix)
        {
            //Blue key
            case 1:
                Instantiate(KeyBlue, new Vector3(x, y, 0f), new Quaternion(0, 0, 0, 0));
                break;
            //Green key
            case 2:
                Instantiate(KeyGreen, new Vector3(x, y, 0f), new Quaternion(0, 0, 0, 0));
                break;
            //Red key
            case 3:
                Instantiate(KeyRed, new Vector3(x, y, 0f), new Quaternion(0, 0, 0, 0));
                break;
            //Yellow key
            case 4:
                Instantiate(KeyYellow, new Vector3(x, y, 0f), new Quaternion(0, 0, 0, 0));
                break;
        }
    }

    /// <summary>
    /// The level is looked up from the area and level number the player picked. LoadNextLevel
    /// increments LevelChosen before reloading the scene, which is how the following level reaches
    /// this method.
    /// </summary>
    private Level getLevel()
    {
        var area = ApplicationModel.player.AreaChosen;
        var level = ApplicationModel.player.LevelChosen;

        return LevelFactory.GetLevel(area, level);
    }

    /// <summary>
    /// Lerp only gets close to the target and never reaches it, so the scales are compared after
    /// rounding to two decimals, e.g. 1.2493 and 1.25 both give 1.25. The target then flips
    /// between the in and out scale, which makes the icon pulse.
    /// </summary>
    private void scaleHomeIcon()
    {
        // Lerp with Time.deltaTime * 1.5 closes a fixed fraction of the remaining gap each frame,
        // e.g. about 2.5% at 60 frames per second.
        homeIcon.transform.localScale = Vector3.Lerp(homeIcon.transform.localScale, targetScaledVector, Time.deltaTime * 1.5f);

        // Only the x components of the two scales are compared.
        if (System.Math.Round(100 * homeIcon.transform.localScale.x) / 100 == System.Math.Round(100 * targetScaledVector.x) / 100)
        {
            if (targetScaledVector == targetScaledOutVector)
            {
                targetScaledVector = targetScaledInVector;
            }
            else
            {
                targetScaledVector = targetScaledOutVector;
            }
        }
    }

    /// <summary>
    /// This is the public entry for a timed footer message, defaulting to five seconds. The timer
    /// is not reset here, so a message set while another is showing inherits the elapsed time. For
    /// example, 3 seconds into a 5-second message, a new 5-second message clears after 2 more
    /// seconds.
    /// </summary>
    public void SetInstruction(string instruction, float timeInSeconds = 5)
    {
        instructionTime = timeInSeconds;
        this.instruction = instruction;
    }

    /// <summary>
    /// Rewrites the footer every frame while a message is pending. Once timer reaches
    /// instructionTime it clears the message and all three fields, so a time of 0 clears on the
    /// first frame.
    /// </summary>
    private void displayInstruction()
    {
        var instructions = GameObject.Find("Level/Canvas/Footer/Instructions").GetComponent<Text>();
        instructions.text = instruction;

        timer += Time.deltaTime;

        if (timer >= instructionTime)
        {
            timer = 0.0f;
            instructionTime = 0.0f;
            instruction = string.Empty;
            instructions.text = string.Empty;
        }
    }

	/// <summary>
	/// Once per frame, in this order: the home-icon pulse, the timed instruction, the number's
	/// movement and the collection tray rebuild.
	/// </summary>
	void Update()
    {
        if (ApplicationModel.newAreaDiscovered)
        {
            scaleHomeIcon();
        }
    
        if (instruction != string.Empty)
        {
            displayInstruction();
        }

        // The number keeps sliding only while its IsMoving flag is set, the target lies inside the
        // grid and it hasn't arrived. As soon as any of these fails the flag is cleared, so an
        // out-of-bounds target produces no movement at all.
        if (numberInstance.GetComponentInChildren<Number>().IsMoving &&
            isWithinBounds(target) &&
            numberInstance.transform.position != target)
        {
            // MoveTowards covers at most 10 units per second and lands exactly on the target, so
            // the != check above ends the move. One step of 0.745 takes about 0.075 seconds.
            numberInstance.transform.position = Vector3.MoveTowards(numberInstance.transform.position, target, 10 * Time.deltaTime);
        }
        else
        {
            numberInstance.GetComponentInChildren<Number>().IsMoving = false;
        }

        updateCollectionTray();
    }

    /// <summary>
    /// target starts as the current position, so a blocked move leaves it there and Update clears
    /// IsMoving on the next frame. A move is taken only when both raycast checks allow it.
    /// </summary>
    private void calculateTarget() 
    {
        target = numberInstance.transform.position;        
        Vector2 directionVector, positionVector;
        var spacer = tileWidth + spaceWidth;
        
        switch (moveDirection)
        {
            case Direction.Left:
                directionVector = -Vector2.right;
                // The movement ray starts half a step toward the move and reaches tileWidth, so it
                // probes the neighbouring cell. The operation ray starts at the number's own
                // centre. The other three directions repeat this pattern with their own axis and
                // sign.
                positionVector = new Vector2(numberInstance.transform.position.x - (spacer / 2), numberInstance.transform.position.y);
                if (isMovementAllowed(directionVector, positionVector)) {
                    if (isOperationAllowed(directionVector, new Vector2(numberInstance.transform.position.x, numberInstance.transform.position.y))) {
                        target = new Vector3(numberInstance.transform.position.x - (spacer), numberInstance.transform.position.y, numberInstance.transform.position.z);
                    }
                }
                break;
            case Direction.Right:
                directionVector = Vector2.right;
                positionVector = new Vector2(numberInstance.transform.position.x + (spacer / 2), numberInstance.transform.position.y);
                if (isMovementAllowed(directionVector, positionVector)) {
                    if (isOperationAllowed(directionVector, new Vector2(numberInstance.transform.position.x, numberInstance.transform.position.y))) {
                        target = new Vector3(numberInstance.transform.position.x + (spacer), numberInstance.transform.position.y, numberInstance.transform.position.z);
                    }
                }
                break;
            case Direction.Up:
                directionVector = Vector2.up;
                positionVector = new Vector2(numberInstance.transform.position.x, numberInstance.transform.position.y + (spacer / 2));
                if (isMovementAllowed(directionVector, positionVector)) {
                    if (isOperationAllowed(directionVector, new Vector2(numberInstance.transform.position.x, numberInstance.transform.position.y))) {
                        target = new Vector3(numberInstance.transform.position.x, numberInstance.transform.position.y + (spacer), numberInstance.transform.position.z);
                    }
                }
                break;
            case Direction.Down:
                directionVector = -Vector2.up;
                positionVector = new Vector2(numberInstance.transform.position.x, numberInstance.transform.position.y - (spacer / 2));
                if (isMovementAllowed(directionVector, positionVector)) {
                    if (isOperationAllowed(directionVector, new Vector2(numberInstance.transform.position.x, numberInstance.transform.position.y))) {
                        target = new Vector3(numberInstance.transform.position.x, numberInstance.transform.position.y - (spacer), numberInstance.transform.position.z);
                    }
                }
                break;
        }

        // IsMoving is set in every case, including None, which hands the move over to Update. A
        // later Move event overwrites target even in the middle of a slide.
        numberInstance.GetComponentInChildren<Number>().IsMoving = true;
    }

    /// <summary>
    /// Keys are laid right to left from x 1.4 at y -4.625, one unit apart, e.g. three keys at 1.4,
    /// 0.4 and -0.6. The tray shows only while the footer text is empty, so it stays hidden behind
    /// any instruction.
    /// </summary>
    private void updateCollectionTray()
    {
        clearItems();

        var y = -4.625f;
        var x = 1.4f;
        var width = 1f;

        if (numberInstance != null &&
            numberInstance.GetComponentInChildren<Number>().ItemCollection != null &&
            GameObject.Find("Level/Canvas/Footer/Instructions").GetComponent<Text>().text == string.Empty)
        {            
            foreach (var item in numberInstance.GetComponentInChildren<Number>().ItemCollection.Values)
            {
                switch (item) 
                {
                    // Unity names a clone after its prefab with "(Clone)" appended, so these cases
                    // match keys cloned from prefabs named Blue, Green, Red and Yellow.
                    case "Blue(Clone)":
                        Instantiate(KeyItemBlue, 
                                    new Vector3(x, y, 0),
                                    new Quaternion(0, 0, 0, 0));
                        break;
                    case "Green(Clone)":
                        Instantiate(KeyItemGreen, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
                        break;
                    case "Red(Clone)":
                        Instantiate(KeyItemRed, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
                        break;
                    case "Yellow(Clone)":
                        Instantiate(KeyItemYellow, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
                        break;
                }
                // x moves left for every value, so an unrecognised value still leaves a gap in the
                // tray.
                x -= width;
            }
        }
    }

    /// <summary>
    /// Runs every frame before the tray is rebuilt, so the tray keys are cleared on the next frame
    /// only if their prefabs carry the Item tag.
    /// </summary>
    private void clearItems()
    {
        var items = GameObject.FindGameObjectsWithTag("Item");

        foreach (GameObject item in items)
        {
            Destroy(item);
        }
    }

    private bool isMovementAllowed(Vector2 directionVector, Vector2 origin)
    {
        // A miss within tileWidth allows the move. A hit object must carry a component
        // implementing IIsMovable, because the cast result is called directly.
        RaycastHit2D hit = Physics2D.Raycast(origin, directionVector, tileWidth);
        if (hit.collider != null)
        {
            return ((IIsMovable) hit.collider.gameObject.GetComponent(typeof(IIsMovable))).isMovementAllowed();
        }

        return true;
    }

    private bool isOperationAllowed(Vector2 directionVector, Vector2 origin)
    {
        // This uses the same pattern with IIsOperationAllowed, on the first collider along the ray
        // from the given origin.
        RaycastHit2D hit = Physics2D.Raycast(origin, directionVector, tileWidth);
        
        if (hit.collider != null)
        {
            return ((IIsOperationAllowed) hit.collider.gameObject.GetComponent(typeof(IIsOperationAllowed))).isOperationAllowed();
        }
        return true;
    }


    private bool isWithinBounds(Vector3 target)
    {
        // The checks are strict inequalities on a box symmetric about the world origin. For
        // example, with xOrigin at -3.375, a target at x 2.9775 passes and one at 3.7225 fails.
        if ((target.x > xOrigin && target.x < -xOrigin) && (target.y < yOrigin && target.y > -yOrigin))
        {
            return true;
        }
        return false;
    }

    public void MoveLeft()
    {
       // Each Move handler records the direction first, because calculateTarget switches on the
       // static moveDirection.
       moveDirection = Direction.Left;
       calculateTarget();
    }

    public void MoveRight()
    {
        moveDirection = Direction.Right;
        calculateTarget();
    }

    public void MoveDown()
    {
        moveDirection = Direction.Down;
        calculateTarget();
    }

    public void MoveUp()
    {
        moveDirection = Direction.Up;
        calculateTarget();
    }

    void LateUpdate()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }

    public void LevelComplete()
    {
        var areaChosen = ApplicationModel.player.AreaChosen;
        var levelsUnlocked = ApplicationModel.player.Progress[areaChosen];
        var levelChosen = ApplicationModel.player.LevelChosen;
        // levelsPassed is 1 only when the finished level comes right after the stored count. For
        // example, a count of 3 and level 4 gives 1, and the count becomes 4. Replaying level 2
        // gives -1 and saves nothing. The next level loads either way.
        var levelsPassed = levelChosen - levelsUnlocked;

        if (levelsPassed == 1)
        {
            // PermissionUpdater runs after the increment so it sees the new count, and the save
            // comes after both.
            ApplicationModel.player.Progress[areaChosen]++;
            PermissionUpdater.UpdatePermission();
            ApplicationModel.Save();
        }

        LoadNextLevel();
    }

    public void LoadNextLevel()
    {
        var levelChosen = ApplicationModel.player.LevelChosen;

        // lastLevel is 14 for each area and 16 for Everything. checkIfAreaComplete uses the same
        // values, so the two must be changed together.
        var lastLevel = 14;
        if (ApplicationModel.player.AreaChosen == "Everything")
        {
            lastLevel = 16;
        }

        // checkIfAreaComplete is the left operand, so it runs on every call and may broadcast even
        // when this isn't the last level. The player returns to the start scene only when both
        // conditions hold. Otherwise LevelChosen is incremented and the main scene reloads with
        // it.
        if (checkIfAreaComplete() && levelChosen == lastLevel)
        {   
            removeListeners();
            Application.LoadLevel("start");
        }
        else
        {
            ApplicationModel.player.LevelChosen++;
            removeListeners();
            Application.LoadLevel("main");
        }
    }

    private bool checkIfAreaComplete()
    {
        var lastLevel = 14;
     
        if (ApplicationModel.player.AreaChosen == "Everything")
        {
            lastLevel = 16;
        }

        // The area counts as complete when its stored count equals lastLevel. The broadcasts reach
        // AreaCompleted and GameCompleted, which this controller registered in Start.
        // GameCompleted fires only when exactly 100 levels are reported solved.
        if (ApplicationModel.player.Progress[ApplicationModel.player.AreaChosen] == lastLevel)
        {
            Messenger.Broadcast("AreaCompleted");

            if (LevelsRemainingProvider.GetNumberOfLevelsSolved() == 100)
            {
                Messenger.Broadcast("GameCompleted");
            }
            return true;
        }
        return false;
    }

    public void AreaCompleted()
    {
        // FindIndex returns -1 when no status entry matches the chosen area, and the indexer then
        // throws, so every area needs an entry. The matching entry is replaced by a new Status
        // with both flags true and then saved.
        var index = ApplicationModel.player.AreaStatus.FindIndex(x => x.area == ApplicationModel.player.AreaChosen);
        ApplicationModel.player.AreaStatus[index] = new Status(ApplicationModel.player.AreaChosen, true, true);
        ApplicationModel.Save();

        ApplicationModel.areaCompleted= true;
    }

    public void GameCompleted()
    {
        ApplicationModel.gameCompleted = true;
        // Saving here persists the flag straight away.
        ApplicationModel.Save();
    }

    public void StopListening()
    {
        // Only the four Move listeners are removed, so input stops while the completion listeners
        // stay active.
        removeMotionListeners();
    }

    private void removeMotionListeners()
    {
        Messenger.RemoveListener("MoveLeft", MoveLeft);
        Messenger.RemoveListener("MoveRight", MoveRight);
        Messenger.RemoveListener("MoveUp", MoveUp);
        Messenger.RemoveListener("MoveDown", MoveDown);
    }

    /// <summary>
    /// The Move listeners are left registered; only StopListening removes them.
    /// </summary>
    private void removeListeners()
    {
        Messenger.RemoveListener("LevelComplete", LevelComplete);
        Messenger.RemoveListener("AreaUnlocked", AreaUnlocked);
        Messenger.RemoveListener("AreaCompleted", AreaCompleted);
        Messenger.RemoveListener("GameCompleted", GameCompleted);
    }

    public void Restart()
    {
        // Reloads the main scene with the same LevelChosen. The listeners are removed first
        // because the new scene's Start registers them again.
        removeListeners();
        Application.LoadLevel("main");
    }

    public void onHomeClick()
    {
        removeListeners();
        // Clearing the flag before leaving stops the home icon pulse on the next level.
        ApplicationModel.newAreaDiscovered = false;
        Application.LoadLevel("start");
    }

    public void AreaUnlocked()
    {
        // Setting the flag makes Update run scaleHomeIcon from the next frame on.
        ApplicationModel.newAreaDiscovered = true;
    }
}
