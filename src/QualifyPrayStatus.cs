/// <summary>
/// An enum with no named values; its default value is 0.
/// </summary>
public enum QualifyPrayStatus
{
}
