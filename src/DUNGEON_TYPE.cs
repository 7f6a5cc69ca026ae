/// <summary>
/// Four dungeon states; COMBATED, not NOT_OPEN, is the zero default value.
/// </summary>
public enum DUNGEON_TYPE
{
    COMBATED = 0,
	CAN_COMBAT = 1,
    COMBATING = 2,
    NOT_OPEN = 3,
}
