/// <summary>
/// The skill table.
/// </summary>
public class SkillConfigManager : TSingleton<SkillConfigManager>
{
}
