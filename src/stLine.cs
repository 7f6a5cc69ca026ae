/// <summary>
/// An empty struct that declares no fields, methods or other members.
/// </summary>
public struct stLine
{
}
