/// <summary>
/// An empty class that declares no fields, constructors or methods.
/// </summary>
public class QualifyChallengePlayer
{
}
