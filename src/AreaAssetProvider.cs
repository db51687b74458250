using UnityEngine;

/// <summary>
/// An area's look: its colours as hex RGB for ColorConverter, and the sprites that GameController
/// puts on the header and the board.
/// </summary>
public class AreaAssetProvider : MonoBehaviour
{
	public string themeColour;
	public string headerColour;
	public string headerFontColour;

	public Sprite home;
	public Sprite reset;
	public Sprite floorWithOneRoundedCorner;
	public Sprite floorWithTwoRoundedCorners;
	public Sprite backgroundWithOneRoundedCorner;
	public Sprite backgroundWithTwoRoundedCorners;
	public Sprite backgroundWithFourRoundedCorners;
	public Sprite background;
}
