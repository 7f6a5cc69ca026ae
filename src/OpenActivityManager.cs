/// <summary>
/// Holds only a nested class, ConvertItemDetail, which declares no members.
/// </summary>
public class OpenActivityManager
{
	public class ConvertItemDetail
	{
	}
}
