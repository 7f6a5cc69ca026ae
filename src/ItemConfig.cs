/// <summary>
/// One item of the item table.
/// </summary>
public class ItemConfig
{
	public uint id;
	public string name;
	public string icon;
	public string icon_atlas;
}
