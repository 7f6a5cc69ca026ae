public class ItemMallData
{
}
