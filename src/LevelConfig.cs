public class LevelConfig
{
}
