/// <summary>
/// The quality of a Maya energy hole, white lowest; green to orange are the tiers 1 to 4.
/// </summary>
public enum MayaQuality
{
	MQ_WHITE = 0,
	MQ_GREEN = 1,
	MQ_BLUE = 2,
	MQ_PURPLE = 3,
	MQ_ORANGE = 4,
}
