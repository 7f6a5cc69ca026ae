/// <summary>
/// Three alert states numbered 0 to 2, with Scared as the zero default value.
/// </summary>
public enum AlertLevel
{
    Scared = 0,
    Confident = 1,
    Asleep = 2,
}
