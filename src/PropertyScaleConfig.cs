/// <summary>
/// One row of the property scale table: what a property of one kind is multiplied by for showing.
/// </summary>
public class PropertyScaleConfig
{
	public E_PropertyScaleType type;
	public uint property;
	public uint param1;
	public uint param2;
	public float scale;
}
