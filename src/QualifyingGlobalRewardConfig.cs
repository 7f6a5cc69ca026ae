/// <summary>
/// An empty class; no fields or methods are declared.
/// </summary>
public class QualifyingGlobalRewardConfig
{
}
