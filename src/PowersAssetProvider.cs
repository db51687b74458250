public class PowersAssetProvider : AreaAssetProvider
{
	void Awake()
	{
		themeColour = "28B463";
		headerColour = "186A3B";
		headerFontColour = "FFFFFF";
	}
}
