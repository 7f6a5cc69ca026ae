/// <summary>
/// An empty class: it declares no fields, methods or other members.
/// </summary>
public class CarnivalTask
{
}
