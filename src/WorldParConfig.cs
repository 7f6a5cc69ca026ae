/// <summary>
/// One world parameter of Config/worldpar: its id and value.
/// </summary>
public class WorldParConfig
{
	public uint id;
	public int parValue;
}
