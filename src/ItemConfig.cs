public class ItemConfig
{
}
