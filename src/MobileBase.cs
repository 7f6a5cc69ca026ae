//手游领取奖励
public class GCMobileExchangeInfoInPlayerRes : MsgBase
{
    /// <summary>
    /// Command number passed to SetHead when serializing. FromByteArray never compares an incoming
    /// header with this value.
    /// </summary>
    public const ushort wCmd = 2005;
    public const bool isTCP = true;
    /// <summary>
    /// Each message owns one MsgHead. It holds the header state and the buffer that GetBytes fills
    /// and returns, and FromByteArray parses through the same object.
    /// </summary>
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// The slot count is fixed at 100. The array length, the constructor loop and the multiplier in
    /// GetMsgLen all use the literal 100, so changing one means changing all three.
    /// </summary>
    public ExchangeItemBaseInfoInPlayer[] transitionItemInfoInPlayer = new ExchangeItemBaseInfoInPlayer[100];
    public GCMobileExchangeInfoInPlayerRes()
    {
	// Every slot is filled with a default entry, so the array written by GetBytes contains no null
	// elements. Unused slots still go on the wire as default entries.
	for(int i =0; i < 100; i++){
		transitionItemInfoInPlayer[i] = new ExchangeItemBaseInfoInPlayer();
	}
        // Each construction advances the sequence once. This includes instances created only to be
        // filled by FromByteArray.
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// The length is 100 entries plus a 20-byte header. For example, with 12-byte entries it is 100
	// * 12 + 20 = 1220. Both casts to ushort wrap silently, so each entry must stay at 655 bytes
	// or less to keep the total under 65536.
	return (ushort)((ushort)(100 * ExchangeItemBaseInfoInPlayer.GetMsgLen()) + 20);
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        // SetHead runs first, with the total length and command, before any payload is written.
        // The length it receives comes from GetMsgLen, so that method must match exactly what the
        // Write calls below emit.
        msgHead.SetHead(GetMsgLen(), wCmd);
        // All 100 entries are written in array order, including default-filled ones.
        msgHead.Write(transitionItemInfoInPlayer);
        // The MsgHead buffer itself is returned, not a copy. Another GetBytes call on the same
        // instance writes into that same array.
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        // The header is parsed before any payload field. The Read calls below take no offset, so
        // they depend on the position msgHead keeps after HeadFromByte has consumed arrOffset.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // The array is passed by ref, so the entries read replace or fill the existing 100-slot
        // array.
        msgHead.Read(inByteArray, inLen, ref transitionItemInfoInPlayer);
        // The return value is always true, whatever Read met in the buffer.
        return true;
    }
    
    public override void PrepareForResend()
    {
        // Resending reuses this object but lets msgHead prepare a sequence id for the resend. The
        // constructor's increment does not run again.
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request carrying a single activity id under command 2008. GCExeMobileExchangeItemRes, command
/// 2009, carries an activityID field of the same type back.
/// </summary>
public class CGExeMobileExchangeItemReq : MsgBase
{
    public const ushort wCmd = 2008;
    public const bool isTCP = true;
    public ushort activityID;
    public MsgHead msgHead = new MsgHead();
    public CGExeMobileExchangeItemReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 22 is the 20-byte header plus the 2 bytes of the ushort activityID. Changing that field's
	// type means changing this constant.
	return 22;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // activityID is the entire payload.
        msgHead.Write(activityID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref activityID);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Response under command 2009 with three fields, written and read in the same fixed order.
/// </summary>
public class GCExeMobileExchangeItemRes : MsgBase
{
    public const ushort wCmd = 2009;
    public const bool isTCP = true;
    public ushort activityID;
    public ushort alreadyRevNum;
    public int result;
    public MsgHead msgHead = new MsgHead();
    public GCExeMobileExchangeItemRes()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 28 is 20 header bytes plus 2 for activityID, 2 for alreadyRevNum and 4 for the int result.
	return 28;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // Write order defines the wire layout and must mirror the Read order in FromByteArray.
        // Swapping two lines on one side only would shift every later field.
        msgHead.Write(activityID);
        msgHead.Write(alreadyRevNum);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // Reads follow the same order as GetBytes: activityID, then alreadyRevNum, then result.
        msgHead.Read(inByteArray, inLen, ref activityID);
        msgHead.Read(inByteArray, inLen, ref alreadyRevNum);
        msgHead.Read(inByteArray, inLen, ref result);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
// 黄金宝箱
public class CGMobileGetGoldenBoxTimeReq : MsgBase
{
    /// <summary>
    /// Command 2010. Its reply type in the shown code, GCMobileGetGoldenBoxTimeRst, uses 2011.
    /// </summary>
    public const ushort wCmd = 2010;
    public const bool isTCP = true;
    /// <summary>
    /// A single bool is the whole payload, which makes the length 21 (20 + 1).
    /// </summary>
    public bool unable;
    public MsgHead msgHead = new MsgHead();
    public CGMobileGetGoldenBoxTimeReq()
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
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unable);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unable);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Response under command 2011 carrying two 4-byte times and a flag.
/// </summary>
public class GCMobileGetGoldenBoxTimeRst : MsgBase
{
    public const ushort wCmd = 2011;
    public const bool isTCP = true;
    public uint startTime;
    public uint endTime;
    public bool isExpire;
    public MsgHead msgHead = new MsgHead();
    public GCMobileGetGoldenBoxTimeRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 29 is 20 header bytes plus 4 + 4 for the two uint times and 1 for the bool isExpire.
	return 29;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // startTime, endTime, isExpire is the wire order. FromByteArray reads them back in that
        // same order.
        msgHead.Write(startTime);
        msgHead.Write(endTime);
        msgHead.Write(isExpire);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref startTime);
        msgHead.Read(inByteArray, inLen, ref endTime);
        msgHead.Read(inByteArray, inLen, ref isExpire);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request under command 2012 whose payload is one ushort itemType.
/// </summary>
public class CGMobileDelGoldenBoxReq : MsgBase
{
    public const ushort wCmd = 2012;
    public const bool isTCP = true;
    public ushort itemType;
    public MsgHead msgHead = new MsgHead();
    public CGMobileDelGoldenBoxReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 20 header bytes plus 2 for itemType.
	return 22;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(itemType);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref itemType);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Response under command 2013 with a single error code.
/// </summary>
public class GCMobileDelGoldenBoxRst : MsgBase
{
    public const ushort wCmd = 2013;
    public const bool isTCP = true;
    /// <summary>
    /// errorCode here is an unsigned uint, while GCMobileGoldTreeBuyRst and GCBlueBuyRedCrystalRst
    /// use a signed int. Values are interpreted by this declared type.
    /// </summary>
    public uint errorCode;
    public MsgHead msgHead = new MsgHead();
    public GCMobileDelGoldenBoxRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 20 header bytes plus 4 for the uint errorCode.
	return 24;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(errorCode);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref errorCode);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//聚宝盆
public class CGMobileGetGoldTreeInfoReq : MsgBase
{
    /// <summary>
    /// Command 2014, paired by number with GCMobileGetGoldTreeInfoRst at 2015.
    /// </summary>
    public const ushort wCmd = 2014;
    public const bool isTCP = true;
    /// <summary>
    /// The field carries no data that the shown code reads. It is still written and read like any
    /// field and takes 2 of the 22 bytes.
    /// </summary>
    public ushort nouse;
    public MsgHead msgHead = new MsgHead();
    public CGMobileGetGoldTreeInfoReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	return 22;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(nouse);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref nouse);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Response under command 2015. Eight uint fields are followed by a fixed array of six records.
/// </summary>
public class GCMobileGetGoldTreeInfoRst : MsgBase
{
    public const ushort wCmd = 2015;
    public const bool isTCP = true;
    public uint startTime;
    public uint endTime;
    public uint goldTreeID;
    public uint costItemID;
    /// <summary>
    /// The eight scalar fields from startTime to getItemNumMax are all uint, giving the 32 bytes
    /// counted in GetMsgLen.
    /// </summary>
    public uint costItemNum;  
    public uint getItemID;
    public uint getItemNumMin;
    public uint getItemNumMax;

    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// The record count is fixed at 6. The array length, the constructor loop and the multiplier in
    /// GetMsgLen must agree.
    /// </summary>
    public GoldTreeRecordStruct[] records = new GoldTreeRecordStruct[6];
    public GCMobileGetGoldTreeInfoRst()
    {
	// All six slots are filled so that Write(records) meets no null entries. Empty slots still go
	// on the wire as default records.
	for(int i =0; i < 6; i++){
		records[i] = new GoldTreeRecordStruct();
	}	
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {

	// 32 bytes of scalars, plus six records, plus 20 header bytes. For example, with 10-byte
	// records it is 32 + 60 + 20 = 112. The inner ushort cast wraps if 6 * record length exceeds
	// 65535.
	return (ushort)(32 + (ushort)(6 * GoldTreeRecordStruct.GetMsgLen()) + 20);
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        // The header goes first. The eight scalars follow in declaration order, then the record
        // array, and FromByteArray reads in exactly the same sequence.
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(startTime);
        msgHead.Write(endTime);
        msgHead.Write(goldTreeID);
        msgHead.Write(costItemID);
        msgHead.Write(costItemNum);
        msgHead.Write(getItemID);
        msgHead.Write(getItemNumMin);
        msgHead.Write(getItemNumMax);

        // Records come after all scalars, so adding a scalar field means inserting its Write
        // before this line and its Read before the records Read.
        msgHead.Write(records);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref startTime);
        msgHead.Read(inByteArray, inLen, ref endTime);
        msgHead.Read(inByteArray, inLen, ref goldTreeID);
        msgHead.Read(inByteArray, inLen, ref costItemID);
        msgHead.Read(inByteArray, inLen, ref costItemNum);
        msgHead.Read(inByteArray, inLen, ref getItemID);
        msgHead.Read(inByteArray, inLen, ref getItemNumMin);
        msgHead.Read(inByteArray, inLen, ref getItemNumMax);
        // The records array is passed by ref and filled after the eight scalars have been
        // consumed.
        msgHead.Read(inByteArray, inLen, ref records);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CGMobileGoldTreeBuyReq : MsgBase
{
    public const ushort wCmd = 2016;
    public const bool isTCP = true;
    /// <summary>
    /// goldTreeID is a 4-byte uint, the same type as goldTreeID in GCMobileGetGoldTreeInfoRst,
    /// which makes the length 24.
    /// </summary>
    public uint goldTreeID;
    public MsgHead msgHead = new MsgHead();
    public CGMobileGoldTreeBuyReq()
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
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(goldTreeID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref goldTreeID);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Response under command 2017 with a signed int errorCode as the only payload.
/// </summary>
public class GCMobileGoldTreeBuyRst : MsgBase
{
    public const ushort wCmd = 2017;
    public const bool isTCP = true;
    public int errorCode;
    public MsgHead msgHead = new MsgHead();
    public GCMobileGoldTreeBuyRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 20 header bytes plus 4 for errorCode.
	return 24;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(errorCode);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref errorCode);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//蓝晶兑换红晶
public class CGGetBlueBuyRedCrystalInfoReq : MsgBase
{
    /// <summary>
    /// Command 2033. The blue/red crystal group uses 2033 to 2036, so command numbers do not follow
    /// the order of classes in this file.
    /// </summary>
    public const ushort wCmd = 2033;
    public const bool isTCP = true;
    /// <summary>
    /// This field is written and read but has no other use in the shown code. It accounts for 2 of
    /// the 22 bytes.
    /// </summary>
    public ushort nouse;
    public MsgHead msgHead = new MsgHead();
    public CGGetBlueBuyRedCrystalInfoReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	return 22;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(nouse);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref nouse);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Response under command 2034 with an id and two crystal amounts, all uint.
/// </summary>
public class GCGetBlueBuyRedCrystalInfoRst : MsgBase
{
    public const ushort wCmd = 2034;
    public const bool isTCP = true;
    public uint attID;
    public uint costBlueCrystal;
    /// <summary>
    /// These three uints, at 4 bytes each, make up the 12-byte payload.
    /// </summary>
    public uint willGetRedCrystal;
    public MsgHead msgHead = new MsgHead();

    public GCGetBlueBuyRedCrystalInfoRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 20 header bytes plus 3 * 4 = 32.
	return 32;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // Write order is attID, costBlueCrystal, willGetRedCrystal, matching the Read order below.
        msgHead.Write(attID);
        msgHead.Write(costBlueCrystal);
        msgHead.Write(willGetRedCrystal);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref attID);
        msgHead.Read(inByteArray, inLen, ref costBlueCrystal);
        msgHead.Read(inByteArray, inLen, ref willGetRedCrystal);    
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request under command 2035 whose only payload is the 4-byte attID.
/// </summary>
public class CGBlueBuyRedCrystalReq : MsgBase
{
    public const ushort wCmd = 2035;
    public const bool isTCP = true;
    /// <summary>
    /// attID has the same uint type as attID in GCGetBlueBuyRedCrystalInfoRst.
    /// </summary>
    public uint attID;
    public MsgHead msgHead = new MsgHead();

    public CGBlueBuyRedCrystalReq()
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
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(attID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref attID);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Response under command 2036. It starts with a signed errorCode, followed by two unsigned
/// amounts.
/// </summary>
public class GCBlueBuyRedCrystalRst : MsgBase
{
    public const ushort wCmd = 2036;
    public const bool isTCP = true;
    public int errorCode;
    public uint costBlueCrystal;
    public uint getRedCrystal;
    public MsgHead msgHead = new MsgHead();
    public GCBlueBuyRedCrystalRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 20 header bytes plus 4 for errorCode and 4 + 4 for the two amounts.
	return 32;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // errorCode is written first. A reader must consume it before costBlueCrystal and
        // getRedCrystal, as FromByteArray does.
        msgHead.Write(errorCode);
        msgHead.Write(costBlueCrystal);
        msgHead.Write(getRedCrystal);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref errorCode);
        msgHead.Read(inByteArray, inLen, ref costBlueCrystal);
        msgHead.Read(inByteArray, inLen, ref getRedCrystal);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CGMobileGetSupplicationReq : MsgBase
{
    /// <summary>
    /// Command 2020 sits below the 2033 to 2036 group above it. Lookup by command must go by value,
    /// not by position in the file.
    /// </summary>
    public const ushort wCmd = 2020;
    public const bool isTCP =true;
    /// <summary>
    /// This bool is the entire 1-byte payload. The shown code writes and reads it but uses it for
    /// nothing else.
    /// </summary>
    public bool unusedArg;
    public MsgHead msgHead = new MsgHead();
    public CGMobileGetSupplicationReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 20 header bytes plus 1 for the bool.
	return 21;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unusedArg);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unusedArg);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Response under command 2021 wrapping a single SupplicationInfo struct.
/// </summary>
public class GCMobileGetSupplicationRst : MsgBase
{
    public const ushort wCmd = 2021;
    public const bool isTCP = true;
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// The struct is created at construction, so Write has an instance to serialize even if nothing
    /// set it.
    /// </summary>
    public SupplicationInfo supplicateInfo = new SupplicationInfo();
    public GCMobileGetSupplicationRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// The length is whatever SupplicationInfo reports plus the 20-byte header. If that struct's
	// size changes, this method stays correct on its own.
	return (ushort)(SupplicationInfo.GetMsgLen() + 20);
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(supplicateInfo);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // The struct is passed by ref and filled from the bytes that follow the header.
        msgHead.Read(inByteArray, inLen, ref supplicateInfo);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request under command 2022 carrying a bool flag and a uint cost.
/// </summary>
public class CGMobileSupplicateReq : MsgBase
{
    public const ushort wCmd = 2022;
    public const bool isTCP = true;
    public bool useGold;
    public uint SupplicationCost;
    public MsgHead msgHead = new MsgHead();
    public CGMobileSupplicateReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 20 header bytes plus 1 for useGold and 4 for SupplicationCost.
	return 25;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // useGold goes first. FromByteArray reads the bool before the uint, so the order of these
        // two writes is part of the wire format.
        msgHead.Write(useGold);
        msgHead.Write(SupplicationCost);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref useGold);
        msgHead.Read(inByteArray, inLen, ref SupplicationCost);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Response under command 2023 with ten fields of mixed sizes. Its fixed length depends on each
/// field's exact type.
/// </summary>
public class GCMobileSupplicateRst : MsgBase
{
    public const ushort wCmd = 2023;
    public const bool isTCP = true;
    public int rst;
    /// <summary>
    /// attrType and supplicationGrade are single bytes. Every other field is 4 bytes, so widening
    /// either byte field changes the 54-byte total.
    /// </summary>
    public byte attrType;
    public uint addAttrValue;
    public uint totalAttrValue;
    public uint extraAttrType;    
    public uint addExtraAttrValue;
    public uint TotalExtraAttrValue;  
    public byte supplicationGrade;
    public uint supplicationGradeProgress;
    public uint supplicationCount;


    public MsgHead msgHead = new MsgHead();
    public GCMobileSupplicateRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 54 is 20 header bytes plus 34 for the payload. That payload is 4 (rst), 1 (attrType), 4 * 5
	// for the uints through TotalExtraAttrValue, 1 (supplicationGrade), and 4 * 2 for the last two
	// uints.
	return 54;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // The ten writes follow declaration order. FromByteArray reads in the same order, and any
        // mismatch would misalign every field after the first difference.
        msgHead.Write(rst);
        msgHead.Write(attrType);
        msgHead.Write(addAttrValue);
        msgHead.Write(totalAttrValue);
        msgHead.Write(extraAttrType);
        msgHead.Write(addExtraAttrValue);
        msgHead.Write(TotalExtraAttrValue);
        msgHead.Write(supplicationGrade);
        msgHead.Write(supplicationGradeProgress);
        msgHead.Write(supplicationCount);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // Reads mirror GetBytes field by field, including the two 1-byte fields at positions two
        // and eight.
        msgHead.Read(inByteArray, inLen, ref rst);
        msgHead.Read(inByteArray, inLen, ref attrType);
        msgHead.Read(inByteArray, inLen, ref addAttrValue);
        msgHead.Read(inByteArray, inLen, ref totalAttrValue);
        msgHead.Read(inByteArray, inLen, ref extraAttrType);
        msgHead.Read(inByteArray, inLen, ref addExtraAttrValue);
        msgHead.Read(inByteArray, inLen, ref TotalExtraAttrValue);
        msgHead.Read(inByteArray, inLen, ref supplicationGrade);
        msgHead.Read(inByteArray, inLen, ref supplicationGradeProgress);
        msgHead.Read(inByteArray, inLen, ref supplicationCount);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CGMobileReopenSupplicationReq : MsgBase
{
    /// <summary>
    /// Command 2024, paired by number with GCMobileReopenSupplicationRst at 2025.
    /// </summary>
    public const ushort wCmd = 2024;
    public const bool isTCP = true;
    /// <summary>
    /// A single bool forms the 1-byte payload behind the 21-byte length.
    /// </summary>
    public bool unusedArg;
    public MsgHead msgHead = new MsgHead();
    public CGMobileReopenSupplicationReq()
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
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unusedArg);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unusedArg);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCMobileReopenSupplicationRst : MsgBase
{
    public const ushort wCmd = 2025;
    public const bool isTCP = true;
    /// <summary>
    /// rst is a signed int and the only payload, which makes the length 24 (20 + 4).
    /// </summary>
    public int rst;
    public MsgHead msgHead = new MsgHead();
    public GCMobileReopenSupplicationRst()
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
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(rst);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref rst);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Response under command 2026 carrying a fixed array of 20 configuration entries.
/// </summary>
public class GCMobileNormalRedEnvelopeRes : MsgBase
{
    public const ushort wCmd = 2026;
    public const bool isTCP = true;
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// The entry count is fixed at 20. It appears again in the constructor loop and in GetMsgLen.
    /// </summary>
    public RedEnvelopeConfigBaseInfo[] baseInfo = new RedEnvelopeConfigBaseInfo[20];
    public GCMobileNormalRedEnvelopeRes()
    {
	// Every slot is filled before use, so all 20 entries are always serialized, defaults included.
	for(int i =0; i < 20; i++){
		baseInfo[i] = new RedEnvelopeConfigBaseInfo();
	}
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 20 entries plus the 20-byte header. For example, with 16-byte entries it is 20 * 16 + 20 =
	// 340. The ushort casts wrap past 65535.
	return (ushort)((ushort)(20 * RedEnvelopeConfigBaseInfo.GetMsgLen()) + 20);
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(baseInfo);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref baseInfo);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// A message of type GC under command 2027 whose whole payload is one bool.
/// </summary>
public class GCMobileRedEnvelopeGMRes : MsgBase
{
    public const ushort wCmd = 2027;
    public const bool isTCP = true;
    /// <summary>
    /// This bool is the 1-byte payload counted in the 21-byte length. The shown code gives it no
    /// other use.
    /// </summary>
    public bool unusedArg;
    public MsgHead msgHead = new MsgHead();
    public GCMobileRedEnvelopeGMRes()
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
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unusedArg);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unusedArg);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Response under command 2028 carrying a fixed array of 40 per-player entries.
/// </summary>
public class GCMobileRedEnvelopeInfoInPlayerRes : MsgBase
{
    public const ushort wCmd = 2028;
    public const bool isTCP = true;
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// The entry count is fixed at 40. The constructor loop and GetMsgLen repeat the same number.
    /// </summary>
    public RedEnvelopeStructInPlayerInfo[] redEnvelopeInfo = new RedEnvelopeStructInPlayerInfo[40];
    public GCMobileRedEnvelopeInfoInPlayerRes()
    {
	// All 40 slots are filled so that serialization never meets a null entry.
	for(int i =0; i < 40; i++){
		redEnvelopeInfo[i] = new RedEnvelopeStructInPlayerInfo();
	}
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 40 entries plus 20 header bytes. For example, with 8-byte entries it is 40 * 8 + 20 = 340.
	// Each entry must stay at 1638 bytes or less for the total to fit in a ushort.
	return (ushort)((ushort)(40 * RedEnvelopeStructInPlayerInfo.GetMsgLen()) + 20);
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(redEnvelopeInfo);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref redEnvelopeInfo);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request under command 2029 with a ushort tag and an int status type.
/// </summary>
public class CGSaveMobileRedEnvelopeReq : MsgBase
{
    public const ushort wCmd = 2029;
    public const bool isTCP = true;
    public ushort tagID;
    public int redEnvelopeStatusType;
    public MsgHead msgHead = new MsgHead();
    public CGSaveMobileRedEnvelopeReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 20 header bytes plus 2 for tagID and 4 for redEnvelopeStatusType.
	return 26;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // tagID is written before the status type, and FromByteArray reads them in the same order.
        msgHead.Write(tagID);
        msgHead.Write(redEnvelopeStatusType);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref tagID);
        msgHead.Read(inByteArray, inLen, ref redEnvelopeStatusType);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Response under command 2030. It carries the same tagID and status fields as
/// CGSaveMobileRedEnvelopeReq, followed by an int result.
/// </summary>
public class GCSaveMobileRedEnvelopeRes : MsgBase
{
    public const ushort wCmd = 2030;
    public const bool isTCP = true;
    public ushort tagID;
    public int redEnvelopeStatusType;
    public int result;
    public MsgHead msgHead = new MsgHead();
    public GCSaveMobileRedEnvelopeRes()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 20 header bytes plus 2 + 4 + 4 = 30.
	return 30;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // The first two fields match the request's layout exactly, and result is appended last.
        msgHead.Write(tagID);
        msgHead.Write(redEnvelopeStatusType);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref tagID);
        msgHead.Read(inByteArray, inLen, ref redEnvelopeStatusType);
        msgHead.Read(inByteArray, inLen, ref result);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Request under command 2031 with the same two-field layout as CGSaveMobileRedEnvelopeReq. Only
/// the command number tells the two apart on the wire.
/// </summary>
public class CGGetMobileRedEnvelopeRewardReq : MsgBase
{
    public const ushort wCmd = 2031;
    public const bool isTCP = true;
    public ushort tagID;
    public int redEnvelopeStatusType;
    public MsgHead msgHead = new MsgHead();
    public CGGetMobileRedEnvelopeRewardReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
	// 20 header bytes plus 2 for tagID and 4 for redEnvelopeStatusType, the same as the save
	// request.
	return 26;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(tagID);
        msgHead.Write(redEnvelopeStatusType);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // tagID is read before redEnvelopeStatusType, mirroring GetBytes.
        msgHead.Read(inByteArray, inLen, ref tagID);
        msgHead.Read(inByteArray, inLen, ref redEnvelopeStatusType);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
