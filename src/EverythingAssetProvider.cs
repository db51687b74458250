/// <summary>
/// Sets the Everything area's three colour strings when the component wakes.
/// </summary>
public class EverythingAssetProvider : AreaAssetProvider
{
	void Awake()
	{
		themeColour = "34495E";
		headerColour = "17202A";
		headerFontColour = "F4D03F";
	}
}
