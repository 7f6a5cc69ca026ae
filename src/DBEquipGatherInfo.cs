using System;

public class DBEquipGatherInfo
{
	public UInt64 nRoleUid;
	public UInt32 defaultSkillId;
	public byte selectSetIndex;
	public UInt32 selectedSkillId;
	public SingleEquipGatherData gatherSet = new SingleEquipGatherData();

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 8 (nRoleUid) + 4 (defaultSkillId) + 1 (selectSetIndex) + 4 (selectedSkillId) + the gather
		// set.
		return (ushort)(8 + 4 + 1 + 4 + SingleEquipGatherData.GetMsgLen());
	}
}
