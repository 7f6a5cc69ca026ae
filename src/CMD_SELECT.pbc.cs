/// <summary>
/// Builds and parses the fixed-length TCP messages numbered 913 to 917, each a MsgBase owning one
/// MsgHead. GetBytes stamps the head with GetMsgLen and wCmd and writes the fields in the order
/// FromByteArray reads them. Strings travel in a fixed 26-byte field through Write(26, ...) and
/// Read(..., 26, ...), so they add 26 to the length whatever the string holds. Every length is
/// payload bytes plus 20, e.g. 26 + 4 + 20 = 50 for the message that carries a name and an int.
/// </summary>
public class CGMobileModifyRoleNameReq : MsgBase
{
	public const ushort wCmd = 913;
	public const bool isTCP = true;
	public string newName ;
	
	public MsgHead msgHead = new MsgHead ();
	
	public CGMobileModifyRoleNameReq ()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// 26-byte name field plus 20 = 46.
		return 46;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		// The width of 26 must match the 26 given to Read in FromByteArray and the 26 counted in
		// GetMsgLen, or every field after it shifts.
		msgHead.Write( 26, newName);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, 26, ref newName );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class GCMobileModifyRoleNameRst : MsgBase
{
	public const ushort wCmd = 914;
	public const bool isTCP = true;
	public string newName ;
	/// <summary>
	/// Written after the 26-byte name; GCMobileModifyShopNameRst sends its int first instead.
	/// </summary>
	public int rst ;

    public MsgHead msgHead = new MsgHead();
	
	public GCMobileModifyRoleNameRst ()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// newName 26 + rst 4 + 20 = 50.
		return 50;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write( 26, newName);
		msgHead.Write( rst);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, 26, ref newName );
		msgHead.Read( inByteArray, inLen, ref rst );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class GCMobileBindPlatformAccountNtf : MsgBase
{
	public const ushort wCmd = 915;
	public const bool isTCP = true;
	public int rst ;

    public MsgHead msgHead = new MsgHead();
	
	public GCMobileBindPlatformAccountNtf ()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// rst 4 + 20 = 24.
		return 24;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write( rst);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref rst );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class CGMobileAbandonRolesReq : MsgBase
{
	public const ushort wCmd = 916;
	public const bool isTCP = true;
	/// <summary>
	/// One-byte payload; nothing here sets it, so it is sent as false unless a caller assigns it.
	/// </summary>
	public bool unusedArg ;

    public MsgHead msgHead = new MsgHead();

	public CGMobileAbandonRolesReq ()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		return 21;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(unusedArg);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref unusedArg );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class GCMobileAbandonRolesRst : MsgBase
{
	public const ushort wCmd = 917;
	public const bool isTCP = true;
	public bool abandonSucc ;

    public MsgHead msgHead = new MsgHead();

	public GCMobileAbandonRolesRst ()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// abandonSucc 1 + 20 = 21.
		return 21;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(abandonSucc);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref abandonSucc );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}
