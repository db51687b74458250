/// <summary>
/// Where a level's help link points; GameController shows the matching logo.
/// </summary>
public enum ResourceType
{
	Integral,
	Mathcentre
}
