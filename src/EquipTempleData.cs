/// <summary>A set of the equip temple (the equip gather): its place and its data.</summary>
public class EquipTempleData
{
	public byte setIndex;
	public SingleEquipGatherData data;
}
