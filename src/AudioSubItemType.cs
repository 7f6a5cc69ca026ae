/// <summary>
/// Marks a sub item as Clip, the zero default, or as Item (1).
/// </summary>
public enum AudioSubItemType
{
	Clip = 0,
    Item = 1
}
