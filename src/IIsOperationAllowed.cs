/// <summary>
/// Asked of the tile that the ray from the number's centre meets; false cancels the move.
/// </summary>
public interface IIsOperationAllowed
{
	bool isOperationAllowed();
}
