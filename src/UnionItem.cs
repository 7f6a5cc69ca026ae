public class UnionItem
{
}
