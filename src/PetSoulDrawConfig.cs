/// <summary>
/// One row of petSoulDraw_mobile: the draw and plunder counts of one soul type.
/// </summary>
public class PetSoulDrawConfig
{
	public uint soul_type;
	public uint level_require_of_start;
	public uint draw_count;
	public uint plunder_count;
}
