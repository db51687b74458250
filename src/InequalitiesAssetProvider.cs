/// <summary>
/// Awake stores this area's theme, header and header-font colours as hex strings.
/// </summary>
public class InequalitiesAssetProvider : AreaAssetProvider
{
	void Awake()
	{
		themeColour = "D68910";
		headerColour = "7E5109";
		headerFontColour = "FFFFFF";
	}
}
