public class UnionInfoData
{
}
