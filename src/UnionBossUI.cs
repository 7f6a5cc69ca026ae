public class UnionBossUI
{
}
