/// <summary>
/// An item as the screens show it: its config, count and the message data it came from.
/// </summary>
public class UIItem
{
	public ushort Type;
	public bool IsBind;
	public int Index;
	public int Count;
	public int Level;
	public ushort[] GemSlots;
	public ItemExcelInfo_CSharp Attaches;
	public ItemInMsg_CSharp itemMsgRef;
	public ItemConfig Cfg;
	public BagType bagType;
	public E_ITEMOP_REGION_CSharp itemRegion;
	public uint LockEndTime;
}
