public class MayaAttributeItem
{
}
