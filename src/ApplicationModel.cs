using UnityEngine;

/// <summary>
/// The player and the flags that outlive a scene. The player is loaded from PlayerPrefs when a
/// saved one is there.
/// </summary>
public static class ApplicationModel
{
	private const string playerKey = "player";

	public static Player player = load();
	public static bool newAreaDiscovered = false;
	public static bool areaCompleted = false;
	public static bool gameCompleted = false;

	private static Player load()
	{
		if (!PlayerPrefs.HasKey(playerKey))
		{
			return new Player();
		}
		Player saved = JsonUtility.FromJson<Player>(PlayerPrefs.GetString(playerKey));
		saved.OnAfterDeserialize();
		return saved;
	}

	public static void Save()
	{
		player.OnBeforeSerialize();
		PlayerPrefs.SetString(playerKey, JsonUtility.ToJson(player));
		PlayerPrefs.Save();
	}
}
