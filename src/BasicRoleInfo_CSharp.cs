using System;

public class BasicRoleInfo_CSharp
{
	public string roleName;
	public UInt64 roleID;
	public int roleClass;
	public byte roleLevel;
	public bool hasLocked;
	public UInt16 artifactID;
	public UInt16 wingDressID;
	public UInt16 equipDressID;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 26 (roleName) + 8 (roleID) + 4 (roleClass) + 1 (roleLevel) + 1 (hasLocked) + 2 (artifactID)
		// + 2 (wingDressID) + 2 (equipDressID) = 46.
		return 46;
	}
}
