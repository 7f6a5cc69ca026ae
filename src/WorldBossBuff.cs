public class WorldBossBuff
{
}
