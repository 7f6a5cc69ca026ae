using System;

public class GMRoleNameInAccountInfoRst
{
	public string roleName;

	public static ushort GetMsgLen()
	{
		// 26 for the fixed-width roleName.
		return 26;
	}
}
