/// <summary>
/// Awake sets this area's theme, header and header-font colours as hex strings.
/// </summary>
public class NegativesAssetProvider : AreaAssetProvider
{
	void Awake()
	{
		themeColour = "C0392B";
		headerColour = "7B241C";
		headerFontColour = "FFFFFF";
	}
}
