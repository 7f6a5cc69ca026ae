public class WorldBossLevelData
{
}
