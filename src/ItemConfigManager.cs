/// <summary>
/// The item table.
/// </summary>
public class ItemConfigManager : TSingleton<ItemConfigManager>
{
}
