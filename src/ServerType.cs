/*
 * Holds a server's identity and status figures and reports their fixed serialised sizes, the
 * status size building on the identity's.
 */
using System;

public class ServerIdentity
{
	public int server_type;
	public int server_index;

	public ServerIdentity()
	{

	}

	public static UInt16 GetMsgLen()
	{
		return 8;
	}
}
public class ServerStatusData
{
	public ServerIdentity server_id = new ServerIdentity();
	public int srv_grp_id;
	public int server_status;
	public int use_ram_size;		//可用物理内存	,单位MB
	public int active_user;			//当前人数

	public ServerStatusData()
	{

	}

	public static UInt16 GetMsgLen()
	{
		// Totals 24 bytes: the identity's 8 plus 16 for the four int fields.
		return (UInt16)(4 + ServerIdentity.GetMsgLen() + 4 + 4 + 4);
	}
}
