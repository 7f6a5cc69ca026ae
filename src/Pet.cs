/// <summary>
/// A pet fighting in the level.
/// </summary>
public class Pet : Actor
{
}
