public class UnionManorFightDetail
{
}
