public class NumbersAssetProvider : AreaAssetProvider
{
	void Awake()
	{
		themeColour = "17A589";
		headerColour = "0E6251";
		headerFontColour = "FFFFFF";
	}
}
