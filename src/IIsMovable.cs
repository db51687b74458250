/// <summary>
/// Asked before the number moves onto a tile; false keeps the number where it is.
/// </summary>
public interface IIsMovable
{
	bool isMovementAllowed();
}
