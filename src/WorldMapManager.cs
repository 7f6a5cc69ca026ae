public class WorldMapManager
{
	/// <summary>A level's difficulty.</summary>
	public enum ELevelNandu
	{
	}
}
