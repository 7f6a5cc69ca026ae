/// <summary>
/// Defines paired request and response messages (classes prefixed WA_ and AW_). Each one turns to
/// and from a fixed-size binary layout through its own MsgHead. Every class follows the same cycle.
/// The constructor calls IncKeyMsgSeq on its header. GetBytes calls SetHead with GetMsgLen and
/// wCmd, then writes each field in a set order. FromByteArray calls HeadFromByte, then reads the
/// same fields back in that same order. String widths appear in GetMsgLen, the Write call and the
/// Read call, so a width change has to be made in all three places. PrepareForResend hands off to
/// PrepareResendSeqID, and IsTcp returns true for every class here.
/// </summary>
public class AW_QueryServerStatusRst : MsgBase
{
	/// <summary>
	/// wCmd identifies the message type to SetHead. Values in this file run from 0x8004 to 0x801D,
	/// and two of them are written in decimal (32776 is 0x8008, 32778 is 0x800A), so check both
	/// forms for clashes before picking a new value.
	/// </summary>
	public const ushort        wCmd = 0x8004;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	/// <summary>
	/// The size of 12 appears three times: in this array, in the constructor loop and as the
	/// multiplier in GetMsgLen. Resizing means changing all three.
	/// </summary>
	public ServerStatusData[]  server_data = new ServerStatusData[12];
	public int                 response_code;
	public string              web_user;
	public string              sn_code;
	public string              selfAgentIP;

	public AW_QueryServerStatusRst()
	{
		// Filling every slot means GetBytes never meets a null entry when it writes the whole
		// array.
		for (int i = 0; i < 12; i++)
			server_data[i] = new ServerStatusData();
		// Every constructor in this file makes this call on its own fresh MsgHead, before any
		// public field is set.
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// The length is 12 status entries, then 4 for response_code, then 60, 25 and 64 for the
		// three strings, then the 20 that every message here adds on top of its body. If
		// ServerStatusData were 50 bytes, the total would be 600 + 173 = 773. The ushort cast
		// wraps without error if the sum goes past 65535.
		return (ushort)(12 * ServerStatusData.GetMsgLen() + 4 + 60 + 25 + 64 + 20);
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		// SetHead takes the length computed before anything is written, so GetMsgLen has to agree
		// byte for byte with the writes below it.
		msgHead.SetHead(GetMsgLen(), wCmd);
        // On the wire the status array comes first, then response_code, then the strings.
        // FromByteArray reads in exactly this order, and swapping any two writes moves every later
        // field.
        msgHead.Write(server_data);
        msgHead.Write(response_code);
        // This 60 must equal the 60 in GetMsgLen and the 60 in the matching Read below.
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        msgHead.Write(64, selfAgentIP);
        // The result is the header's innerBuf field; no separate copy is made here.
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		// arrOffset goes only to HeadFromByte. The reads that follow get the array and inLen, but
		// not the offset.
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // Because the argument is passed by ref, Read can replace the server_data reference
        // itself, not only fill its entries.
        msgHead.Read(inByteArray, inLen, ref server_data);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        msgHead.Read(inByteArray, inLen, 64, ref selfAgentIP);
        // Returns true on every path; nothing here checks the outcome of the reads.
        return true;
	}
	override public void PrepareForResend()
	{
		// A resend adjusts the existing header through PrepareResendSeqID instead of building a
		// new object, so the constructor's IncKeyMsgSeq is not run again.
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Carries a fixed list of 10 ServerIdentity entries and the two flags all_ingroup_srv and
/// all_cross_srv, along with web_user and sn_code. WA_StartupGameServerReq has the same body, so
/// only wCmd tells the two apart.
/// </summary>
public class WA_ShutdownGameServerReq : MsgBase
{
	public const ushort        wCmd = 0x8007;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	/// <summary>
	/// The size of 10 appears in this array, in the constructor loop and in GetMsgLen, and all
	/// three must change together.
	/// </summary>
	public ServerIdentity[]    server_list = new ServerIdentity[10];
	public bool                all_ingroup_srv;
	public bool                all_cross_srv;
	public string              web_user;
	public string              sn_code;

	public WA_ShutdownGameServerReq()
	{
		for (int i = 0; i < 10; i++)
			server_list[i] = new ServerIdentity();
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// The length is 10 identities, one byte for each bool, 60 and 25 for the strings, plus the
		// 20. With a hypothetical 16-byte ServerIdentity that comes to 160 + 107 = 267.
		return (ushort)(10 * ServerIdentity.GetMsgLen() + 1 + 1 + 60 + 25 + 20);
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(server_list);
        // Each bool takes one byte in GetMsgLen. The two flags go out after the list and before
        // the strings.
        msgHead.Write(all_ingroup_srv);
        msgHead.Write(all_cross_srv);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // The list is read by ref, so server_list may end up pointing at the array Read produces.
        msgHead.Read(inByteArray, inLen, ref server_list);
        msgHead.Read(inByteArray, inLen, ref all_ingroup_srv);
        msgHead.Read(inByteArray, inLen, ref all_cross_srv);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Reply carrying response_code, web_user, sn_code and selfAgentIP. AW_StartupGameServerRst,
/// AW_DownloadGameServerRst and AW_DeployGameServerRst have the same 173-byte body, so only wCmd
/// separates them.
/// </summary>
public class AW_ShutdownGameServerRst : MsgBase
{
	/// <summary>
	/// 32776 is 0x8008, which sits between the 0x8007 request above and 0x8009 below.
	/// </summary>
	public const ushort        wCmd = 32776;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public int                 response_code;
	public string              web_user;
	public string              sn_code;
	public string              selfAgentIP;

	public AW_ShutdownGameServerRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 4 + 60 + 25 + 64 + 20 = 173. No cast is needed because the constant sum fits in a
		// ushort.
		return 4 + 60 + 25 + 64 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
        msgHead.SetHead(GetMsgLen(), wCmd);
        // response_code comes first here. In AW_QueryServerStatusRst the status array comes before
        // it, so this shared tail starts at a different offset there.
        msgHead.Write(response_code);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        msgHead.Write(64, selfAgentIP);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        msgHead.Read(inByteArray, inLen, 64, ref selfAgentIP);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Same fields, widths and order as WA_ShutdownGameServerReq, with wCmd 0x8009. The two bodies stay
/// byte-compatible only while both are edited together.
/// </summary>
public class WA_StartupGameServerReq : MsgBase
{
	public const ushort        wCmd = 0x8009;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public ServerIdentity[]    server_list = new ServerIdentity[10];
	public bool                all_ingroup_srv;
	public bool                all_cross_srv;
	public string              web_user;
	public string              sn_code;

	public WA_StartupGameServerReq()
	{
		// Fills all 10 slots for the same reason as the shutdown request: GetBytes writes every
		// entry.
		for (int i = 0; i < 10; i++)
			server_list[i] = new ServerIdentity();
		msgHead.IncKeyMsgSeq();

	}

	override public ushort GetMsgLen()
	{
		// 10 identities plus 1 + 1 + 60 + 25 + 20 = 107 bytes, the same total as the shutdown
		// request.
		return (ushort)(10 * ServerIdentity.GetMsgLen() + 1 + 1 + 60 + 25 + 20);
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(server_list);
        msgHead.Write(all_ingroup_srv);
        msgHead.Write(all_cross_srv);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref server_list);
        msgHead.Read(inByteArray, inLen, ref all_ingroup_srv);
        msgHead.Read(inByteArray, inLen, ref all_cross_srv);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class AW_StartupGameServerRst : MsgBase
{
    /// <summary>
    /// 32778 is 0x800A, the value right after this startup request's 0x8009.
    /// </summary>
    public const ushort        wCmd = 32778;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public int                 response_code;
	public string              web_user;
	public string              sn_code;
	public string              selfAgentIP;

	public AW_StartupGameServerRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 173 bytes, the same as the other three server-operation replies.
		return 4 + 60 + 25 + 64 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(response_code);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        msgHead.Write(64, selfAgentIP);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        msgHead.Read(inByteArray, inLen, 64, ref selfAgentIP);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Request carrying pkg_name, ftp_url with its ftp_usr and ftp_psw, the rewrite_existed flag and
/// the two scope flags. At 500 bytes it has the largest fixed total of the classes here without a
/// nested struct.
/// </summary>
public class WA_DownloadGameServerReq : MsgBase
{
	public const ushort        wCmd = 0x800B;
	public const bool          isTCP = true;
    public MsgHead             msgHead = new MsgHead();
    /// <summary>
    /// Field widths on the wire are 128 for pkg_name, 210 for ftp_url, 32 for ftp_usr and 22 for
    /// ftp_psw, as used in GetMsgLen, GetBytes and FromByteArray.
    /// </summary>
    public string              pkg_name;
	public string              ftp_url;
	public bool                rewrite_existed;
	public string              ftp_usr;
	public string              ftp_psw;
	public string              web_user;
	public string              sn_code;
	public bool                all_ingroup_srv;
	public bool                all_cross_srv;

	public WA_DownloadGameServerReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
        // 128 + 210 + 1 + 32 + 22 + 60 + 25 + 1 + 1 + 20 = 500. The three 1s are the bool fields.
        return (128 + 210 + 1 + 32 + 22 + 60 + 25 +
                        1 + 1 + 20);
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(128, pkg_name);
        msgHead.Write(210, ftp_url);
        // rewrite_existed sits between the URL and the user name, so its byte lands 338 bytes (128
        // + 210) after the start of pkg_name.
        msgHead.Write(rewrite_existed);
        msgHead.Write(32, ftp_usr);
        msgHead.Write(22, ftp_psw);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        // The scope flags come last here, while the server-list requests put them before web_user.
        msgHead.Write(all_ingroup_srv);
        msgHead.Write(all_cross_srv);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, 128, ref pkg_name);
        msgHead.Read(inByteArray, inLen, 210, ref ftp_url);
        // This read must stay between the URL and user reads to match the single byte GetBytes
        // places there.
        msgHead.Read(inByteArray, inLen, ref rewrite_existed);
        msgHead.Read(inByteArray, inLen, 32, ref ftp_usr);
        msgHead.Read(inByteArray, inLen, 22, ref ftp_psw);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        msgHead.Read(inByteArray, inLen, ref all_ingroup_srv);
        msgHead.Read(inByteArray, inLen, ref all_cross_srv);
        return true;
	}

	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Reply with the 173-byte body shared by the other server-operation replies; wCmd 0x800C answers
/// the 0x800B request.
/// </summary>
public class AW_DownloadGameServerRst : MsgBase
{
	public const ushort        wCmd = 0x800C;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public int                 response_code;
	public string              web_user;
	public string              sn_code;
	public string              selfAgentIP;

	public AW_DownloadGameServerRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 4 + 60 + 25 + 64 + 20 = 173.
		return 4 + 60 + 25 + 64 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(response_code);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        msgHead.Write(64, selfAgentIP);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        msgHead.Read(inByteArray, inLen, 64, ref selfAgentIP);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Request whose body is web_user, then pkg_name, pkg_psw and sn_code, then the two scope flags.
/// </summary>
public class WA_DeployGameServerReq : MsgBase
{
	public const ushort        wCmd = 0x800D;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public string              web_user;
	public string              pkg_name;
	public string              pkg_psw;
	public string              sn_code;
	public bool                all_ingroup_srv;
	public bool                all_cross_srv;

	public WA_DeployGameServerReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 60 + 128 + 64 + 25 + 1 + 1 + 20 = 299.
		return 60 + 128 + 64 + 25 + 1 + 1 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        // web_user comes first here, unlike the download request, where it follows the
        // credentials. Each class keeps its own order.
        msgHead.Write(60, web_user);
        msgHead.Write(128, pkg_name);
        // pkg_psw takes 64 bytes, matching the 64 in GetMsgLen and in FromByteArray.
        msgHead.Write(64, pkg_psw);
        msgHead.Write(25, sn_code);
        msgHead.Write(all_ingroup_srv);
        msgHead.Write(all_cross_srv);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 128, ref pkg_name);
        msgHead.Read(inByteArray, inLen, 64, ref pkg_psw);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        msgHead.Read(inByteArray, inLen, ref all_ingroup_srv);
        msgHead.Read(inByteArray, inLen, ref all_cross_srv);
        return true;
	}

	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Reply with the same 173-byte body as the other server-operation replies; wCmd 0x800E answers the
/// 0x800D request.
/// </summary>
public class AW_DeployGameServerRst : MsgBase
{
	public const ushort        wCmd = 0x800E;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public int                 response_code;
	public string              web_user;
	public string              sn_code;
	public string              selfAgentIP;

	public AW_DeployGameServerRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 4 + 60 + 25 + 64 + 20 = 173.
		return 4 + 60 + 25 + 64 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(response_code);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        msgHead.Write(64, selfAgentIP);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        msgHead.Read(inByteArray, inLen, 64, ref selfAgentIP);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Request embedding one BroadcastInfo_CSharp and a uint sequence next to web_user and sn_code.
/// </summary>
public class WA_CreateBroadcastReq : MsgBase
{
	public const ushort        wCmd = 0x800F;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public string              web_user;
	public string              sn_code;
	/// <summary>
	/// Created in the field initializer so GetBytes always has an object to write. FromByteArray
	/// passes it by ref, so Read may replace it.
	/// </summary>
	public BroadcastInfo_CSharp broadcast = new BroadcastInfo_CSharp();
	/// <summary>
	/// Declared last and written last, taking 4 bytes in GetMsgLen.
	/// </summary>
	public uint                sequence;

	public WA_CreateBroadcastReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// The nested size plus 60 + 25 + 4 + 20 (109 in all). Because of the ushort cast, a
		// BroadcastInfo_CSharp larger than 65426 bytes would make the total wrap.
		return (ushort)(BroadcastInfo_CSharp.GetMsgLen() + 60 + 25 + 4 + 20);
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        // broadcast is written first even though it is declared after sn_code. The wire order is
        // set by this method and FromByteArray, not by the order of declarations.
        msgHead.Write(broadcast);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        msgHead.Write(sequence);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref broadcast);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        msgHead.Read(inByteArray, inLen, ref sequence);
        return true;
	}

	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Reply carrying response_code, web_user, sn_code, the uint boardcast_id and sequence, 117 bytes
/// in all.
/// </summary>
public class AW_CreateBroadcastRst : MsgBase
{
	public const ushort        wCmd = 0x8010;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public int                 response_code;
	public string              web_user;
	public string              sn_code;
	/// <summary>
	/// Takes 4 bytes on the wire, after sn_code and before sequence.
	/// </summary>
	public uint                boardcast_id;
	public uint                sequence;

	public AW_CreateBroadcastRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 4 + 60 + 25 + 4 + 4 + 20 = 117.
		return 4 + 60 + 25 + 4 + 4 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(response_code);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        msgHead.Write(boardcast_id);
        // sequence is the last 4 bytes of the body, read back last in FromByteArray.
        msgHead.Write(sequence);
        return msgHead.innerBuf;
	}


	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        msgHead.Read(inByteArray, inLen, ref boardcast_id);
        msgHead.Read(inByteArray, inLen, ref sequence);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Request bounded by the uint values nBeginTime and nEndTime, both written before the strings, 113
/// bytes in all.
/// </summary>
public class WA_QueryBroadcastReq : MsgBase
{
	public const ushort        wCmd = 0x8011;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public uint                nBeginTime;
	public uint                nEndTime;
	public string              web_user;
	public string              sn_code;

	public WA_QueryBroadcastReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 4 + 4 + 60 + 25 + 20 = 113.
		return 4 + 4 + 60 + 25 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        // Begin goes out before end. Both are 4 bytes, so swapping the two writes would keep the
        // length but swap their meaning at the receiver.
        msgHead.Write(nBeginTime);
        msgHead.Write(nEndTime);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref nBeginTime);
        msgHead.Read(inByteArray, inLen, ref nEndTime);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Reply with only response_code, web_user and sn_code, 109 bytes. AW_KickAllPlayerRst and
/// AW_KickOnePlayerRst have the same body.
/// </summary>
public class AW_QueryBroadcastRst : MsgBase
{
	public const ushort        wCmd = 0x8012;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public int                 response_code;
	public string              web_user;
	public string              sn_code;

	public AW_QueryBroadcastRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 4 + 60 + 25 + 20 = 109.
		return 4 + 60 + 25 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(response_code);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Reply holding one stBroadcast together with the counters nTotalCount and nCurrentIndex. Each
/// object carries a single entry, not a list.
/// </summary>
public class AW_BroadcastListRst : MsgBase
{
	public const ushort        wCmd = 0x8013;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public string              web_user;
	public uint                nTotalCount;
	public uint                nCurrentIndex;
	/// <summary>
	/// Created up front so GetBytes can always write it; the ref read may replace it.
	/// </summary>
	public BroadcastInfo_CSharp stBroadcast = new BroadcastInfo_CSharp();
	public string              sn_code;

	public AW_BroadcastListRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 4 + 4 + 60 + nested size + 25 + 20, which is the nested size plus 113, and it wraps past
		// 65535 like the other casts.
		return (ushort)(4 + 4 + 60 + BroadcastInfo_CSharp.GetMsgLen() + 25 + 20);
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        // Here web_user comes first, then the two counters, the struct and sn_code, which matches
        // the declaration order.
        msgHead.Write(60, web_user);
        msgHead.Write(nTotalCount);
        msgHead.Write(nCurrentIndex);
        msgHead.Write(stBroadcast);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, ref nTotalCount);
        msgHead.Read(inByteArray, inLen, ref nCurrentIndex);
        msgHead.Read(inByteArray, inLen, ref stBroadcast);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Request naming one broadcast_id, 109 bytes in all.
/// </summary>
public class WA_DeleteBroadcastReq : MsgBase
{
	public const ushort        wCmd = 0x8014;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public uint                broadcast_id;
	public string              web_user;
	public string              sn_code;

	public WA_DeleteBroadcastReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 4 + 60 + 25 + 20 = 109.
		return 4 + 60 + 25 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        // broadcast_id comes first here, while AW_DeleteBroadcastRst places it between web_user
        // and sn_code.
        msgHead.Write(broadcast_id);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref broadcast_id);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Reply carrying response_code, web_user, broadcast_id and sn_code, 113 bytes in all.
/// </summary>
public class AW_DeleteBroadcastRst : MsgBase
{
	public const ushort        wCmd = 0x8015;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public int                 response_code;
	public string              web_user;
	public uint                broadcast_id;
	public string              sn_code;

	public AW_DeleteBroadcastRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 4 + 4 + 60 + 25 + 20 = 113.
		return 4 + 4 + 60 + 25 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(response_code);
        msgHead.Write(60, web_user);
        // broadcast_id goes between the two strings, and FromByteArray reads it from the same
        // place.
        msgHead.Write(broadcast_id);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, ref broadcast_id);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// The smallest body in this file: only web_user and sn_code, 60 + 25 + 20 = 105 bytes.
/// </summary>
public class WA_KickAllPlayerReq : MsgBase
{
	/// <summary>
	/// 0x8018 is higher than the 0x8016/0x8017 pair of the single-player kick classes declared
	/// below, so file order does not follow command order.
	/// </summary>
	public const ushort        wCmd = 0x8018;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public string              web_user;
	public string              sn_code;

	public WA_KickAllPlayerReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		return 60 + 25 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Reply with the same 109-byte body as AW_QueryBroadcastRst, answering 0x8018.
/// </summary>
public class AW_KickAllPlayerRst : MsgBase
{
	public const ushort        wCmd = 0x8019;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public int                 response_code;
	public string              web_user;
	public string              sn_code;

	public AW_KickAllPlayerRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 4 + 60 + 25 + 20 = 109.
		return 4 + 60 + 25 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(response_code);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        return true;
	}

	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Request naming one player by the uint values gateSrvIndex and gatePlayerId, with a 64-byte
/// pszReason, 177 bytes in all.
/// </summary>
public class WA_KickOnePlayerReq : MsgBase
{
	public const ushort        wCmd = 0x8016;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public string              web_user;
	public uint                gateSrvIndex;
	public uint                gatePlayerId;
	public string              pszReason;
	public string              sn_code;

	public WA_KickOnePlayerReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 60 + 4 + 4 + 64 + 25 + 20 = 177.
		return 60 + 4 + 4 + 64 + 25 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(60, web_user);
        // The two uint ids go between web_user and pszReason. Both are 4 bytes, so swapping them
        // keeps the length but trades their values at the receiver.
        msgHead.Write(gateSrvIndex);
        msgHead.Write(gatePlayerId);
        msgHead.Write(64, pszReason);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, ref gateSrvIndex);
        msgHead.Read(inByteArray, inLen, ref gatePlayerId);
        msgHead.Read(inByteArray, inLen, 64, ref pszReason);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Reply with the 109-byte body of response_code, web_user and sn_code, answering 0x8016.
/// </summary>
public class AW_KickOnePlayerRst : MsgBase
{
	public const ushort        wCmd = 0x8017;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public int                 response_code;
	public string              web_user;
	public string              sn_code;

	public AW_KickOnePlayerRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 4 + 60 + 25 + 20 = 109.
		return 4 + 60 + 25 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(response_code);
        msgHead.Write(60, web_user);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Request naming target_account in a second 60-byte field after web_user, 165 bytes in all.
/// </summary>
public class WA_QueryAccountInfoReq : MsgBase
{
	/// <summary>
	/// 0x801C follows the kick pair's highest value, 0x8019; no class in this file uses 0x801A or
	/// 0x801B.
	/// </summary>
	public const ushort        wCmd = 0x801C;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public string              web_user;
	public string              target_account;
	public string              sn_code;

	public WA_QueryAccountInfoReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 60 + 60 + 25 + 20 = 165.
		return 60 + 60 + 25 + 20;
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(60, web_user);
        // Both 60-byte strings go out back to back, so their order here and in FromByteArray is
        // the only thing that tells them apart.
        msgHead.Write(60, target_account);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, 60, ref target_account);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Reply carrying a nested GMQryAccountInfoRst between web_user and response_code.
/// </summary>
public class AW_QueryAccountInfoRst : MsgBase
{
	public const ushort        wCmd = 0x801D;
	public const bool          isTCP = true;
	public MsgHead             msgHead = new MsgHead();
	public string              web_user;
	/// <summary>
	/// Created in the initializer so GetBytes has a record to write on a freshly built reply; the
	/// ref read may replace it.
	/// </summary>
	public GMQryAccountInfoRst account_info = new GMQryAccountInfoRst();
	public int                 response_code;
	public string              sn_code;

	public AW_QueryAccountInfoRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	override public ushort GetMsgLen()
	{
		// 60 + nested size + 4 + 25 + 20, which is the nested size plus 109, and it wraps past
		// 65535 like the other casts.
		return (ushort)(60 + GMQryAccountInfoRst.GetMsgLen() + 4 + 25 + 20);
	}

	override public bool IsTcp()
	{
		return isTCP;
	}

	override public byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(60, web_user);
        msgHead.Write(account_info);
        // response_code follows the nested record here, while most replies in this file put it
        // first.
        msgHead.Write(response_code);
        msgHead.Write(25, sn_code);
        return msgHead.innerBuf;
	}

	override public bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, 60, ref web_user);
        msgHead.Read(inByteArray, inLen, ref account_info);
        msgHead.Read(inByteArray, inLen, ref response_code);
        msgHead.Read(inByteArray, inLen, 25, ref sn_code);
        return true;
	}
	override public void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
