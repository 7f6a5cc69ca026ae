/*
 * Defines fixed-layout network messages. Each one is a MsgBase subclass that pairs a command
 * number with a set of public fields and hands all byte work to its own MsgHead. To send, a caller
 * fills the fields and calls GetBytes, which stamps the header through SetHead with GetMsgLen and
 * wCmd, then writes each field in a set order and width. To receive, FromByteArray parses the
 * header and reads the same fields back in the same order and widths. The constructor creates the
 * MsgHead and calls IncKeyMsgSeq once, and PrepareForResend reaches that same head through
 * PrepareResendSeqID.
 */
using System;
using System.Timers;

/// <summary>
/// Carries one OperateActionTaskStruct plus a job code and an add flag. It is numbered one below
/// AW_AddOperationActionTaskRes (32860 and 32861), the same pairing every WA_/AW_ couple here
/// follows.
/// </summary>
public class WA_AddOperationActionTaskReq : MsgBase
{
    /// <summary>
    /// Stamped into the header by SetHead in GetBytes. It is the only constant that tells this
    /// layout apart from a same-sized message, so two classes with equal field widths differ on the
    /// wire only by this value.
    /// </summary>
    public const ushort wCmd = 32860;
    public const bool isTCP = true;

    public string web_user;
    public string sn_code;
    public OperateActionTaskStruct allTask;
    /// <summary>
    /// A short is written and read as 2 bytes, which is the 2 in GetMsgLen. The bool isAdd after it
    /// accounts for the 1.
    /// </summary>
    public short job;
    public bool isAdd;

    /// <summary>
    /// Holds the buffer that GetBytes returns and that FromByteArray parses. It is assigned only in
    /// the constructor within this class.
    /// </summary>
    public MsgHead msgHead;

    public WA_AddOperationActionTaskReq()
    {
        msgHead = new MsgHead();

        // The loop body runs exactly once. As a result, allTask starts as a fresh instance rather
        // than null before GetBytes or FromByteArray first use it.
        for (int i = 0; i < 1; ++ i)
        {
            allTask = new OperateActionTaskStruct();
        }

        // Runs once per new object, before any GetBytes. Resending an existing object goes through
        // PrepareForResend instead, which does not call IncKeyMsgSeq again.
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // The cast is needed because OperateActionTaskStruct.GetMsgLen() makes this a runtime sum
        // rather than a constant. The terms are 60 and 25 for the two strings, the struct size, 2
        // for job, 1 for isAdd, and 20. That 20 matches no body field and recurs in every length
        // here. In an unchecked context, a total above 65535 would wrap silently.
        return (ushort)(60 + 25 + OperateActionTaskStruct.GetMsgLen() + 2 + 1 + 20);
    }
    /// <summary>
    /// Returns the class constant, so the transport choice is fixed per type and not per instance.
    /// Every class here sets isTCP to true.
    /// </summary>
    public override bool IsTcp()
    {
        return WA_AddOperationActionTaskReq.isTCP;
    }

    public override byte[] GetBytes()
    {
        // SetHead must run before the writes so the header carries the full length and command.
        // The five writes after it must keep the exact order and widths that FromByteArray reads,
        // or every later field shifts.
        msgHead.SetHead(GetMsgLen(), WA_AddOperationActionTaskReq.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        // The struct's own Write overload serializes it. Its byte count must equal
        // OperateActionTaskStruct.GetMsgLen() for the length given to SetHead to be right.
        msgHead.Write(allTask);
        msgHead.Write(      job);
        msgHead.Write(      isAdd);

        // Hands back the array msgHead holds, with no copy made here, so the caller and msgHead
        // share the same object.
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        // Only header parsing receives arrOffset. The field reads below get the array and inLen
        // with no offset argument.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref allTask);
        msgHead.Read(inByteArray,   inLen, ref job);
        msgHead.Read(inByteArray,   inLen, ref isAdd);

        // Returns true on every path, so the result says nothing about whether inLen covered all
        // the fields read.
        return true;
    }

    /// <summary>
    /// The resend path works on the existing head through PrepareResendSeqID. It does not construct
    /// a new message, so the constructor's IncKeyMsgSeq is not repeated.
    /// </summary>
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //WA_AddOperationActionTaskReq

/// <summary>
/// Echoes web_user and sn_code and adds activityID and response_code.
/// </summary>
public class AW_AddOperationActionTaskRes : MsgBase
{
    public const ushort wCmd = 32861;
    public const bool isTCP = true;

    public string web_user;
    public string sn_code;
    public ushort activityID;
    public int response_code;

    public MsgHead msgHead;

    public AW_AddOperationActionTaskRes()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // A pure constant sum, so it converts to ushort without a cast: 20 + 60 + 25 + 2
        // (activityID) + 4 (response_code) = 111 bytes.
        return 20 + 60 + 25 + 2 + 4;
    }
    public override bool IsTcp()
    {
        return AW_AddOperationActionTaskRes.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), AW_AddOperationActionTaskRes.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        // activityID goes before response_code here and in FromByteArray. Swapping one without the
        // other would mix the 2-byte and 4-byte values.
        msgHead.Write(      activityID);
        msgHead.Write(      response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref activityID);
        msgHead.Read(inByteArray,   inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //AW_AddOperationActionTaskRes

/// <summary>
/// Same leading slots as the add request, but it identifies the task by activityID alone.
/// </summary>
public class WA_DeleteOperationActionTaskReq : MsgBase
{
    public const ushort wCmd = 32862;
    public const bool isTCP = true;
    
    public string web_user;
    public string sn_code;
    public ushort activityID;

    public MsgHead msgHead;

    public WA_DeleteOperationActionTaskReq()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 20 + 60 + 25 + 2 = 107 bytes, with activityID as the only field after the two strings.
        return 20 + 60 + 25 + 2;
    }
    public override bool IsTcp()
    {
        return WA_DeleteOperationActionTaskReq.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), WA_DeleteOperationActionTaskReq.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(      activityID);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref activityID);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //WA_DeleteOperationActionTaskReq

/// <summary>
/// Byte-for-byte the same layout as AW_AddOperationActionTaskRes (111 bytes). Only wCmd 32863
/// distinguishes it.
/// </summary>
public class AW_DeleteOperationActionTaskRes : MsgBase
{
    public const ushort wCmd = 32863;
    public const bool isTCP = true;

    public string web_user;
    public string sn_code;
    public ushort activityID;
    public int response_code;

    public MsgHead msgHead;

    public AW_DeleteOperationActionTaskRes()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 20 + 60 + 25 + 2 + 4;
    }
    public override bool IsTcp()
    {
        return AW_DeleteOperationActionTaskRes.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), AW_DeleteOperationActionTaskRes.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(      activityID);
        msgHead.Write(      response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref activityID);
        msgHead.Read(inByteArray,   inLen, ref response_code);

        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //AW_DeleteOperationActionTaskRes

/// <summary>
/// Unlike the neighbouring AW_ messages, its body has no web_user or sn_code slots and starts with
/// msgID.
/// </summary>
public class AW_UploadRechargeInfo : MsgBase
{
    public const ushort wCmd = 32864;
    public const bool isTCP = true;
    public string msgID;
    public string gameVersion;
    public string os;
    public string account;
    public byte level;
    public string gameServer;
    public string orderID;
    /// <summary>
    /// Declared as a byte and sent as 1 byte. WA_AddManualOrderReq declares its cardID as uint (4
    /// bytes), so values cannot be passed between them unchecked.
    /// </summary>
    public byte cardID;
    /// <summary>
    /// Sent as 2 bytes, so amounts above 65535 cannot be carried. virtualMoney has the same limit.
    /// </summary>
    public ushort money;
    public string moneyType;
    public ushort virtualMoney;
    public string paymentType;
    public string status;
    public string misson;
    public uint rechargeTime;
    public string appID;

    public MsgHead msgHead;

    public AW_UploadRechargeInfo()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // After the leading 20, each term matches one Write in GetBytes in order: 26 msgID, 20
        // gameVersion, 26 os, 60 account, 1 level, 26 gameServer, 64 orderID, 1 cardID, 2 money, 6
        // moneyType, 2 virtualMoney, 26 each for paymentType, status and misson, 4 rechargeTime,
        // 64 appID. The total is 400 bytes.
        return 20 + 26 + 20 + 26 + 60 + 1 + 26 + 64 + 1 + 2 + 6 + 2 + 26 + 26 + 26 + 4 + 64;
    }
    public override bool IsTcp()
    {
        return AW_UploadRechargeInfo.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), AW_UploadRechargeInfo.wCmd);

        msgHead.Write(26,   msgID);
        msgHead.Write(20,   gameVersion);
        msgHead.Write(26,   os);
        msgHead.Write(60,   account);
        msgHead.Write(      level);
        msgHead.Write(26,   gameServer);
        msgHead.Write(64,   orderID);
        msgHead.Write(      cardID);
        msgHead.Write(      money);
        // The 6-byte slot is the narrowest string width in this message. The same 6 appears in the
        // matching Read and in GetMsgLen, and all three must change together.
        msgHead.Write(6,    moneyType);
        msgHead.Write(      virtualMoney);
        msgHead.Write(26,   paymentType);
        msgHead.Write(26,   status);
        msgHead.Write(26,   misson);
        msgHead.Write(      rechargeTime);
        msgHead.Write(64,   appID);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // The sixteen reads mirror the sixteen writes one for one. Adding or resizing a field
        // means editing this list, GetBytes and GetMsgLen together.
        msgHead.Read(inByteArray,   inLen,  26, ref msgID);
        msgHead.Read(inByteArray,   inLen,  20, ref gameVersion);
        msgHead.Read(inByteArray,   inLen,  26, ref os);
        msgHead.Read(inByteArray,   inLen,  60, ref account);
        msgHead.Read(inByteArray,   inLen, ref level);
        msgHead.Read(inByteArray,   inLen,  26, ref gameServer);
        msgHead.Read(inByteArray,   inLen,  64, ref orderID);
        msgHead.Read(inByteArray,   inLen, ref cardID);
        msgHead.Read(inByteArray,   inLen, ref money);
        msgHead.Read(inByteArray,   inLen,  6,  ref moneyType);
        msgHead.Read(inByteArray,   inLen, ref virtualMoney);
        msgHead.Read(inByteArray,   inLen,  26, ref paymentType);
        msgHead.Read(inByteArray,   inLen,  26, ref status);
        msgHead.Read(inByteArray,   inLen,  26, ref misson);
        msgHead.Read(inByteArray,   inLen, ref rechargeTime);
        msgHead.Read(inByteArray,   inLen,  64, ref appID);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //AW_UploadRechargeInfo

/// <summary>
/// Carries a carnival definition with a tag, type, value, open window and a fixed block of three
/// rewards.
/// </summary>
public class WA_AddCarnivalTaskReq : MsgBase
{
    public const ushort wCmd = 32865;
    public const bool isTCP = true;

    public string web_user;
    public string sn_code;
    public ushort carnivalID;
    public byte carnivalTagID;
    public string carnivalTagName;
    public CarnivalReward[] carnivalReward;
	/// <summary>
	/// Declared after carnivalReward but written and read before it. Wire order follows GetBytes,
	/// not this declaration order.
	/// </summary>
	public int carnivalType;
	public uint carnivalValue;
	public uint openStartTime;
	public uint openEndTime;
	/// <summary>
	/// Sent as its own byte. This class sets no link between it and carnivalReward.Length, which
	/// the constructor fixes at 3.
	/// </summary>
	public byte carnivalRewardSize;

    public MsgHead msgHead;

    public WA_AddCarnivalTaskReq()
    {
        msgHead = new MsgHead();
        // The array is sized at 3 and each slot is filled, so the reward writes and reads never
        // meet a null element left by construction.
        carnivalReward = new CarnivalReward[3];
        
		for (int i = 0; i < 3; ++ i)
        {
            carnivalReward[i] = new CarnivalReward();
		}
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // The fixed part is 60 + 25 + 2 + 1 + 26 + 4 + 4 + 4 + 4 + 1 + 20 = 151, plus three reward
        // records. For example, a reward size of 10 gives 181. The three is counted whatever
        // carnivalRewardSize holds.
        return (ushort)(60 + 25 + 2 + 1 + 26 + 4 + 4 + 4 + 4 + 1 + (3 * CarnivalReward.GetMsgLen()) + 20);
    }
    public override bool IsTcp()
    {
        return WA_AddCarnivalTaskReq.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), WA_AddCarnivalTaskReq.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(      carnivalID);
        msgHead.Write(      carnivalTagID);
        msgHead.Write(26,   carnivalTagName);
        // From here the order departs from the declarations: carnivalType, carnivalValue,
        // openStartTime, openEndTime and carnivalRewardSize come first, and the reward array is
        // written last.
        msgHead.Write(      carnivalType);
        msgHead.Write(      carnivalValue);
        msgHead.Write(      openStartTime);
        msgHead.Write(      openEndTime);
        msgHead.Write(      carnivalRewardSize);
        msgHead.Write(      carnivalReward);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref carnivalID);
        msgHead.Read(inByteArray,   inLen, ref carnivalTagID);
        msgHead.Read(inByteArray,   inLen,  26, ref carnivalTagName);
        msgHead.Read(inByteArray,   inLen, ref carnivalType);
        msgHead.Read(inByteArray,   inLen, ref carnivalValue);
        msgHead.Read(inByteArray,   inLen, ref openStartTime);
        msgHead.Read(inByteArray,   inLen, ref openEndTime);
        msgHead.Read(inByteArray,   inLen, ref carnivalRewardSize);
        // Passed by ref, so the Read overload may replace the array object itself rather than only
        // fill its three elements.
        msgHead.Read(inByteArray,   inLen, ref carnivalReward);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //WA_AddCarnivalTaskReq

/// <summary>
/// Same 111-byte shape as the operation-task replies, with carnivalID in the 2-byte slot.
/// </summary>
public class AW_AddCarnivalTaskRes : MsgBase
{
    public const ushort wCmd = 32866;
    public const bool isTCP = true;
   
    public string web_user;
    public string sn_code;
    public ushort carnivalID;
    public int response_code;

    public MsgHead msgHead;

    public AW_AddCarnivalTaskRes()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 20 + 60 + 25 + 2 + 4;
    }
    public override bool IsTcp()
    {
        return AW_AddCarnivalTaskRes.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), AW_AddCarnivalTaskRes.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(      carnivalID);
        msgHead.Write(      response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref carnivalID);
        msgHead.Read(inByteArray,   inLen, ref response_code);

        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //AW_AddCarnivalTaskRes

public class WA_DeleteCarnivalTaskReq : MsgBase
{
    public const ushort wCmd = 32867;
    public const bool isTCP = true;
    
    public string web_user;
    public string sn_code;
    public ushort carnivalID;

    public MsgHead msgHead;

    public WA_DeleteCarnivalTaskReq()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 20 + 60 + 25 + 2 = 107 bytes, identical in size to WA_DeleteOperationActionTaskReq. Only
        // wCmd 32867 separates the two.
        return 20 + 60 + 25 + 2;
    }
    public override bool IsTcp()
    {
        return WA_DeleteCarnivalTaskReq.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), WA_DeleteCarnivalTaskReq.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(      carnivalID);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref carnivalID);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //WA_DeleteCarnivalTaskReq

/// <summary>
/// Same 111-byte layout as AW_AddCarnivalTaskRes. It differs only by wCmd 32868.
/// </summary>
public class AW_DeleteCarnivalTaskRes : MsgBase
{
    public const ushort wCmd = 32868;
    public const bool isTCP = true;

    public string web_user;
    public string sn_code;
    public ushort carnivalID;
    public int response_code;

    public MsgHead msgHead;

    public AW_DeleteCarnivalTaskRes()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 20 + 60 + 25 + 2 + 4;
    }
    public override bool IsTcp()
    {
        return AW_DeleteCarnivalTaskRes.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), AW_DeleteCarnivalTaskRes.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(      carnivalID);
        msgHead.Write(      response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref carnivalID);
        msgHead.Read(inByteArray,   inLen, ref response_code);

        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //AW_DeleteCarnivalTaskRes

public class WA_AddManualOrderReq : MsgBase
{
    public const ushort wCmd = 32869;
    public const bool isTCP = true;
    
    public string web_user;
    public string sn_code;
    public string account;
    /// <summary>
    /// A ulong, written as 8 bytes. The 8 in GetMsgLen depends on this type staying 64-bit.
    /// </summary>
    public ulong roleUID;
    public uint cardID;
    public int platform;

    public MsgHead msgHead;

    public WA_AddManualOrderReq()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 20 + 60 (web_user) + 25 (sn_code) + 60 (account) + 8 (roleUID) + 4 (cardID) + 4
        // (platform) = 181 bytes.
        return 20 + 60 + 25 + 60 + 8 + 4 + 4;
    }
    public override bool IsTcp()
    {
        return WA_AddManualOrderReq.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), WA_AddManualOrderReq.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        // account precedes roleUID in this message. WA_SetTraceTgtInfoReq uses the reverse order,
        // so the two layouts are not interchangeable.
        msgHead.Write(60,   account);
        msgHead.Write(      roleUID);
        msgHead.Write(      cardID);
        msgHead.Write(      platform);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen,  60, ref account);
        msgHead.Read(inByteArray,   inLen, ref roleUID);
        msgHead.Read(inByteArray,   inLen, ref cardID);
        msgHead.Read(inByteArray,   inLen, ref platform);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //WA_AddManualOrderReq

/// <summary>
/// Shares the 109-byte layout of web_user, sn_code and a 4-byte response_code with
/// AW_RestoreRoleRes, AW_ReloadConfigRes, AW_SetTraceTgtInfoRes and AW_GMToolRechargeRes. wCmd is
/// the only difference.
/// </summary>
public class AW_AddManualOrderRes : MsgBase
{
    public const ushort wCmd = 32870;
    public const bool isTCP = true;
    
    public string web_user;
    public string sn_code;
    public int response_code;

    public MsgHead msgHead;

    public AW_AddManualOrderRes()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 20 + 60 + 25 + 4 = 109. A reply with nothing but the echo strings and a result code.
        return 20 + 60 + 25 + 4;
    }
    public override bool IsTcp()
    {
        return AW_AddManualOrderRes.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), AW_AddManualOrderRes.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(      response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //AW_AddManualOrderRes

public class WA_RestoreRoleReq : MsgBase
{
    public const ushort wCmd = 32871;
    public const bool isTCP = true;
    
    public string web_user;
    public string sn_code;
    public string account;
    public string roleName;

    public MsgHead msgHead;

    public WA_RestoreRoleReq()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 20 + 60 + 25 + 60 (account) + 26 (roleName) = 191 bytes. The 26 matches the slot width
        // used for carnivalTagName and gameServer.
        return 20 + 60 + 25 + 60 + 26;
    }
    public override bool IsTcp()
    {
        return WA_RestoreRoleReq.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), WA_RestoreRoleReq.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(60,   account);
        // Both string widths here must equal those in the matching Reads. A string slot has no
        // length prefix in this code, so a width mismatch moves every later read.
        msgHead.Write(26,   roleName);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen,  60, ref account);
        msgHead.Read(inByteArray,   inLen,  26, ref roleName);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //WA_RestoreRoleReq

/// <summary>
/// Same 109-byte layout as the other result-code replies, told apart by wCmd 32872.
/// </summary>
public class AW_RestoreRoleRes : MsgBase
{
    public const ushort wCmd = 32872;
    public const bool isTCP = true;
    
    public string web_user;
    public string sn_code;
    public int response_code;

    public MsgHead msgHead;

    public AW_RestoreRoleRes()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 20 + 60 + 25 + 4;
    }
    public override bool IsTcp()
    {
        return AW_RestoreRoleRes.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), AW_RestoreRoleRes.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(      response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //AW_RestoreRoleRes

public class WA_ReloadConfigReq : MsgBase
{
    public const ushort wCmd = 32873;
    public const bool isTCP = true;
    
    public string web_user;
    public string sn_code;
	/// <summary>
	/// A signed int and the unsigned extra_Param both take 4 bytes, giving 20 + 60 + 25 + 4 + 4 =
	/// 113.
	/// </summary>
	public int reloadType;
    public uint extra_Param;

    public MsgHead msgHead;

    public WA_ReloadConfigReq()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 20 + 60 + 25 + 4 + 4;
    }
    public override bool IsTcp()
    {
        return WA_ReloadConfigReq.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), WA_ReloadConfigReq.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(      reloadType);
        msgHead.Write(      extra_Param);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref reloadType);
        msgHead.Read(inByteArray,   inLen, ref extra_Param);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //WA_ReloadConfigReq

/// <summary>
/// 109-byte result-code reply, numbered one above WA_ReloadConfigReq.
/// </summary>
public class AW_ReloadConfigRes : MsgBase
{
    public const ushort wCmd = 32874;
    public const bool isTCP = true;
    
    public string web_user;
    public string sn_code;
    public int response_code;

    public MsgHead msgHead;

    public AW_ReloadConfigRes()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 20 + 60 + 25 + 4;
    }
    public override bool IsTcp()
    {
        return AW_ReloadConfigRes.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), AW_ReloadConfigRes.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(      response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //AW_ReloadConfigRes


public class WA_SetTraceTgtInfoReq : MsgBase
{
    public const ushort wCmd = 32876;
    public const bool isTCP = true;
    
    public string web_user;
    public string sn_code;
    public ulong roleUID;
    public string account;

    public MsgHead msgHead;

    public WA_SetTraceTgtInfoReq()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 20 + 60 + 25 + 8 (roleUID) + 60 (account) = 173 bytes. roleUID comes before account in
        // both GetBytes and FromByteArray.
        return 20 + 60 + 25 + 8 + 60;
    }
    public override bool IsTcp()
    {
        return WA_SetTraceTgtInfoReq.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), WA_SetTraceTgtInfoReq.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(      roleUID);
        msgHead.Write(60,   account);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref roleUID);
        msgHead.Read(inByteArray,   inLen,  60, ref account);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //WA_SetTraceTgtInfoReq

/// <summary>
/// 109-byte result-code reply at wCmd 32877.
/// </summary>
public class AW_SetTraceTgtInfoRes : MsgBase
{
    public const ushort wCmd = 32877;
    public const bool isTCP = true;
    
    public string web_user;
    public string sn_code;
    public int response_code;

    public MsgHead msgHead;

    public AW_SetTraceTgtInfoRes()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 20 + 60 + 25 + 4;
    }
    public override bool IsTcp()
    {
        return AW_SetTraceTgtInfoRes.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), AW_SetTraceTgtInfoRes.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(      response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //AW_SetTraceTgtInfoRes

public class WA_GMToolRechargeReq : MsgBase
{
    public const ushort wCmd = 32880;
    public const bool isTCP = true;
    
    public string web_user;
    public string sn_code;
    public ulong roleUID;
    /// <summary>
    /// A uint sent as 4 bytes, so the amount cannot be negative. This gives 20 + 60 + 25 + 8 + 4 =
    /// 117.
    /// </summary>
    public uint rechargeCrystal;

    public MsgHead msgHead;

    public WA_GMToolRechargeReq()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 20 + 60 + 25 + 8 + 4;
    }
    public override bool IsTcp()
    {
        return WA_GMToolRechargeReq.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), WA_GMToolRechargeReq.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(      roleUID);
        msgHead.Write(      rechargeCrystal);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref roleUID);
        msgHead.Read(inByteArray,   inLen, ref rechargeCrystal);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //WA_GMToolRechargeReq

/// <summary>
/// 109-byte result-code reply at wCmd 32881.
/// </summary>
public class AW_GMToolRechargeRes : MsgBase
{
    public const ushort wCmd = 32881;
    public const bool isTCP = true;
    
    public string web_user;
    public string sn_code;
    public int response_code;

    public MsgHead msgHead;

    public AW_GMToolRechargeRes()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 20 + 60 + 25 + 4;
    }
    public override bool IsTcp()
    {
        return AW_GMToolRechargeRes.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), AW_GMToolRechargeRes.wCmd);

        msgHead.Write(60,   web_user);
        msgHead.Write(25,   sn_code);
        msgHead.Write(      response_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  60, ref web_user);
        msgHead.Read(inByteArray,   inLen,  25, ref sn_code);
        msgHead.Read(inByteArray,   inLen, ref response_code);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //AW_GMToolRechargeRes

/// <summary>
/// Uses a low command number outside the 328xx WA_/AW_ range. Its only body field is one 210-byte
/// string, for 20 + 210 = 230 bytes.
/// </summary>
public class CGMobileSendFeedBackReq : MsgBase
{
    public const ushort wCmd = 904;
    public const bool isTCP = true;

    public string content;

    public MsgHead msgHead;

    public CGMobileSendFeedBackReq()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 20 + 210;
    }

    public override bool IsTcp()
    {
        return CGMobileSendFeedBackReq.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), CGMobileSendFeedBackReq.wCmd);

        // 210 is the widest string slot here. It must match the 210 in FromByteArray and in
        // GetMsgLen.
        msgHead.Write(210, content);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
        msgHead.Read(inByteArray, inLen, 210, ref content);

        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //CGMobileSendFeedBackReq

/// <summary>
/// Only a single bool, written as 1 byte, so the total is 20 + 1 = 21.
/// </summary>
public class GCMobileSendFeedBackRst : MsgBase
{
    public const ushort wCmd = 905;
    public const bool isTCP = true;

    public bool result;

    public MsgHead msgHead;

    public GCMobileSendFeedBackRst()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 20 + 1;
    }

    public override bool IsTcp()
    {
        return GCMobileSendFeedBackRst.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobileSendFeedBackRst.wCmd);

        msgHead.Write(result);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  ref result);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //GCMobileSendFeedBackRst

public class GCMobileNoticeLockLogin : MsgBase
{
    public const ushort wCmd = 906;
    public const bool isTCP = true;

    /// <summary>
    /// A uint written as 4 bytes, giving 20 + 4 = 24 bytes.
    /// </summary>
    public uint lockLoginLeftTime;
    
    public MsgHead msgHead;

    public GCMobileNoticeLockLogin()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 20 + 4;
    }

    public override bool IsTcp()
    {
        return GCMobileNoticeLockLogin.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobileNoticeLockLogin.wCmd);
        msgHead.Write(lockLoginLeftTime);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,   inLen,  ref lockLoginLeftTime);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //GCMobileNoticeLockLogin

/// <summary>
/// Same 24-byte size as GCMobileNoticeLockLogin, with one uint body field. wCmd 907 separates the
/// two.
/// </summary>
public class GCMobileAcquireActiveCode : MsgBase
{
    public const ushort wCmd = 907;
    public const bool isTCP = true;

    public uint reserved_data;

    public MsgHead msgHead;

    public GCMobileAcquireActiveCode()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 20 + 4;
    }

    public override bool IsTcp()
    {
        return GCMobileAcquireActiveCode.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), GCMobileAcquireActiveCode.wCmd);

        msgHead.Write(reserved_data);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref reserved_data);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}   //GCMobileAcquireActiveCode

public class CGMobileVerifyActiveCodeReq : MsgBase
{
    public const ushort wCmd = 908;
    public const bool isTCP = true;

    public string active_code;//激活码

    public MsgHead msgHead;

    public CGMobileVerifyActiveCodeReq()
    {
        msgHead = new MsgHead();

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 20 plus a 16-byte slot for active_code, 36 bytes in all.
        return 20 + 16;
    }

    public override bool IsTcp()
    {
        return CGMobileVerifyActiveCodeReq.isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), CGMobileVerifyActiveCodeReq.wCmd);

        // The 16 here, in the Read below and in GetMsgLen must stay equal, as with every fixed
        // string slot.
        msgHead.Write(16, active_code);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, 16, ref active_code);

        return true;
    }

    public override void PrepareForResend()
    {
        // As in every class here, PrepareForResend leaves all body fields untouched and only acts
        // on the header state through PrepareResendSeqID.
        msgHead.PrepareResendSeqID();
    }
}   //CGMobileVerifyActiveCodeReq
