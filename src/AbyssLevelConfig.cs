public class AbyssLevelConfig
{
}
