/*
 * A union's id, name, voice group, description, displayed member count and fight number; both
 * strings have fixed widths.
 */
using System;

public class MobileUnionSimpleInfo
{
	public UInt32 unionID;
	public string unionName;
	public UInt32 voiceGroupID;
	public string unionDesc;
	public UInt32 displayMemberNum;
	public UInt32 unionFightNum;

	public static ushort GetMsgLen()
	{
		// 4 + 26 (unionName) + 4 + 91 (unionDesc) + 4 + 4 = 133.
		return 133;
	}
}
