/// <summary>
/// One goods entry as the mall screen lists it: its mall entry, its item and its price after discount.
/// </summary>
public class ItemMallData
{
	public ItemMallConfig ItemMallCfg;
	public ItemConfig ItemCfg;
	public float realPrice;
}
