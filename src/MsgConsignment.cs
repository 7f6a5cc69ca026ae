/// <summary>
/// Builds and parses the fixed-length TCP messages numbered 1548 to 1556, mostly as pairs of a
/// request and a reply. Each class owns a MsgHead that GetBytes stamps with GetMsgLen and wCmd
/// before writing the fields, and FromByteArray reads the head and then the same fields in the same
/// order. Two messages carry fixed 8-entry arrays that count in full toward the length. Names use a
/// fixed 26-byte field. Every length is payload bytes plus 20, e.g. 4 + 8 × 4 + 1 + 20 = 57 for the
/// shop detail request.
/// </summary>
public class CGMobileOpenConsignmentReq : MsgBase
{
	public const ushort wCmd = 1548;
	public const bool isTCP = true;
	/// <summary>
	/// Four bytes wide, unlike the one-byte filler of the mail list request, so GetMsgLen is 24
	/// rather than 21.
	/// </summary>
	public uint nullArg ;

	
	public MsgHead msgHead = new MsgHead ();
	
	public CGMobileOpenConsignmentReq ()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// nullArg 4 + 20 = 24.
		return 24;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(nullArg);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref nullArg );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class GCMobileOpenConsignmentRst : MsgBase
{
	public const ushort wCmd = 1549;
	public const bool isTCP = true;
	public int rst ;


    public MsgHead msgHead = new MsgHead();
	
	public GCMobileOpenConsignmentRst ()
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
		msgHead.Write(rst);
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


public class CGMobileGetShopDetailInfoReq : MsgBase
{
	public const ushort wCmd = 1550;
	public const bool isTCP = true;
	public uint nShopId ;
    /// <summary>
    /// Always 8 ids; all 8 are sent (32 bytes) whether filled or not, and any slot a caller leaves
    /// alone goes out as 0.
    /// </summary>
    public uint[] shopList = new uint[8];
	public bool singleShop ;

	
	public MsgHead msgHead = new MsgHead ();
	
	public CGMobileGetShopDetailInfoReq ()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// nShopId 4 + shopList 8 × 4 + singleShop 1 + 20 = 57.
		return 57;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(nShopId);
        // Written between nShopId and singleShop; the array's length must stay 8, or the bytes
        // stop matching the 57 in GetMsgLen.
        msgHead.Write(shopList);
		msgHead.Write(singleShop);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref nShopId );
        msgHead.Read(inByteArray, inLen, ref shopList);
		msgHead.Read( inByteArray, inLen, ref singleShop );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class GCMobileGetShopDetailInfoRst : MsgBase
{
	public const ushort wCmd = 1551;
	public const bool isTCP = true;
	public bool success ;
	public uint nShopId ;
	public string shopName ;
    /// <summary>
    /// Created with the message, so FromByteArray has an instance to read into.
    /// </summary>
    public ConsignmentShopDetailInfo detailInfo = new ConsignmentShopDetailInfo();
	public bool singleShop ;
	public bool isEnd ;

    public MsgHead msgHead = new MsgHead();
	
	public GCMobileGetShopDetailInfoRst ()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// 31 is success 1 + nShopId 4 + shopName 26. The detail, singleShop 1, isEnd 1 and 20
		// follow.
		return (ushort)(31 + ConsignmentShopDetailInfo.GetMsgLen() + 1 + 1 + 20);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(success);
		msgHead.Write(nShopId);
		// Fixed 26-byte name field; the same width is used on read at the matching position.
		msgHead.Write( 26, shopName);
        msgHead.Write(detailInfo);
		msgHead.Write(singleShop);
		msgHead.Write(isEnd);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref success );
		msgHead.Read( inByteArray, inLen, ref nShopId );
		msgHead.Read( inByteArray, inLen, 26, ref shopName );
        msgHead.Read(inByteArray, inLen, ref detailInfo);
		msgHead.Read( inByteArray, inLen, ref singleShop );
		msgHead.Read( inByteArray, inLen, ref isEnd );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class CGMobileModifyShopNameReq : MsgBase
{
	public const ushort wCmd = 1552;
	public const bool isTCP = true;
	public string newName ;

	
	public MsgHead msgHead = new MsgHead ();
	
	public CGMobileModifyShopNameReq ()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// 26-byte name plus 20 = 46.
		return 46;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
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


public class GCMobileModifyShopNameRst : MsgBase
{
	public const ushort wCmd = 1553;
	public const bool isTCP = true;
	/// <summary>
	/// Sent before newName, the reverse of GCMobileModifyRoleNameRst; both total 50.
	/// </summary>
	public int rst ;
	public string newName ;

    public MsgHead msgHead = new MsgHead();
	
	public GCMobileModifyShopNameRst ()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		return 50;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		// rst goes first, and FromByteArray reads it first too.
		msgHead.Write(rst);
		msgHead.Write( 26, newName);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref rst );
		msgHead.Read( inByteArray, inLen, 26, ref newName );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class CGMobileGetOtherShopListReq : MsgBase
{
	public const ushort wCmd = 1554;
	public const bool isTCP = true;
	/// <summary>
	/// Single flag byte; 1 + 20 = 21 in GetMsgLen.
	/// </summary>
	public bool clientFlag ;

	
	public MsgHead msgHead = new MsgHead ();
	
	public CGMobileGetOtherShopListReq ()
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
		msgHead.Write(clientFlag);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref clientFlag );
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class GCMobileGetOtherShopListRst : MsgBase
{
	public const ushort wCmd = 1555;
	public const bool isTCP = true;
	public bool clientFlag ;

    /// <summary>
    /// Fixed 8 entries, each created in the constructor, so writing and reading the array meet no
    /// null slot.
    /// </summary>
    public ConsignmentShopBriefInfo[] shopList = new ConsignmentShopBriefInfo[8];
    public MsgHead msgHead = new MsgHead();
	
	public GCMobileGetOtherShopListRst ()
	{
        for (int i = 0; i < 8; i++)
        {
            shopList[i] = new ConsignmentShopBriefInfo();
        }
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// clientFlag 1 + 8 briefs + 20; unlike the mail list reply, there is no trailing flag
		// after the array.
		return (ushort)(1 + 8*ConsignmentShopBriefInfo.GetMsgLen() + 20);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		msgHead.Write(clientFlag);
        // Sent after clientFlag, and FromByteArray reads it in that same position.
        msgHead.Write(shopList);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref clientFlag );
        msgHead.Read(inByteArray, inLen, ref shopList);
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}


public class CGMobileShopItemOnOffReq : MsgBase
{
	public const ushort wCmd = 1556;
	public const bool isTCP = true;
	public bool isOn ;
	public int bagType ;
	public byte slot ;
	public ushort itemCount ;
	public byte shopIdx ;
	public uint price ;

	
	public MsgHead msgHead = new MsgHead ();
	
	public CGMobileShopItemOnOffReq ()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// isOn 1 + bagType 4 + slot 1 + itemCount 2 + shopIdx 1 + price 4 = 13, plus 20 = 33.
		return 33;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead( GetMsgLen(), wCmd );
		// The order isOn, bagType, slot, itemCount, shopIdx, price must match FromByteArray and
		// the 13 bytes counted in GetMsgLen.
		msgHead.Write(isOn);
		msgHead.Write(bagType);
		msgHead.Write(slot);
		msgHead.Write(itemCount);
		msgHead.Write(shopIdx);
		msgHead.Write(price);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte( inByteArray, arrOffset, inLen );
		msgHead.Read( inByteArray, inLen, ref isOn );
		msgHead.Read( inByteArray, inLen, ref bagType );
		msgHead.Read( inByteArray, inLen, ref slot );
		msgHead.Read( inByteArray, inLen, ref itemCount );
		msgHead.Read( inByteArray, inLen, ref shopIdx );
		msgHead.Read( inByteArray, inLen, ref price );
		// Returns true without checking any value, including a zero itemCount or price.
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }	
}
