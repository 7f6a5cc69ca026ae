using System;

public class FightEffectInfo
{
	public UInt32 skillUserID;
	public UInt16 skillTypeID;
	public bool isSkillUserShadow;
	public bool isNormalSkill;
	public UInt32 targeterID;
	public UInt16 petTypeID;
	public byte hitState;
	public byte hitDirection;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (skillUserID) + 2 (skillTypeID) + 1 (isSkillUserShadow) + 1 (isNormalSkill) +
		// 4 (targeterID) + 2 (petTypeID) + 1 (hitState) + 1 (hitDirection) = 16.
		return 16;
	}
}
