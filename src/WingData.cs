/*
 * Holds seven wing fields; GetMsgLen's fixed 15 must track any added, removed or resized field.
 */
using System;

public class WingData
{
	public Boolean isActivate;
	public Boolean isShow;
	public UInt16 wingType;
	public UInt32 costSoul;
	public UInt16 currentLevelFailReturnSoul;
	public Byte currentLevelFailCount;
	public UInt32 wingOpenTime;

	public static ushort GetMsgLen()
	{
		// 15 = 1 + 1 + 2 + 4 + 2 + 1 + 4.
		return 15;
	}
}
