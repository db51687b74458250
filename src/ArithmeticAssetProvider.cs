/// <summary>
/// Sets the Arithmetic area's three colour strings when the component wakes.
/// </summary>
public class ArithmeticAssetProvider : AreaAssetProvider
{
	void Awake()
	{
		themeColour = "2E86C1";
		headerColour = "1B4F72";
		headerFontColour = "FFFFFF";
	}
}
