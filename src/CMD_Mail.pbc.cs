/// <summary>
/// Builds and parses the fixed-length TCP messages numbered 1536 to 1544, each class owning one
/// MsgHead. A sender fills the public fields and calls GetBytes, which stamps the head with
/// GetMsgLen and wCmd, writes the fields in a set order and returns the head's innerBuf. A receiver
/// calls FromByteArray, which reads the head and then the same fields in the same order, so the two
/// methods must stay in step. Every length is the payload bytes plus 20, e.g. 20 + 4 = 24 for a
/// message holding one uint.
/// </summary>
public class CGMobileGetMailListReq : MsgBase
{
	/// <summary>
	/// Code that SetHead stamps into the head in GetBytes; the classes in this file use 1536 to
	/// 1544, one each.
	/// </summary>
	public const ushort wCmd = 1536;
	public const bool isTCP = true;
	/// <summary>
	/// Only payload byte, so the message still has a body; nothing here sets it, so it goes out as
	/// 0 unless a caller assigns it.
	/// </summary>
	public byte nullArg ;

    public MsgHead msgHead = new MsgHead();
	
	public CGMobileGetMailListReq ()
	{
		// Every new instance calls IncKeyMsgSeq once, including one built only to receive bytes
		// through FromByteArray.
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// 1 byte for nullArg plus 20; this must match what GetBytes writes.
		return 21;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		// The head is set before any field is written, and the length passed must equal the bytes
		// the writes below add.
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(nullArg);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		// The head is read from inByteArray at arrOffset first; each later Read takes the next
		// field in the order GetBytes wrote it.
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref nullArg );
		// Returns true whatever the bytes held, since no field is checked here.
		return true;
	}

    public override void PrepareForResend()
    {
        // Works on the same msgHead whose sequence the constructor touched, so it is called on the
        // instance being sent again.
        msgHead.PrepareResendSeqID();
    }	
}


public class GCMobileGetMailListRst : MsgBase
{
	public const ushort wCmd = 1537;
	public const bool isTCP = true;
	public byte pageIndex ;
	public bool isLastPage ;


    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Fixed page of 25 entries; the constructor fills every slot, so the array write and read meet
    /// no null entry, and every slot is sent whether or not it holds mail.
    /// </summary>
    public MuxMailBriefInfo[] mails = new MuxMailBriefInfo[25];

	public GCMobileGetMailListRst ()
	{
        for (int i = 0; i < 25; i++)
        {
            mails[i] = new MuxMailBriefInfo();
        }
		msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// pageIndex 1 + 25 briefs + isLastPage 1 + 20; with a 30-byte brief this gives 1 + 750 + 1
		// + 20 = 772. The cast to ushort holds while one brief is at most 2620 bytes.
		return (ushort)(1 + 25*MuxMailBriefInfo.GetMsgLen() + 1 + 20);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		// Wire order is pageIndex, mails, isLastPage, not the order the fields are declared in;
		// FromByteArray reads in this same order.
		msgHead.Write(pageIndex);
		msgHead.Write(mails);
		msgHead.Write(isLastPage);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref pageIndex );
		msgHead.Read( inByteArray, inLen, ref mails );
		msgHead.Read( inByteArray, inLen, ref isLastPage );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class CGMobileReadMailReq : MsgBase
{
	public const ushort wCmd = 1538;
	public const bool isTCP = true;
	/// <summary>
	/// 4-byte id; 4 + 20 gives the 24 in GetMsgLen.
	/// </summary>
	public uint mailId ;

    public MsgHead msgHead = new MsgHead();

	public CGMobileReadMailReq ()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		return 24;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(mailId);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref mailId );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class GCMobileReadMailRst : MsgBase
{
	public const ushort wCmd = 1539;
	public const bool isTCP = true;
	public uint mailId ;
	public bool rst;

    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Created with the message, so FromByteArray has an instance to read the mail body into.
    /// </summary>
    public MuxMail_CSharp mail = new MuxMail_CSharp();

	public GCMobileReadMailRst ()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// mailId 4 + the full mail + rst 1 + 20.
		return (ushort)(4 + MuxMail_CSharp.GetMsgLen() + 1 + 20);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		// Sent as mailId, mail, rst; rst goes last even though it is declared before mail.
		msgHead.Write(mailId);
        msgHead.Write(mail);
		msgHead.Write(rst);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref mailId );
		msgHead.Read( inByteArray, inLen, ref mail );
		msgHead.Read( inByteArray, inLen, ref rst );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class CGMobilePickMailAttachmentReq : MsgBase
{
	public const ushort wCmd = 1540;
	public const bool isTCP = true;
	public uint mailId ;

    public MsgHead msgHead = new MsgHead();

	public CGMobilePickMailAttachmentReq ()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		return 24;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(mailId);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref mailId );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class GCMobilePickMailAttachmentRst : MsgBase
{
	public const ushort wCmd = 1541;
	public const bool isTCP = true;
	/// <summary>
	/// Declared and sent before mailId; GetBytes and FromByteArray both keep rst first.
	/// </summary>
	public int rst ;
	public uint mailId ;

    public MsgHead msgHead = new MsgHead();

	public GCMobilePickMailAttachmentRst ()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// rst 4 + mailId 4 + 20 = 28.
		return 28;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(rst);
		msgHead.Write(mailId);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref rst );
		msgHead.Read( inByteArray, inLen, ref mailId );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class CGMobileDeleteMailReq : MsgBase
{
	public const ushort wCmd = 1542;
	public const bool isTCP = true;
	public uint mailId ;

    public MsgHead msgHead = new MsgHead();

	public CGMobileDeleteMailReq ()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		return 24;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(mailId);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref mailId );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class GCMobileDeleteMailRst : MsgBase
{
	public const ushort wCmd = 1543;
	public const bool isTCP = true;
	public uint mailId ;
	/// <summary>
	/// Follows mailId on the wire, the reverse of GCMobilePickMailAttachmentRst, which puts its int
	/// result first.
	/// </summary>
	public int deleteRst ;

    public MsgHead msgHead = new MsgHead();

	public GCMobileDeleteMailRst ()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// mailId 4 + deleteRst 4 + 20 = 28.
		return 28;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(mailId);
		msgHead.Write(deleteRst);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref mailId );
		msgHead.Read( inByteArray, inLen, ref deleteRst );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class GCMobileNewMailNtf : MsgBase
{
	public const ushort wCmd = 1544;
	public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// The only payload field; created with the message so FromByteArray can read into it.
    /// </summary>
    public MuxMailBriefInfo newMail = new MuxMailBriefInfo();

	public GCMobileNewMailNtf ()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// One brief plus 20, with no other payload bytes.
		return (ushort)(MuxMailBriefInfo.GetMsgLen() + 20);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(newMail);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref newMail );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}
