/// <summary>
/// Builds and parses the fixed-length TCP messages numbered 1339 to 1343, three of which carry one
/// ItemInMsg_CSharp after fixed fields. Each class stamps its MsgHead in GetBytes with GetMsgLen
/// and wCmd and writes the fields in the order FromByteArray reads them. Lengths of the
/// item-bearing messages are the fixed-field bytes plus the item's GetMsgLen plus 20, e.g. region 4
/// + slot 1 + rst 4 = 9 for GCMobileDressChangeNtf.
/// </summary>
public class CGItemStoneCompositeReq : MsgBase
{
	public const ushort wCmd = 1339;
	public const bool isTCP = true;
	public int region ;
	public byte slot ;
	/// <summary>
	/// Second one-byte slot, sent right after slot.
	/// </summary>
	public byte newHighLevelStoneslot ;
	public bool batchFlag ;
	
	public MsgHead msgHead = new MsgHead ();
	
	public CGItemStoneCompositeReq ()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// region 4 + slot 1 + newHighLevelStoneslot 1 + batchFlag 1 + 20 = 27.
		return 27;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write( region);
		msgHead.Write( slot);
		msgHead.Write( newHighLevelStoneslot);
		msgHead.Write( batchFlag);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref region );
		msgHead.Read( inByteArray, inLen, ref slot );
		msgHead.Read( inByteArray, inLen, ref newHighLevelStoneslot );
		msgHead.Read( inByteArray, inLen, ref batchFlag );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class GCItemStoneCompositeRst : MsgBase
{
	public const ushort wCmd = 1340;
	public const bool isTCP = true;
	public int itemRst ;
	public int region ;
	public byte slot ;

    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Created with the message so FromByteArray can read into it; sent last, after the 9 fixed
    /// bytes.
    /// </summary>
    public ItemInMsg_CSharp item = new ItemInMsg_CSharp();

	public GCItemStoneCompositeRst ()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// 9 is itemRst 4 + region 4 + slot 1.
		return (ushort)( 9 + ItemInMsg_CSharp.GetMsgLen() + 20);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(itemRst);
		msgHead.Write(region);
		msgHead.Write(slot);
        msgHead.Write(item);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref itemRst );
		msgHead.Read( inByteArray, inLen, ref region );
		msgHead.Read( inByteArray, inLen, ref slot );
		msgHead.Read( inByteArray, inLen, ref item );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class CGMobileDressOnoffReq : MsgBase
{
	public const ushort wCmd = 1341;
	public const bool isTCP = true;
	public int region ;
	public byte slot ;
	public bool isOn ;

    public MsgHead msgHead = new MsgHead();

	public CGMobileDressOnoffReq ()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// region 4 + slot 1 + isOn 1 + 20 = 26.
		return 26;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(region);
		msgHead.Write(slot);
		msgHead.Write(isOn);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref region );
		msgHead.Read( inByteArray, inLen, ref slot );
		msgHead.Read( inByteArray, inLen, ref isOn );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class GCMobileDressOnoffRst : MsgBase
{
	public const ushort wCmd = 1342;
	public const bool isTCP = true;
	public int region ;
	public byte slot ;
	public bool isOn ;
	public int rst ;

    public MsgHead msgHead = new MsgHead();
    public ItemInMsg_CSharp item = new ItemInMsg_CSharp();

	public GCMobileDressOnoffRst ()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// 10 is region 4 + slot 1 + isOn 1 + rst 4, and the item follows.
		return (ushort)(10 + ItemInMsg_CSharp.GetMsgLen() + 20);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(region);
		msgHead.Write(slot);
		msgHead.Write(isOn);
		// rst comes after isOn and before item; GCMobileDressChangeNtf has no isOn and writes rst
		// right after slot.
		msgHead.Write(rst);
        msgHead.Write(item);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref region );
		msgHead.Read( inByteArray, inLen, ref slot );
		msgHead.Read( inByteArray, inLen, ref isOn );
		msgHead.Read( inByteArray, inLen, ref rst );
		msgHead.Read( inByteArray, inLen, ref item );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class GCMobileDressChangeNtf : MsgBase
{
	public const ushort wCmd = 1343;
	public const bool isTCP = true;
	public int region ;
	public byte slot ;
	public int rst ;

    public MsgHead msgHead = new MsgHead();
    public ItemInMsg_CSharp item = new ItemInMsg_CSharp();

	public GCMobileDressChangeNtf ()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// 9 is region 4 + slot 1 + rst 4, one byte less than GCMobileDressOnoffRst because there
		// is no isOn.
		return (ushort)(9 + ItemInMsg_CSharp.GetMsgLen() + 20);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(region);
		msgHead.Write(slot);
		msgHead.Write(rst);
        // The item goes last; FromByteArray reads it after rst in the same position.
        msgHead.Write(item);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref region );
		msgHead.Read( inByteArray, inLen, ref slot );
		msgHead.Read( inByteArray, inLen, ref rst );
		msgHead.Read( inByteArray, inLen, ref item );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}
