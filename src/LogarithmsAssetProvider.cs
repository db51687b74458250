/// <summary>
/// Awake stores the theme, header and header-font colour hex strings for this area.
/// </summary>
public class LogarithmsAssetProvider : AreaAssetProvider
{
	void Awake()
	{
		themeColour = "8E44AD";
		headerColour = "4A235A";
		headerFontColour = "FFFFFF";
	}
}
