/********************************************************************
	purpose:	副本和玩家相关的消息
*********************************************************************/

using System;

// 实现获取玩家关卡状态
public class CGGetPlayerLevelState : MsgBase
{
    public const UInt16 wCmd = 626;
    public const bool isTCP = true;

    public byte other;

    /// <summary>
    /// Each message owns its own MsgHead, and GetBytes returns that head's innerBuf field itself
    /// rather than a new array, so the bytes handed out belong to this instance's head.
    /// </summary>
    public MsgHead msgHead = new MsgHead();

    public CGGetPlayerLevelState()
    {
        // IncKeyMsgSeq runs once per constructed instance, including instances built only to be
        // filled by FromByteArray.
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // The fixed length is 21: 20 bytes beyond the fields, as in every length here, plus 1 byte
        // for the single byte field other.
        return 21;
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        // SetHead must come first, stamped with GetMsgLen and wCmd; the field writes that follow
        // append after it in the same order FromByteArray reads them.
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(other);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // HeadFromByte is called before any field read, and fields are read in exactly the order
        // GetBytes writes them; swapping two Read calls would shift every later value.
        msgHead.Read(inByteArray, inLen, ref other);

        // Returns true unconditionally, whatever the reads above met.
        return true;
    }

    public override void PrepareForResend()
    {
        // PrepareForResend hands the head to PrepareResendSeqID instead of building a new message,
        // so a resend keeps this instance's buffer and fields.
        msgHead.PrepareResendSeqID();
    }
}

public class GCGetPlayerLevelState : MsgBase
{
    public const UInt16 wCmd = 627;
    public const bool isTCP = true;
    public UInt32 packNo;

    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// The array is always 50 slots, each given an object in the constructor; the 50 here, in the
    /// loop and in GetMsgLen must stay equal, because the full array is written and counted
    /// whatever the number of meaningful entries.
    /// </summary>
    public PlayerLevelStruct[] playerLevelState = new PlayerLevelStruct[50];

    public GCGetPlayerLevelState()
    {
        for (int i = 0; i < 50; i++)
        {
            playerLevelState[i] = new PlayerLevelStruct();
        }

        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 4 bytes for packNo, plus 50 fixed-size entries, plus 20 bytes; the ushort cast means the
        // total has to stay under 65536.
        return (ushort)(4 + 50 * PlayerLevelStruct.GetMsgLen() + 20);
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(packNo);
        msgHead.Write(playerLevelState);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref packNo);
        // The array is passed by ref after packNo, so its entries start 4 bytes into the payload.
        msgHead.Read(inByteArray, inLen, ref playerLevelState);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCGetPlayerLevelRewardRes : MsgBase
{
    public const UInt16 wCmd = 804;
    public const bool isTCP = true;

    public MsgHead msgHead = new MsgHead();

    public ushort[] wroldMapRewardRecord = new ushort[20];
    public ushort[] worldMapLevelStarNum = new ushort[20];
    public ushort[] worldMapRewardRecordHarder = new ushort[20];
    public ushort[] worldMapLevelStarNumHarder = new ushort[20];
    // 新增噩梦
    public ushort[] worldMapRewardRecordHardest = new ushort[20];
    public ushort[] worldMapLevelStarNumHardest = new ushort[20];

    public GCGetPlayerLevelRewardRes()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 260 comes from six arrays of 20 ushorts at 2 bytes each, 6 × 20 × 2 = 240, plus 20;
        // changing any array length means changing this constant by hand.
        return 260;
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(wroldMapRewardRecord);
        msgHead.Write(worldMapLevelStarNum);
        msgHead.Write(worldMapRewardRecordHarder);
        msgHead.Write(worldMapLevelStarNumHarder);
        // The two arrays added last are written after the four older ones, so their bytes sit at
        // the end of the payload and leave the earlier offsets unchanged.
        msgHead.Write(worldMapRewardRecordHardest);
        msgHead.Write(worldMapLevelStarNumHardest);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref wroldMapRewardRecord);
        msgHead.Read(inByteArray, inLen, ref worldMapLevelStarNum);
        msgHead.Read(inByteArray, inLen, ref worldMapRewardRecordHarder);
        msgHead.Read(inByteArray, inLen, ref worldMapLevelStarNumHarder);
        msgHead.Read(inByteArray, inLen, ref worldMapRewardRecordHardest);
        msgHead.Read(inByteArray, inLen, ref worldMapLevelStarNumHardest);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

//购买背包格子
public class CGUnlockBagGrid : MsgBase
{
    public const UInt16 wCmd = 628;
    public const bool isTCP = true;

    public uint gridPosition;
    public bool byRuby;
    public uint rubyNum;

    public MsgHead msgHead = new MsgHead();

    public CGUnlockBagGrid()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 29 = 20 + 4 for gridPosition + 1 for byRuby + 4 for rubyNum, which shows the bool takes
        // one byte on the wire.
        return 29;
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(gridPosition);
        // byRuby sits between the two uints, so rubyNum starts 5 bytes into the payload, not 8.
        msgHead.Write(byRuby);
        msgHead.Write(rubyNum);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref gridPosition);
        msgHead.Read(inByteArray, inLen, ref byRuby);
        msgHead.Read(inByteArray, inLen, ref rubyNum);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCUnlockBagGrid : MsgBase
{
    public const UInt16 wCmd = 629;
    public const bool isTCP = true;

    public Int32 result;

    public MsgHead msgHead = new MsgHead();

    public GCUnlockBagGrid()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 24 = 20 + 4 bytes for the Int32 result.
        return 24;
    }

    public override bool IsTcp() { return isTCP; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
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
