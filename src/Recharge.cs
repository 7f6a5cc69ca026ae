/// <summary>
/// Each class turns a fixed set of fields into one binary message and back, through a MsgHead that
/// the class owns. GetBytes calls SetHead with the size from GetMsgLen and the command number,
/// writes the fields one after another, and returns msgHead.innerBuf. FromByteArray calls
/// HeadFromByte and then reads the same fields in the same order. Every size is 20 bytes plus the
/// payload, with strings in fixed widths and arrays at fixed counts, so GetMsgLen, the Write list
/// and the Read list must always agree. Every class reports TCP, and PrepareForResend only calls
/// PrepareResendSeqID.
/// </summary>
public class CGFriendBatchSendAPReq: MsgBase
{
    /// <summary>
    /// Command number for this message. GetBytes passes the same value to SetHead as a literal
    /// rather than reading wCmd, so the two must be kept equal by hand.
    /// </summary>
    public const ushort wCmd = 1949;
    public const bool isTCP = true;

    /// <summary>
    /// Only payload field. It accounts for the 1 byte in the fixed size of 21, which is 20 plus
    /// this bool.
    /// </summary>
    public bool unused;
    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// Runs IncKeyMsgSeq on this object's own msgHead once per new instance, before any GetBytes or
    /// FromByteArray call can use it.
    /// </summary>
    public CGFriendBatchSendAPReq()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        // Fixed total of 20 + 1 for the bool. The array-carrying messages further down add the
        // same 20 explicitly in their formulas.
        return 21;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        // SetHead runs before any field Write and receives the total length and the command.
        // Changing the payload without updating GetMsgLen would put a wrong length into the
        // message.
        msgHead.SetHead(GetMsgLen(), 1949);
        msgHead.Write(unused);
        // Returns the array held in msgHead's innerBuf field, not a copy, so a caller that keeps
        // it shares it with this object.
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        // Only HeadFromByte receives arrOffset. The field Read calls get the buffer and inLen but
        // no offset, so msgHead decides where each field starts.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unused);
        // Always returns true. This method checks neither inLen nor the contents it has read.
        return true;
    }
    public override void PrepareForResend()
    {
        // Touches only the sequence id. The payload fields keep their values, so a following
        // GetBytes writes the same field values again.
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Result carrying one 4-byte int errorCode, so GetMsgLen gives 20 + 4 = 24.
/// </summary>
public class GCFriendBatchSendAPRst: MsgBase
{
    public const ushort wCmd = 1950;
    public const bool isTCP = true;

    public int errorCode;
    public MsgHead msgHead = new MsgHead();

    public GCFriendBatchSendAPRst()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 24;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1950);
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
/// <summary>
/// Same layout as the 1949 request: one bool and 21 bytes. Only the command number 1951 tells the
/// two apart on the wire.
/// </summary>
public class CGFriendBatchRecvAPReq: MsgBase
{
    public const ushort wCmd = 1951;
    public const bool isTCP = true;

    public bool unused;
    public MsgHead msgHead = new MsgHead();

    public CGFriendBatchRecvAPReq()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 21;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1951);
        msgHead.Write(unused);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unused);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Result carrying errorCode and one byte recvAPNum: 20 + 4 + 1 = 25 bytes.
/// </summary>
public class GCFriendBatchRecvAPRst: MsgBase
{
    public const ushort wCmd = 1952;
    public const bool isTCP = true;

    public int errorCode;
    /// <summary>
    /// A single byte, so the count this message can carry ranges from 0 to 255.
    /// </summary>
    public byte recvAPNum;
    public MsgHead msgHead = new MsgHead();

    public GCFriendBatchRecvAPRst()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 25;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1952);
        // errorCode is written before recvAPNum, and FromByteArray reads them in that same order.
        // Swapping the order in only one of the two methods would misread both fields.
        msgHead.Write(errorCode);
        msgHead.Write(recvAPNum);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref errorCode);
        msgHead.Read(inByteArray, inLen, ref recvAPNum);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Sends one string in a fixed 319-byte field: 20 + 319 = 339, which is the value GetMsgLen
/// returns.
/// </summary>
public class CGSaveQQOrWXPortraitReq: MsgBase
{
    public const ushort wCmd = 1912;
    public const bool isTCP = true;

    public string urlPortrait;
    public MsgHead msgHead = new MsgHead();

    public CGSaveQQOrWXPortraitReq()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 339;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1912);
        // The width 319 appears here, in FromByteArray and inside the 339 of GetMsgLen. All three
        // must change together, or the declared length no longer covers the payload.
        msgHead.Write(319, urlPortrait);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, 319, ref urlPortrait);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// One-bool request of 21 bytes whose field is named unable. It is written and read like the unused
/// bools in the other requests.
/// </summary>
public class CGGetOperationActionTaskInfoReq: MsgBase
{
    public const ushort wCmd = 1921;
    public const bool isTCP = true;

    public bool unable;
    public MsgHead msgHead = new MsgHead();

    public CGGetOperationActionTaskInfoReq()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 21;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1921);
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
/// Result holding exactly three task entries. Its length is OperateActionTaskStruct.GetMsgLen()
/// times 3 plus 20, so its size follows that static method.
/// </summary>
public class GCGetOperationActionTaskInfoRes: MsgBase
{
    public const ushort wCmd = 1922;
    public const bool isTCP = true;

    public OperateActionTaskStruct[] allActionTask = new OperateActionTaskStruct[3];
    public MsgHead msgHead = new MsgHead();

    public GCGetOperationActionTaskInfoRes()
    {
        // Fills every slot before use, so Write and Read always receive three objects. The loop
        // bound, the array size and the multiplier 3 in GetMsgLen have to stay equal.
        for(int i = 0; i < 3; i++)
        {
            allActionTask[i] = new OperateActionTaskStruct();
        }
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // The ushort cast is unchecked by default. If an entry ever exceeded 21838 bytes, 3
        // entries plus 20 would pass 65535 and the length would wrap.
        return (ushort)(OperateActionTaskStruct.GetMsgLen()*3 + 20);
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1922);
        msgHead.Write(allActionTask);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // The array is passed by ref, so after this call allActionTask refers to whatever array
        // Read leaves in the field.
        msgHead.Read(inByteArray, inLen, ref allActionTask);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Carries bool end and then int depositFundType, in that wire order: 20 + 1 + 4 = 25 bytes.
/// </summary>
public class GCGetOperationActionTaskInfoEndRes: MsgBase
{
    public const ushort wCmd = 1928;
    public const bool isTCP = true;

    public bool end;
    public int depositFundType;
    public MsgHead msgHead = new MsgHead();

    public GCGetOperationActionTaskInfoEndRes()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 25;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1928);
        msgHead.Write(end);
        msgHead.Write(depositFundType);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref end);
        msgHead.Read(inByteArray, inLen, ref depositFundType);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Asks for an award by a 2-byte ushort activityID, giving 20 + 2 = 22 bytes.
/// </summary>
public class CGGetOperationActionTaskAwardReq: MsgBase
{
    public const ushort wCmd = 1923;
    public const bool isTCP = true;

    public ushort activityID;
    public MsgHead msgHead = new MsgHead();

    public CGGetOperationActionTaskAwardReq()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 22;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1923);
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
/// Result with a 4-byte int resCode, giving 24 bytes.
/// </summary>
public class GCGetOperationActionTaskAwardRes: MsgBase
{
    public const ushort wCmd = 1924;
    public const bool isTCP = true;

    public int resCode;
    public MsgHead msgHead = new MsgHead();

    public GCGetOperationActionTaskAwardRes()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 24;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1924);
        msgHead.Write(resCode);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref resCode);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Request whose only field is the bool isios, 21 bytes like the other single-bool requests.
/// </summary>
public class CGGetRechargeListReq: MsgBase
{
    public const ushort wCmd = 1913;
    public const bool isTCP = true;

    public bool isios;
    public MsgHead msgHead = new MsgHead();

    public CGGetRechargeListReq()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 21;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1913);
        msgHead.Write(isios);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref isios);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// List result: two uint values, then 13 RechargeListItem entries. The 8 in GetMsgLen is rate plus
/// validEleNum at 4 bytes each.
/// </summary>
public class GCGetRechargeListRst: MsgBase
{
    public const ushort wCmd = 1914;
    public const bool isTCP = true;

    public uint rate;
    /// <summary>
    /// Travels next to the list, but GetBytes always writes all 13 slots and GetMsgLen always
    /// counts 13, whatever value this field holds.
    /// </summary>
    public uint validEleNum;
    public RechargeListItem[] rechargeList = new RechargeListItem[13];
    public MsgHead msgHead = new MsgHead();

    public GCGetRechargeListRst()
    {
        // Creates all 13 items up front so every slot is filled when the list is written or read.
        // The 13 here must match both the array size and GetMsgLen.
        for(int i = 0; i < 13; i++)
        {
            rechargeList[i] = new RechargeListItem();
        }
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        // If an item is s bytes, the length is 8 + 13s + 20. For example, s = 10 gives 8 + 130 +
        // 20 = 158.
        return (ushort)(8 + RechargeListItem.GetMsgLen()*13 + 20);
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1914);
        // rate and validEleNum go before the list, matching the order of the 8 + items + 20 sum
        // and of the Read calls.
        msgHead.Write(rate);
        msgHead.Write(validEleNum);
        msgHead.Write(rechargeList);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref rate);
        msgHead.Read(inByteArray, inLen, ref validEleNum);
        msgHead.Read(inByteArray, inLen, ref rechargeList);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Another single-bool request of 21 bytes, under command 1915.
/// </summary>
public class CGGetRechargeSysInfoReq: MsgBase
{
    public const ushort wCmd = 1915;
    public const bool isTCP = true;

    public bool unused;
    public MsgHead msgHead = new MsgHead();

    public CGGetRechargeSysInfoReq()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 21;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1915);
        msgHead.Write(unused);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unused);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// The wire order differs from the field declaration order. GetBytes writes rechargeInfo, then the
/// three flags, then monthCardPickFlag.
/// </summary>
public class GCGetRechargeSysInfoRst: MsgBase
{
    public const ushort wCmd = 1916;
    public const bool isTCP = true;

    public bool monthCardPickFlag;
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Nested structure written whole. Its own static GetMsgLen supplies its share of this
    /// message's length.
    /// </summary>
    public RechargeSys rechargeInfo = new RechargeSys();
    /// <summary>
    /// Three bools counted as 3 bytes in GetMsgLen. A new bool array starts all false, so no
    /// filling loop is needed, but resizing it means changing that 3 as well.
    /// </summary>
    public bool[] firstRechargePickFlags = new bool[3];

    public GCGetRechargeSysInfoRst()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        // Worked out as RechargeSys.GetMsgLen() + 3 flag bytes + 1 byte for monthCardPickFlag +
        // 20.
        return (ushort)(RechargeSys.GetMsgLen() + 3 + 1 + 20);
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1916);
        msgHead.Write(rechargeInfo);
        msgHead.Write(firstRechargePickFlags);
        msgHead.Write(monthCardPickFlag);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // Reads follow the wire order from GetBytes, not the declaration order, and the ref
        // parameters may replace rechargeInfo and the flag array.
        msgHead.Read(inByteArray, inLen, ref rechargeInfo);
        msgHead.Read(inByteArray, inLen, ref firstRechargePickFlags);
        msgHead.Read(inByteArray, inLen, ref monthCardPickFlag);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Requests a reward for a ushort day, giving 20 + 2 = 22 bytes.
/// </summary>
public class CGPickFristRechargeRewardReq: MsgBase
{
    public const ushort wCmd = 1917;
    public const bool isTCP = true;

    public ushort day;
    public MsgHead msgHead = new MsgHead();

    public CGPickFristRechargeRewardReq()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 22;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1917);
        msgHead.Write(day);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref day);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Result with a 4-byte int errorCode, giving 24 bytes.
/// </summary>
public class GCPickFristRechargeRewardRst: MsgBase
{
    public const ushort wCmd = 1918;
    public const bool isTCP = true;

    public int errorCode;
    public MsgHead msgHead = new MsgHead();

    public GCPickFristRechargeRewardRst()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 24;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1918);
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
/// <summary>
/// Single-bool request under command 1919, 21 bytes.
/// </summary>
public class CGPickMonthCardRewardReq: MsgBase
{
    public const ushort wCmd = 1919;
    public const bool isTCP = true;

    public bool unused;
    public MsgHead msgHead = new MsgHead();

    public CGPickMonthCardRewardReq()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 21;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1919);
        msgHead.Write(unused);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unused);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Result with a 4-byte int errorCode, giving 24 bytes.
/// </summary>
public class GCPickMonthCardRewardRst: MsgBase
{
    public const ushort wCmd = 1920;
    public const bool isTCP = true;

    public int errorCode;
    public MsgHead msgHead = new MsgHead();

    public GCPickMonthCardRewardRst()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 24;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1920);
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
/// <summary>
/// Request mixing fixed-width strings and 4-byte numbers; its payload of 410 bytes plus 20 makes
/// 430.
/// </summary>
public class CGRefreshBalanceReq: MsgBase
{
    public const ushort wCmd = 1929;
    public const bool isTCP = true;

    public string orderID;
    public uint cardID;
    public uint cardType;
    public string paymentType;
    public string nonce;
    public string paymentSeq;
    public string signData;
    public string signature;
    public int paymentPlatform;
    public MsgHead msgHead = new MsgHead();

    public CGRefreshBalanceReq()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        // 430 = 20 + 64 orderID + 4 cardID + 4 cardType + 26 paymentType + 36 nonce + 36
        // paymentSeq + 200 signData + 36 signature + 4 paymentPlatform.
        return 430;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1929);
        // Each string is written with its own width, and FromByteArray repeats those widths. Any
        // changed width has to be reflected in the 430 as well.
        msgHead.Write(64, orderID);
        msgHead.Write(cardID);
        msgHead.Write(cardType);
        msgHead.Write(26, paymentType);
        msgHead.Write(36, nonce);
        msgHead.Write(36, paymentSeq);
        msgHead.Write(200, signData);
        msgHead.Write(36, signature);
        msgHead.Write(paymentPlatform);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, 64, ref orderID);
        msgHead.Read(inByteArray, inLen, ref cardID);
        msgHead.Read(inByteArray, inLen, ref cardType);
        msgHead.Read(inByteArray, inLen, 26, ref paymentType);
        msgHead.Read(inByteArray, inLen, 36, ref nonce);
        msgHead.Read(inByteArray, inLen, 36, ref paymentSeq);
        msgHead.Read(inByteArray, inLen, 200, ref signData);
        msgHead.Read(inByteArray, inLen, 36, ref signature);
        // paymentPlatform is read last. Its position depends on every string width before it, so
        // one wrong width moves this int.
        msgHead.Read(inByteArray, inLen, ref paymentPlatform);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// 124 = 20 + 4 errorCode + 36 productCode + 64 orderID. orderID uses the same 64-byte width as in
/// the 1929 request.
/// </summary>
public class GCRefreshBalanceRst: MsgBase
{
    public const ushort wCmd = 1930;
    public const bool isTCP = true;

    public uint errorCode;
    public string productCode;
    public string orderID;
    public MsgHead msgHead = new MsgHead();

    public GCRefreshBalanceRst()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 124;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1930);
        msgHead.Write(errorCode);
        msgHead.Write(36, productCode);
        msgHead.Write(64, orderID);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref errorCode);
        msgHead.Read(inByteArray, inLen, 36, ref productCode);
        msgHead.Read(inByteArray, inLen, 64, ref orderID);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Always 13 product entries, the same count as the recharge list result. Its length is the entry
/// size times 13 plus 20.
/// </summary>
public class GCRechargeProductInfoRst: MsgBase
{
    public const ushort wCmd = 1996;
    public const bool isTCP = true;

    public RechargeProductInfo[] productInfoList = new RechargeProductInfo[13];
    public MsgHead msgHead = new MsgHead();

    public GCRechargeProductInfoRst()
    {
        // Fills all 13 slots before serialization. The loop bound, the array size and the 13 in
        // GetMsgLen have to match.
        for(int i = 0; i < 13; i++)
        {
            productInfoList[i] = new RechargeProductInfo();
        }
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        return (ushort)(RechargeProductInfo.GetMsgLen()*13 + 20);
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1996);
        msgHead.Write(productInfoList);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref productInfoList);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// 64 = 20 + 36 productID + 4 getCrystal + 4 costMoney.
/// </summary>
public class GCRechargeSuccessInfoNoti: MsgBase
{
    public const ushort wCmd = 1997;
    public const bool isTCP = true;

    public string productID;
    public uint getCrystal;
    public uint costMoney;
    public MsgHead msgHead = new MsgHead();

    public GCRechargeSuccessInfoNoti()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 64;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1997);
        msgHead.Write(36, productID);
        msgHead.Write(getCrystal);
        msgHead.Write(costMoney);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, 36, ref productID);
        msgHead.Read(inByteArray, inLen, ref getCrystal);
        msgHead.Read(inByteArray, inLen, ref costMoney);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Orders by one 36-byte productID: 20 + 36 = 56.
/// </summary>
public class CGRechargeOrderReq: MsgBase
{
    public const ushort wCmd = 1998;
    public const bool isTCP = true;

    public string productID;
    public MsgHead msgHead = new MsgHead();

    public CGRechargeOrderReq()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 56;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1998);
        msgHead.Write(36, productID);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, 36, ref productID);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// 456 = 20 + 4 errorCode + 64 orderID + 128 notifyUri + 36 productID + 4 price + 200 orderSign.
/// </summary>
public class GCRechargeOrderRst: MsgBase
{
    public const ushort wCmd = 1999;
    public const bool isTCP = true;

    public uint errorCode;
    public string orderID;
    public string notifyUri;
    public string productID;
    public uint price;
    public string orderSign;
    public MsgHead msgHead = new MsgHead();

    public GCRechargeOrderRst()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 456;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1999);
        msgHead.Write(errorCode);
        msgHead.Write(64, orderID);
        msgHead.Write(128, notifyUri);
        msgHead.Write(36, productID);
        // price sits between two strings. Its 4 bytes stay at the position FromByteArray expects
        // only while the earlier widths stay 64, 128 and 36.
        msgHead.Write(price);
        msgHead.Write(200, orderSign);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref errorCode);
        msgHead.Read(inByteArray, inLen, 64, ref orderID);
        msgHead.Read(inByteArray, inLen, 128, ref notifyUri);
        msgHead.Read(inByteArray, inLen, 36, ref productID);
        msgHead.Read(inByteArray, inLen, ref price);
        msgHead.Read(inByteArray, inLen, 200, ref orderSign);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Carries money, a card type and two 36-byte card strings: 20 + 4 + 4 + 36 + 36 = 100.
/// </summary>
public class CGMolRechargeReq: MsgBase
{
    public const ushort wCmd = 3091;
    public const bool isTCP = true;

    public uint money;
    public int molCardType;
    public string molCardNo;
    public string molCardPassword;
    public MsgHead msgHead = new MsgHead();

    public CGMolRechargeReq()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 100;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 3091);
        msgHead.Write(money);
        msgHead.Write(molCardType);
        // Card number and password share the 36-byte width. A value that needs more than 36 bytes
        // cannot fit in its fixed-width field.
        msgHead.Write(36, molCardNo);
        msgHead.Write(36, molCardPassword);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref money);
        msgHead.Read(inByteArray, inLen, ref molCardType);
        msgHead.Read(inByteArray, inLen, 36, ref molCardNo);
        msgHead.Read(inByteArray, inLen, 36, ref molCardPassword);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// errorCode followed by a 256-byte errorMsg: 20 + 4 + 256 = 280.
/// </summary>
public class GCMolRechargeRst: MsgBase
{
    public const ushort wCmd = 3092;
    public const bool isTCP = true;

    public int errorCode;
    public string errorMsg;
    public MsgHead msgHead = new MsgHead();

    public GCMolRechargeRst()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 280;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 3092);
        msgHead.Write(errorCode);
        msgHead.Write(256, errorMsg);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref errorCode);
        msgHead.Read(inByteArray, inLen, 256, ref errorMsg);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Its single byte field unuse gives 20 + 1 = 21, the same size as the single-bool requests.
/// </summary>
public class CGMolRechargeInfoReq: MsgBase
{
    public const ushort wCmd = 3093;
    public const bool isTCP = true;

    public byte unuse;
    public MsgHead msgHead = new MsgHead();

    public CGMolRechargeInfoReq()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 21;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 3093);
        msgHead.Write(unuse);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref unuse);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// One 8-byte ulong molFlag, giving 20 + 8 = 28.
/// </summary>
public class GCMolRechargeInfoRst: MsgBase
{
    public const ushort wCmd = 3094;
    public const bool isTCP = true;

    public ulong molFlag;
    public MsgHead msgHead = new MsgHead();

    public GCMolRechargeInfoRst()
    {
        msgHead.IncKeyMsgSeq();
        
    }
    public override ushort GetMsgLen()
    {
        return 28;
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 3094);
        msgHead.Write(molFlag);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref molFlag);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
/// <summary>
/// Twenty config task entries under command 1931. The length is the entry size times 20 plus 20, so
/// the ushort cast wraps once an entry exceeds 3275 bytes.
/// </summary>
public class GCGetOperationActionTaskInfoInConfigRes: MsgBase
{
    public const ushort wCmd = 1931;
    public const bool isTCP = true;

    public OperateActionTaskStructInConfig[] allActionTask = new OperateActionTaskStructInConfig[20];
    public MsgHead msgHead = new MsgHead();

    public GCGetOperationActionTaskInfoInConfigRes()
    {
        // Builds all twenty entries up front. The loop bound, the array size and the 20 multiplier
        // in GetMsgLen must stay in step.
        for(int i = 0; i < 20; i++)
        {
            allActionTask[i] = new OperateActionTaskStructInConfig();
        }
        msgHead.IncKeyMsgSeq();
    }
    public override ushort GetMsgLen()
    {
        return (ushort)(OperateActionTaskStructInConfig.GetMsgLen()*20 + 20);
    }
    public override bool IsTcp()
    {
        return true;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 1931);
        msgHead.Write(allActionTask);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref allActionTask);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
