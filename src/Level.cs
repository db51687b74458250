/// <summary>
/// The base of every level: a grid of tile codes, a title, the footer hint and an optional help
/// link. The grid's size comes from the matrix that GetLevelMatrix last stored.
/// </summary>
public abstract class Level
{
	protected string[,] levelMatrix;

	public abstract string[,] GetLevelMatrix();

	public abstract string GetTitle();

	/// <summary>
	/// Empty by default: the key tray only shows while the footer is empty.
	/// </summary>
	public virtual string GetInstruction()
	{
		return string.Empty;
	}

	public virtual Resource GetResource()
	{
		return null;
	}

	public int NoOfRows
	{
		get { return levelMatrix.GetLength(0); }
	}

	public int NoOfColumns
	{
		get { return levelMatrix.GetLength(1); }
	}
}
