/// <summary>
/// Declares no fields, properties or methods of its own.
/// </summary>
public class OpenActivityTag
{
}
