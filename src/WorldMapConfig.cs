/// <summary>
/// An empty class: it declares no members and holds no data.
/// </summary>
public class WorldMapConfig
{
}
