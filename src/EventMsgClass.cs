/// <summary>
/// Defines fixed-length TCP messages for blood bottles, mall purchases, system broadcasts, world
/// boss fights, action points, tower energy, keep-alive and server status queries, each a MsgBase
/// subclass that ties a command number to a byte layout. Each class owns a MsgHead created with the
/// instance, and its constructor advances that head's key message sequence once. GetBytes stamps
/// the head with GetMsgLen and the command, then writes the fields in a fixed order; FromByteArray
/// parses the head, then reads the same fields in the same order. The byte layout comes only from
/// the order and widths of those Write and Read calls, so the two lists must stay identical. Every
/// length returned works out as 20 plus the body's field sizes.
/// </summary>
public class GCUseBloodBottleRes : MsgBase
{
    /// <summary>
    /// GetBytes passes the literal 823 to SetHead rather than this constant, so the two must be
    /// changed together.
    /// </summary>
    public const ushort wCmd = 823;
    public const bool isTCP = true;

    public uint oriHp;	// 使用前的hp，用来标识是CD已过使用，还是购买元宝使用
    public bool isSuccess;
    public MsgHead msgHead = new MsgHead();

    public GCUseBloodBottleRes()
    {
        // Each new instance advances the head's key message sequence once, so building a fresh
        // object to send again differs from resending this one through PrepareForResend.
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 25 = 20 for the head, plus 4 for the uint oriHp, plus 1 for the bool isSuccess; adding
        // or widening a field means raising this number.
        return 25;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        // The head is stamped before any field is written, so the total length and command go out
        // ahead of the body.
        msgHead.SetHead(GetMsgLen(), 823);

        // This order is the wire order and must match FromByteArray: oriHp first, then isSuccess.
        msgHead.Write(oriHp);
        msgHead.Write(isSuccess);

        // Returns the head's innerBuf field itself, not a separate array built in this method.
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        // The field Reads below take no offset of their own, so they depend on this call having
        // set up msgHead from arrOffset first.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref oriHp);
        msgHead.Read(inByteArray, inLen, ref isSuccess);

        // Returns true whatever the input holds; inLen is only passed on to HeadFromByte and to
        // each Read.
        return true;
    }

    public override void PrepareForResend()
    {
        // Prepares the existing head's sequence id for a resend instead of calling IncKeyMsgSeq
        // again.
        msgHead.PrepareResendSeqID();
    }
}

public class CGUseBloodBottleReq : MsgBase
{
    public const ushort wCmd = 822;
    public const bool isTCP = true;

    public uint oriHp;	// 没有血瓶之前的hp
    public MsgHead msgHead = new MsgHead();

    public CGUseBloodBottleReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 24 = 20 for the head plus 4 for oriHp, the whole body.
        return 24;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        // 822 appears here as a literal; keep it equal to wCmd.
        msgHead.SetHead(GetMsgLen(), 822);

        msgHead.Write(oriHp);

        return msgHead.innerBuf;
    }


    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // Reads back the single uint GetBytes wrote, at the same position.
        msgHead.Read(inByteArray, inLen, ref oriHp);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCUseBloodConditionRes : MsgBase
{
    public const ushort wCmd = 821;
    public const bool isTCP = true;

    public uint price;	// 购买策划当前可用血瓶所需的元宝数【如果策划判断当前可用血瓶为空，则price为0】
    public MsgHead msgHead = new MsgHead();

    public GCUseBloodConditionRes()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 24 = 20 for the head plus 4 for price.
        return 24;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        // The literal 821 must stay equal to wCmd.
        msgHead.SetHead(GetMsgLen(), 821);

        msgHead.Write(price);

        return msgHead.innerBuf;
    }


    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref price);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CGUseBloodConditionReq : MsgBase
{
    public const ushort wCmd = 820;
    public const bool isTCP = true;
    public bool other;	// 是否是给别人买血，如果是，必须是好友
    public MsgHead msgHead = new MsgHead();

    public CGUseBloodConditionReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 21 = 20 + 1, since the bool other takes one byte, the same width every bool in these
        // messages is counted at.
        return 21;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        // The literal 820 must stay equal to wCmd.
        msgHead.SetHead(GetMsgLen(), 820);

        msgHead.Write(other);

        return msgHead.innerBuf;
    }


    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref other);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}


public class CGMobileBuyMallGoodsReq : MsgBase
{
    public const ushort wCmd = 710;
    public const bool isTCP = true;
    public uint goodsId; 	// 商品ID:从1开始，不是table下标，CGameItemLibrary::GetGameItemByGoodsID
    public uint goodsCount;	// 购买该商品的数量
    public bool autoBuyGoods;//是否智能购买
    public uint itemId;// 当时理财库里物品Id
    public uint totalCost;// 当时商品的总价
    public MsgHead msgHead = new MsgHead();

    public CGMobileBuyMallGoodsReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 37 = 20 + goodsId 4 + goodsCount 4 + autoBuyGoods 1 + itemId 4 + totalCost 4; with no
        // padding after the bool, itemId starts 9 bytes into the body and totalCost 13.
        return 37;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 710);

        // Five fields in this exact order; FromByteArray reads them in the same sequence, and
        // swapping any two would shift every field after them.
        msgHead.Write(goodsId);
        msgHead.Write(goodsCount);
        msgHead.Write(autoBuyGoods);
        msgHead.Write(itemId);
        msgHead.Write(totalCost);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // Mirrors GetBytes: goodsId, goodsCount, autoBuyGoods, itemId, totalCost.
        msgHead.Read(inByteArray, inLen, ref goodsId);
        msgHead.Read(inByteArray, inLen, ref goodsCount);
        msgHead.Read(inByteArray, inLen, ref autoBuyGoods);
        msgHead.Read(inByteArray, inLen, ref itemId);
        msgHead.Read(inByteArray, inLen, ref totalCost);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCMobileBuyMallGoodsRst : MsgBase
{
    public const ushort wCmd = 711;
    public const bool isTCP = true;

    public int responseCode;
    public bool autoBuyGoods;
    public uint goodsId;
    public uint goodsCount;

    public MsgHead msgHead = new MsgHead();

    public GCMobileBuyMallGoodsRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 33 = 20 + responseCode 4 + autoBuyGoods 1 + goodsId 4 + goodsCount 4.
        return 33;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 711);

        // The signed responseCode goes first, ahead of the echoed purchase fields, and
        // FromByteArray reads it first too.
        msgHead.Write(responseCode);
        msgHead.Write(autoBuyGoods);
        msgHead.Write(goodsId);
        msgHead.Write(goodsCount);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // Same order as GetBytes: code, flag, goods id, count.
        msgHead.Read(inByteArray, inLen, ref responseCode);
        msgHead.Read(inByteArray, inLen, ref autoBuyGoods);
        msgHead.Read(inByteArray, inLen, ref goodsId);
        msgHead.Read(inByteArray, inLen, ref goodsCount);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

// 系统提示

public class GC_Mobile_SystemBroadcast : MsgBase
{
    public const ushort wCmd = 712;
    public const bool isTCP = true;

    /// <summary>
    /// Selects the broadcast; all five arg slots are written for every reason, so the message
    /// length never depends on how many args a reason uses.
    /// </summary>
    public uint reasonType;
    public string arg0;
    public string arg1;
    public string arg2;
    public string arg3;
    public string arg4;
    public ulong sendTime;	///< 0值表示未知时间 btime
    public MsgHead msgHead = new MsgHead();

    public GC_Mobile_SystemBroadcast()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 162 = 20 + reasonType 4 + five 26-byte string slots (130) + sendTime 8.
        return 162;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 712);

        msgHead.Write(reasonType);
        // 26 is the slot width in bytes; it must match the 26 used in FromByteArray and the 130
        // counted in GetMsgLen.
        msgHead.Write(26, arg0);
        msgHead.Write(26, arg1);
        msgHead.Write(26, arg2);
        msgHead.Write(26, arg3);
        msgHead.Write(26, arg4);
        // sendTime is an 8-byte ulong and comes after all five slots.
        msgHead.Write(sendTime);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref reasonType);
        // Each string is read from a fixed 26-byte slot, so the next slot starts 26 bytes later no
        // matter how long the text is.
        msgHead.Read(inByteArray, inLen, 26, ref arg0);
        msgHead.Read(inByteArray, inLen, 26, ref arg1);
        msgHead.Read(inByteArray, inLen, 26, ref arg2);
        msgHead.Read(inByteArray, inLen, 26, ref arg3);
        msgHead.Read(inByteArray, inLen, 26, ref arg4);
        msgHead.Read(inByteArray, inLen, ref sendTime);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CG_Mobile_GetWorldBossListReq : MsgBase
{
    public const ushort wCmd = 714;
    public const bool isTCP = true;
    /// <summary>
    /// Nothing here does more with reserved than write and read it; it gives the request a 4-byte
    /// body and a length of 24.
    /// </summary>
    public int reserved;
    public MsgHead msgHead = new MsgHead();

    public CG_Mobile_GetWorldBossListReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 24 = 20 for the head plus 4 for reserved.
        return 24;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 714);

        msgHead.Write(reserved);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref reserved);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GC_Mobile_GetWorldBossListRst : MsgBase
{
    public const ushort wCmd = 715;
    public const bool isTCP = true;
    /// <summary>
    /// Boss ids in this reply are uint, written first and second.
    /// </summary>
    public uint nextOpenWorldBossId;
    public uint curOpenWorldBossId;
    public int curOpenWorldBossState;
    public int leftEnterWorldBossCopySeconds;
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// GetMsgLen counts exactly five uints, 20 bytes, so the array must keep length 5 for the
    /// written body to match the stated length.
    /// </summary>
    public uint[] arrayWorldBoss = new uint[5];

    public GC_Mobile_GetWorldBossListRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 56 = 20 + three 4-byte fields + 20 for the five-element array + 4 for
        // leftEnterWorldBossCopySeconds.
        return 56;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 715);
        msgHead.Write(nextOpenWorldBossId);
        msgHead.Write(curOpenWorldBossId);
        msgHead.Write(curOpenWorldBossState);
        // The array is written before leftEnterWorldBossCopySeconds although that field is
        // declared above it; the wire order follows these calls, not the declarations.
        msgHead.Write(arrayWorldBoss);
        msgHead.Write(leftEnterWorldBossCopySeconds);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref nextOpenWorldBossId);
        msgHead.Read(inByteArray, inLen, ref curOpenWorldBossId);
        msgHead.Read(inByteArray, inLen, ref curOpenWorldBossState);
        // The array is read in the same slot GetBytes wrote it, between curOpenWorldBossState and
        // leftEnterWorldBossCopySeconds.
        msgHead.Read(inByteArray, inLen, ref arrayWorldBoss);
        msgHead.Read(inByteArray, inLen, ref leftEnterWorldBossCopySeconds);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CG_Mobile_JoinWorldBossFightReq : MsgBase
{
    public const ushort wCmd = 716;
    public const bool isTCP = true;
    public int worldBossId;
    public MsgHead msgHead = new MsgHead();

    public CG_Mobile_JoinWorldBossFightReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 24 = 20 for the head plus 4 for the signed worldBossId.
        return 24;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 716);

        msgHead.Write(worldBossId);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref worldBossId);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GC_Mobile_JoinWorldBossFightRst : MsgBase
{
    public const ushort wCmd = 717;
    public const bool isTCP = true;
    public int worldBossId;
    public int createBossLeftSeconds;
    public int responseCode;
    public MsgHead msgHead = new MsgHead();

    public GC_Mobile_JoinWorldBossFightRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 32 = 20 + worldBossId, createBossLeftSeconds and responseCode at 4 bytes each.
        return 32;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 717);

        // Order here is worldBossId, createBossLeftSeconds, responseCode, and FromByteArray
        // follows it.
        msgHead.Write(worldBossId);
        msgHead.Write(createBossLeftSeconds);
        msgHead.Write(responseCode);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref worldBossId);
        msgHead.Read(inByteArray, inLen, ref createBossLeftSeconds);
        msgHead.Read(inByteArray, inLen, ref responseCode);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GC_Mobile_BuffListInBossFighting : MsgBase
{
    public const ushort wCmd = 723;
    public const bool isTCP = true;
    public int buff1TypeID;
    public int buff2TypeID;
    public MsgHead msgHead = new MsgHead();

    public GC_Mobile_BuffListInBossFighting()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 28 = 20 + two signed 4-byte buff type ids.
        return 28;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 723);

        // buff1TypeID goes before buff2TypeID; reading them in the other order would swap the two.
        msgHead.Write(buff1TypeID);
        msgHead.Write(buff2TypeID);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref buff1TypeID);
        msgHead.Read(inByteArray, inLen, ref buff2TypeID);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CG_Mobile_BossBuyBuffReq : MsgBase
{
    public const ushort wCmd = 718;
    public const bool isTCP = true;
    /// <summary>
    /// Travels as a 4-byte int rather than a bool, so the body is 4 bytes and the length 24.
    /// </summary>
    public int useGoldCoin;
    public MsgHead msgHead = new MsgHead();

    public CG_Mobile_BossBuyBuffReq()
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
        msgHead.SetHead(GetMsgLen(), 718);

        msgHead.Write(useGoldCoin);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref useGoldCoin);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GC_Mobile_BossBuyBuffRst : MsgBase
{
    public const ushort wCmd = 719;
    public const bool isTCP = true;
    public int responseCode;
    public int buffIndex;
    public int buffId;
    public MsgHead msgHead = new MsgHead();

    public GC_Mobile_BossBuyBuffRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 32 = 20 + three ints: responseCode, buffIndex, buffId, in that order.
        return 32;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 719);

        msgHead.Write(responseCode);
        msgHead.Write(buffIndex);
        msgHead.Write(buffId);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref responseCode);
        msgHead.Read(inByteArray, inLen, ref buffIndex);
        msgHead.Read(inByteArray, inLen, ref buffId);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GC_Mobile_AskWorldBossQuestion : MsgBase
{
    public const ushort wCmd = 720;
    public const bool isTCP = true;

    public int questionId;
    public MsgHead msgHead = new MsgHead();

    public GC_Mobile_AskWorldBossQuestion()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 24 = 20 for the head plus 4 for questionId.
        return 24;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 720);

        msgHead.Write(questionId);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref questionId);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CG_Mobile_ReplyWorldBossQuestion : MsgBase
{
    public const ushort wCmd = 721;
    public const bool isTCP = true;
    public int questionId;
    public bool isRight;
    public MsgHead msgHead = new MsgHead();

    public CG_Mobile_ReplyWorldBossQuestion()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 25 = 20 + questionId 4 + the 1-byte bool isRight, written last.
        return 25;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 721);

        msgHead.Write(questionId);
        msgHead.Write(isRight);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref questionId);
        msgHead.Read(inByteArray, inLen, ref isRight);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GC_Mobile_WorldBossIssueSkill : MsgBase
{
    public const ushort wCmd = 722;
    public const bool isTCP = true;
    public uint actorID;
    /// <summary>
    /// A ushort, 2 bytes, so the length is 20 + 4 + 2 = 26; changing its type changes both the
    /// layout and GetMsgLen.
    /// </summary>
    public ushort skillId;
    public MsgHead msgHead = new MsgHead();

    public GC_Mobile_WorldBossIssueSkill()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 26 = 20 + actorID 4 + skillId 2.
        return 26;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 722);

        msgHead.Write(actorID);
        msgHead.Write(skillId);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref actorID);
        msgHead.Read(inByteArray, inLen, ref skillId);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GC_Mobile_WorldBossWhirl : MsgBase
{
    public const ushort wCmd = 726;
    public const bool isTCP = true;
    public int yAngle; // Y轴角度
    public MsgHead msgHead = new MsgHead();

    public GC_Mobile_WorldBossWhirl()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 24 = 20 for the head plus 4 for the int yAngle.
        return 24;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 726);

        msgHead.Write(yAngle);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref yAngle);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GC_Mobile_NoticeWorldBossPosInfo : MsgBase
{
    public const ushort wCmd = 727;
    public const bool isTCP = true;
    public int yAngle; // Y轴角度
    /// <summary>
    /// Its size comes from PosInMsg_CSharp.GetMsgLen, not from a constant in this class.
    /// </summary>
    public PosInMsg_CSharp pos = new PosInMsg_CSharp();
    public int bossInsId;
    public MsgHead msgHead = new MsgHead();

    public GC_Mobile_NoticeWorldBossPosInfo()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // Unlike the other messages, this length is computed: yAngle 4 + the position's own length
        // + bossInsId 4 + the 20-byte head, so it follows any change to PosInMsg_CSharp.GetMsgLen.
        return (ushort)(4 + PosInMsg_CSharp.GetMsgLen() + 4 + 20);
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 727);

        msgHead.Write(yAngle);
        // The position goes between yAngle and bossInsId, using the Write overload for
        // PosInMsg_CSharp.
        msgHead.Write(pos);
        msgHead.Write(bossInsId);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref yAngle);
        // Read in the same slot as written, so bossInsId is found right after the position's
        // bytes.
        msgHead.Read(inByteArray, inLen, ref pos);
        msgHead.Read(inByteArray, inLen, ref bossInsId);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCMobileWorldBossFightingEnd : MsgBase
{
    public const ushort wCmd = 728;
    public const bool isTCP = true;
    public bool isPassed;
    public MsgHead msgHead = new MsgHead();

    public GCMobileWorldBossFightingEnd()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 21 = 20 for the head plus one byte for isPassed.
        return 21;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 728);

        msgHead.Write(isPassed);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref isPassed);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCMobileBossFightSelfInfo : MsgBase
{
    public const ushort wCmd = 729;
    public const bool isTCP = true;
    public uint correctAnswerNum; // 答对的次数
    public MsgHead msgHead = new MsgHead();

    public GCMobileBossFightSelfInfo()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 24 = 20 for the head plus 4 for correctAnswerNum.
        return 24;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 729);

        msgHead.Write(correctAnswerNum);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref correctAnswerNum);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCMobileGetActionPointUpdateTime : MsgBase
{
    public const ushort wCmd = 825;
    public const bool isTCP = true;

    public ulong nextAddOnePointTime; // 下个1点体力添加时间
    public ulong nextAddSixtyPointTime; // 下个60点体力添加时间
    public MsgHead msgHead = new MsgHead();

    public GCMobileGetActionPointUpdateTime()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 36 = 20 + two 8-byte ulongs.
        return 36;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 825);

        // The one-point time is written before the sixty-point time; FromByteArray reads them in
        // that order.
        msgHead.Write(nextAddOnePointTime);
        msgHead.Write(nextAddSixtyPointTime);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref nextAddOnePointTime);
        msgHead.Read(inByteArray, inLen, ref nextAddSixtyPointTime);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCMobileTowerBufRes : MsgBase
{
    public const ushort wCmd = 806;
    public const bool isTCP = true;

    public uint bufID;
    public int result;
    public MsgHead msgHead = new MsgHead();

    public GCMobileTowerBufRes()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 28 = 20 + bufID 4 + result 4, with bufID first.
        return 28;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 806);

        msgHead.Write(bufID);
        msgHead.Write(result);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref bufID);
        msgHead.Read(inByteArray, inLen, ref result);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class CGMobileAddFullTowerEnergyReq : MsgBase
{
    public const ushort wCmd = 828;
    public const bool isTCP = true;

    public bool update;
    public MsgHead msgHead = new MsgHead();

    public CGMobileAddFullTowerEnergyReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 21 = 20 for the head plus one byte for the bool update.
        return 21;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 828);

        msgHead.Write(update);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref update);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCMobileAddFullTowerEnergyRes : MsgBase
{
    public const ushort wCmd = 829;
    public const bool isTCP = true;

    public int result;
    public MsgHead msgHead = new MsgHead();

    public GCMobileAddFullTowerEnergyRes()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 24 = 20 for the head plus 4 for result.
        return 24;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), 829);

        msgHead.Write(result);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref result);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
//能够提供心跳
public class WA_KeepAliveReq : MsgBase
{
	/// <summary>
	/// Command numbers from here are in hex; unlike the classes above, GetBytes stamps the head
	/// with wCmd itself, so changing this constant changes the command on the wire.
	/// </summary>
	public const ushort wCmd = 0x8001;
	public const bool isTCP = true;

	/// <summary>
	/// The heartbeat's whole body; 20 + 4 gives the length of 24.
	/// </summary>
	public uint reserve_data;
	public MsgHead msgHead = new MsgHead();

	public WA_KeepAliveReq()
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
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(reserve_data);

		return msgHead.innerBuf;
	}


	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref reserve_data);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

public class AW_KeepAliveRst : MsgBase
{
	/// <summary>
	/// 0x8002 is one above the request's 0x8001; the body layout is the same single uint
	/// reserve_data.
	/// </summary>
	public const ushort wCmd = 0x8002;
	public const bool isTCP = true;

	public uint reserve_data;
	public MsgHead msgHead = new MsgHead();

	public AW_KeepAliveRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// 24 = 20 for the head plus 4 for reserve_data.
		return 24;
	}

	public override bool IsTcp()
	{
		return true;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(reserve_data);

		return msgHead.innerBuf;
	}


	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref reserve_data);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

// WA_QueryServerStatus 查询服务器状态消息请求
public class WA_QueryServerStatusReq : MsgBase
{
	public const ushort wCmd = 0x8003;
	public const bool isTCP = true;

	public string web_user;
	public string sn_code;
	public MsgHead msgHead = new MsgHead();

	public WA_QueryServerStatusReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	public override ushort GetMsgLen()
	{
		// 105 = 20 + a 60-byte web_user slot + a 25-byte sn_code slot; these widths must match
		// those passed to Write and Read.
		return 105;
	}

	public override bool IsTcp()
	{
		return true;
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// web_user fills a fixed 60-byte slot, so sn_code always starts 60 bytes into the body.
		msgHead.Write(60, web_user);
		msgHead.Write(25, sn_code);

		return msgHead.innerBuf;
	}


	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// Widths 60 and 25 mirror GetBytes; a mismatch would read sn_code from the wrong offset.
		msgHead.Read(inByteArray, inLen, 60, ref web_user);
		msgHead.Read(inByteArray, inLen, 25, ref sn_code);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
