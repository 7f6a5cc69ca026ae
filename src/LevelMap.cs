public class LevelMap
{
}
