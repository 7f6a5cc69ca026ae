/// <summary>
/// Each class here is one fixed-layout message that pairs a command ID from GameMsg with a set of
/// public fields and serializes through its own MsgHead. Every constructor creates the MsgHead and
/// calls IncKeyMsgSeq once. GetBytes first calls SetHead with GetMsgLen() and wCmd, then writes the
/// fields in a fixed order and returns msgHead.innerBuf. FromByteArray runs HeadFromByte and then
/// reads the same fields in the same order. GetMsgLen is always 20 plus the byte size of the
/// written fields, so adding, removing or retyping a field means changing GetBytes, FromByteArray
/// and GetMsgLen together.
/// </summary>
public class GCGetSelfTowerInfoRes : MsgBase // 镇妖台基础信息
{
    /// <summary>
    /// SetHead receives this ID together with the length from GetMsgLen, so the header records both
    /// which message this is and how many bytes it spans.
    /// </summary>
    public const ushort wCmd = (ushort)GameMsg.MSG_GET_SELF_TOWER_INFO_RES;
    public const bool isTCP = true;

    /// <summary>
    /// This field is declared short, unlike the uint floor fields after it, so it takes 2 bytes on
    /// the wire. Retyping it shifts every later field and changes the 74 in GetMsgLen.
    /// </summary>
    public short selfChallengePVETowerNum;    //挑战模式下最大的塔层编号
    public uint selfChallengePVELastTowerNum; // 上次玩家挑战的塔层ID
    public uint selfOccupantPVPTowerNum;      // 当前的占领层编号
    public ulong selfOccupantRemainTime;      // 剩余占领的时间
    public uint selfAlreadyGetRes;            // 从塔中获得了多少奖励
    public ulong oneButtonRewardUpdateTime;   // 一键获取服务器上次刷新的时间点，发给客户端，客户端直接设置为上次的一键获取的时间点
    public ulong protectionTimeOfFloor;       // 当前层保护时间，为0代表已经打完保护时间段
    public ulong nextChallengeTime;           // 下一潮时间点
    /// <summary>
    /// Written after nextChallengeTime and before result in both directions. Its 4 bytes are part
    /// of the 74.
    /// </summary>
    public uint oneButton_TowerNum; 

    /// <summary>
    /// Written and read last, after all nine state fields, so a reader that stops early never
    /// reaches it.
    /// </summary>
    public int result;                        // 错误码   

    /// <summary>
    /// One MsgHead per message object holds the header and the buffer. GetBytes writes into it and
    /// FromByteArray reads through it, so one instance should not be used to build and to parse at
    /// the same time.
    /// </summary>
    public MsgHead msgHead;


    public GCGetSelfTowerInfoRes()
    {
        msgHead = new MsgHead();
        // Called in the constructor, so the key sequence advances for every message object
        // created. That includes objects built only to be filled by FromByteArray.
        msgHead.IncKeyMsgSeq();
    }	

    public override ushort GetMsgLen()
    {
        // The 74 is 20 plus the fields: 2 (short) + 4 + 4 + 8 + 4 + 8 + 8 + 8 + 4 (uints and
        // ulongs in write order) + 4 (result) = 54.
        return 74;
    }
    
    public override bool IsTcp()
    {
        return isTCP;
    }
    
    public override byte[] GetBytes()
    {
		// SetHead has to run before any Write so the header goes ahead of the fields. It takes
		// GetMsgLen(), so the stated length must match what the writes below produce.
		msgHead.SetHead(GetMsgLen(), wCmd);

		
		// The order of these calls is the wire order and has to match FromByteArray line for line.
		// Field declaration order plays no part.
		msgHead.Write(selfChallengePVETowerNum);
        msgHead.Write(selfChallengePVELastTowerNum);
        msgHead.Write(selfOccupantPVPTowerNum);
		msgHead.Write(selfOccupantRemainTime);
		msgHead.Write(selfAlreadyGetRes);
        msgHead.Write(oneButtonRewardUpdateTime);
        msgHead.Write(protectionTimeOfFloor);
        msgHead.Write(nextChallengeTime);
        msgHead.Write(oneButton_TowerNum);

		msgHead.Write(result);		

        // The return value is the array held by msgHead, not one built here. Its contents are
        // whatever SetHead and the Write calls left in it.
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
    {
        // Only HeadFromByte receives arrOffset. The Read calls below take just the array and
        // inLen, so they depend on the read position that msgHead keeps after parsing the header.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		// The reads follow the same sequence as GetBytes. Reading one field out of place
		// misassigns it and every field after it, because each Read continues where the last one
		// stopped.
		msgHead.Read(inByteArray, inLen, ref selfChallengePVETowerNum);
        msgHead.Read(inByteArray, inLen, ref selfChallengePVELastTowerNum);
		msgHead.Read(inByteArray, inLen, ref selfOccupantPVPTowerNum);
		msgHead.Read(inByteArray, inLen, ref selfOccupantRemainTime);
		msgHead.Read(inByteArray, inLen, ref selfAlreadyGetRes);
        msgHead.Read(inByteArray, inLen, ref oneButtonRewardUpdateTime);
        msgHead.Read(inByteArray, inLen, ref protectionTimeOfFloor);
        msgHead.Read(inByteArray, inLen, ref nextChallengeTime);
        msgHead.Read(inByteArray, inLen, ref oneButton_TowerNum);

		msgHead.Read(inByteArray, inLen, ref result);

        // Returns true in every case. Whether a short or malformed buffer is noticed depends only
        // on what HeadFromByte and Read do.
        return true;
    }
    
    public override void PrepareForResend()
    {
        // Only the header's sequence state is touched here. The payload fields keep their values,
        // so calling GetBytes again rebuilds the same body.
        msgHead.PrepareResendSeqID();
    }
}


/// <summary>
/// A request with a single uint multiplier. Its length is 24, which is 20 plus 4 for Multiple.
/// </summary>
public class CGOneButtonGetTowerReward : MsgBase // 镇妖台一键获取
{
	public const ushort wCmd = (ushort)GameMsg.MSG_ONE_BUTTON_GET_TOWER_REWARD;
	public const bool isTCP = true;

	/// <summary>
	/// Sent as a raw uint. This class does not check its range, so zero or very large values go out
	/// unchanged.
	/// </summary>
	public uint Multiple;

	public  MsgHead         msgHead;
	
	public CGOneButtonGetTowerReward()
	{
		msgHead = new MsgHead();
		msgHead.IncKeyMsgSeq();
	}	

    public override ushort GetMsgLen()
	{
		// 20 plus the 4 bytes of Multiple.
		return 24;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// The only payload write. It goes straight after the header set up by SetHead.
		msgHead.Write(Multiple);
		

		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// Reads the one uint that GetBytes wrote, straight after the header.
		msgHead.Read(inByteArray, inLen, ref Multiple);
		
		return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}


/// <summary>
/// A reply that carries only an int result code: 20 plus 4 gives the 24 in GetMsgLen.
/// </summary>
public class GCOneButtonGetTowerReward : MsgBase // 镇妖台一键收集结果 
{
	public const ushort wCmd = (ushort)GameMsg.MSG_ONE_BUTTON_GET_TOWER_REWARD_RES;
	public const bool isTCP = true;

	public int result;

	public  MsgHead         msgHead;
	
	public GCOneButtonGetTowerReward()
	{
		msgHead = new MsgHead();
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
				
		// result is the whole payload, so this single write and the single read in FromByteArray
		// define the layout.
		msgHead.Write(result);

		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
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

/// <summary>
/// Carries one uint floor number after the header, making 24 bytes.
/// </summary>
public class CGCompleteFloorReq : MsgBase //镇妖台通知完成层
{
	public const ushort wCmd = (ushort)GameMsg.MSG_COMPLETE_FLOOR_REQ;
	public const bool isTCP = true;

	public uint completeFloor;

	public  MsgHead         msgHead;
	
	public CGCompleteFloorReq()
	{
		msgHead = new MsgHead();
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
		msgHead.Write(completeFloor);
		

		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// Reads the one uint floor number in the same position GetBytes writes it.
		msgHead.Read(inByteArray, inLen, ref completeFloor);
		
		return true;
	}
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Sends completeFloor back before the result code, so a receiver can tell which floor the result
/// refers to.
/// </summary>
public class GCCompleteFloorRes : MsgBase //镇妖台通知完成层返回
{
	public const ushort wCmd = (ushort)GameMsg.MSG_COMPLETE_FLOOR_RES;
	public const bool isTCP = true;

	public uint completeFloor;
	public int result;

	public  MsgHead         msgHead;
	
	public GCCompleteFloorRes()
	{
		msgHead = new MsgHead();
		msgHead.IncKeyMsgSeq();
	}	

	public override ushort GetMsgLen()
	{
		// 20 plus completeFloor (4) plus result (4).
		return 28;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(completeFloor);
		msgHead.Write(result);

		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref completeFloor);
		// result comes second on the wire, after completeFloor, matching the write order in
		// GetBytes.
		msgHead.Read(inByteArray, inLen, ref result);
		
		return true;
	}
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// A request carrying a floor number and a 64-bit opponent ID.
/// </summary>
public class CGChallengeTowerReq : MsgBase // 镇妖台向服务器发起挑战某一个玩家的请求
{
	public const ushort wCmd = (ushort)GameMsg.MSG_CHALLENGE_TOWER_REQ;
	public const bool isTCP = true;

	public uint completeFloor;
	/// <summary>
	/// A ulong, so it takes 8 bytes. Together with completeFloor's 4, this gives 32 = 20 + 12 in
	/// GetMsgLen.
	/// </summary>
	public ulong opponentID;

	public  MsgHead         msgHead;
	
	public CGChallengeTowerReq()
	{
		msgHead = new MsgHead();
		msgHead.IncKeyMsgSeq();
	}	

	public override ushort GetMsgLen()
	{
		// 20 + 4 (completeFloor) + 8 (opponentID).
		return 32;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(completeFloor);
		// opponentID follows completeFloor on the wire. The reads in FromByteArray keep the same
		// order.
		msgHead.Write(opponentID);
		

		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref completeFloor);
		msgHead.Read(inByteArray, inLen, ref opponentID);
		
		return true;
	}
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
	}
}


/// <summary>
/// Besides the plain fields, this message embeds a whole RemotePlayerInfo, and its length depends
/// on that type's size.
/// </summary>
public class GCChallengeTowerRes : MsgBase // 镇妖台挑战某一层服务器的返回（如果自己赢得话，得到奖励  如果赢了，reward = 赢一层的奖励，如果没赢，reward = 0）
{
	public const ushort wCmd = (ushort)GameMsg.MSG_CHALLENGE_TOWER_RES;
	public const bool isTCP = true;

	public uint floor;
	public uint opponentReduceEnergyNum;   // 镇压值，客户端需要进行显示
	public ulong winnerID;
	public int result;

	public  MsgHead         msgHead;
    /// <summary>
    /// Created in the constructor so that GetBytes always has an instance to write and
    /// FromByteArray has one to pass by ref.
    /// </summary>
    public RemotePlayerInfo remotePlayerInfo;
	
	public GCChallengeTowerRes()
	{
		msgHead = new MsgHead();
		msgHead.IncKeyMsgSeq();
		remotePlayerInfo = new RemotePlayerInfo();
	}	

	public override ushort GetMsgLen()
	{
		// 40 is 20 plus floor 4, opponentReduceEnergyNum 4, winnerID 8 and result 4.
		// RemotePlayerInfo.GetMsgLen() is called on the type, not on remotePlayerInfo, so the
		// embedded block is treated as a fixed size whatever the instance holds.
		return (ushort)(40 + RemotePlayerInfo.GetMsgLen());
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(floor);
		// On the wire the embedded block sits between floor and opponentReduceEnergyNum, even
		// though the field is declared last. The wire order is what FromByteArray has to follow.
		msgHead.Write(remotePlayerInfo);
		msgHead.Write(opponentReduceEnergyNum);
		msgHead.Write(winnerID);
		msgHead.Write(result);

		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref floor);
		// Passed by ref, so the Read overload may replace the instance created in the constructor
		// rather than fill it in place.
		msgHead.Read(inByteArray, inLen, ref remotePlayerInfo);
		msgHead.Read(inByteArray, inLen, ref opponentReduceEnergyNum);
		msgHead.Read(inByteArray, inLen, ref winnerID);
		msgHead.Read(inByteArray, inLen, ref result);
		
		return true;
	}
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
	}
}



/// <summary>
/// Carries the occupied floor and a reward multiplier, 4 bytes each, giving 28.
/// </summary>
public class CGOccupyTowerRewardReq : MsgBase // 占塔收获奖励   (仅仅收取一层的）
{
	public const ushort wCmd = (ushort)GameMsg.MSG_OCCUPY_TOWER_REWARD_REQ;
	public const bool isTCP = true;

	public uint occupyFloor;   // 自己的占据层数
    /// <summary>
    /// Written right after occupyFloor. This class does not limit its value.
    /// </summary>
    public uint rewardMultiple; // 奖励系数（客户端代表双倍等）
	public  MsgHead         msgHead;
	
	public CGOccupyTowerRewardReq()
	{
		msgHead = new MsgHead();
		msgHead.IncKeyMsgSeq();
	}	

	public override ushort GetMsgLen()
	{
		// 20 + occupyFloor (4) + rewardMultiple (4).
		return 28;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		
		msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(occupyFloor);
        msgHead.Write(rewardMultiple);

		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref occupyFloor);
        // Read second, matching GetBytes, which writes occupyFloor first.
        msgHead.Read(inByteArray, inLen, ref rewardMultiple);
        
		return true;
	}
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Returns the floor number with the result code, giving the same 28-byte layout as the request: 20
/// + 4 + 4.
/// </summary>
public class GCOccupyTowerRewardRes : MsgBase // 占塔获取奖励返回
{
	public const ushort wCmd = (ushort)GameMsg.MSG_OCCUPY_TOWER_REWARD_RES;
	public const bool isTCP = true;

	public uint occupyFloor;
	public int result;

	public  MsgHead         msgHead;
	
	public GCOccupyTowerRewardRes()
	{
		msgHead = new MsgHead();
		msgHead.IncKeyMsgSeq();
	}	

	public override ushort GetMsgLen()
	{
		return 28;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// The floor goes ahead of result here and in FromByteArray.
		msgHead.Write(occupyFloor);
		msgHead.Write(result);

		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref occupyFloor);
		msgHead.Read(inByteArray, inLen, ref result);
		
		return true;
	}
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// The payload is a single bool, and GetMsgLen's 21 counts it as exactly one byte after the 20.
/// </summary>
public class CGPvpSoloFightRst : MsgBase // Republic PVP  
{
	public const ushort wCmd = (ushort)GameMsg.MSG_MOBILE_PVP_SOLO_FIGHT_RST;
	public const bool isTCP = true;

	public bool isWin;

	public  MsgHead         msgHead;
	
	public CGPvpSoloFightRst()
	{
		msgHead = new MsgHead();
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
		// The only payload write. Its one byte accounts for the odd total of 21.
		msgHead.Write(isWin);
		

		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// Reads back the single byte-sized bool written by GetBytes.
		msgHead.Read(inByteArray, inLen, ref isWin);
		
		return true;
	}
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// The widest request here, mixing 1-byte bools and a byte with 4-byte ints and uints, all packed
/// with no padding counted.
/// </summary>
public class CGMobileCopyTeamReq : MsgBase // 请求副本组队服务
{
    public const ushort wCmd = (ushort)GameMsg.MSG_MOBILE_COPY_TEAM_REQ;
    public const bool isTCP = true;

    public bool isReconnEnterCopy;//是否是断线重连进入副本系统
    public int reqType;
    public uint copyTypeID;
    public int copyDiffcult;
    public bool isSolo;
    public bool isInviteStrongRobot;
    public uint willingToUseStone;
    //手机新增
    public bool isInviteMode;
    public bool isAcceptInvite;
    public uint inviteCopyTeamID;
    /// <summary>
    /// A byte, written last. It is the final 1 byte of the 26-byte payload.
    /// </summary>
    public byte crystalGatherLine;
    public MsgHead msgHead;

    public CGMobileCopyTeamReq()
    {
        msgHead = new MsgHead();
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 20 + 26, where 26 = bool 1 + reqType 4 + copyTypeID 4 + copyDiffcult 4 + two bools 2 +
        // willingToUseStone 4 + two bools 2 + inviteCopyTeamID 4 + crystalGatherLine 1.
        return 46;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // Bools are interleaved with 4-byte values. The length arithmetic assumes nothing between
        // them, so moving a field changes the offsets, not the total.
        msgHead.Write(isReconnEnterCopy);
        msgHead.Write(reqType);
        msgHead.Write(copyTypeID);
        msgHead.Write(copyDiffcult);
        msgHead.Write(isSolo);
        msgHead.Write(isInviteStrongRobot);
        msgHead.Write(willingToUseStone);
        msgHead.Write(isInviteMode);
        msgHead.Write(isAcceptInvite);
        msgHead.Write(inviteCopyTeamID);
        msgHead.Write(crystalGatherLine);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // The eleven reads mirror the eleven writes in GetBytes one for one, including where each
        // bool sits.
        msgHead.Read(inByteArray, inLen, ref isReconnEnterCopy);
        msgHead.Read(inByteArray, inLen, ref reqType);
        msgHead.Read(inByteArray, inLen, ref copyTypeID);
        msgHead.Read(inByteArray, inLen, ref copyDiffcult);
        msgHead.Read(inByteArray, inLen, ref isSolo);
        msgHead.Read(inByteArray, inLen, ref isInviteStrongRobot);
        msgHead.Read(inByteArray, inLen, ref willingToUseStone);
        msgHead.Read(inByteArray, inLen, ref isInviteMode);
        msgHead.Read(inByteArray, inLen, ref isAcceptInvite);
        msgHead.Read(inByteArray, inLen, ref inviteCopyTeamID);
        msgHead.Read(inByteArray, inLen, ref crystalGatherLine);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// The reply counterpart: 38 = 20 + rstType 4 + copyTypeID 4 + copyTeamID 4 + two bools 2 +
/// countdownOfCopyStart 4.
/// </summary>
public class GCMobileCopyTeamRst : MsgBase // 副本组队返回
{
    public const ushort wCmd = (ushort)GameMsg.MSG_MOBILE_COPY_TEAM_RST;
    public const bool isTCP = true;

    public int rstType;
    public uint copyTypeID;
    public uint copyTeamID;
    public bool isInviteMode;
    public bool isAcceptInvite;
    public uint countdownOfCopyStart;
    public MsgHead msgHead;

    public GCMobileCopyTeamRst()
    {
        msgHead = new MsgHead();
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 38;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(rstType);
        msgHead.Write(copyTypeID);
        msgHead.Write(copyTeamID);
        msgHead.Write(isInviteMode);
        msgHead.Write(isAcceptInvite);
        // countdownOfCopyStart comes after the two one-byte bools, so it starts at an offset that
        // is not a multiple of 4.
        msgHead.Write(countdownOfCopyStart);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // The reads follow the write order exactly, including the two single-byte bools ahead of
        // the final uint.
        msgHead.Read(inByteArray, inLen, ref rstType);
        msgHead.Read(inByteArray, inLen, ref copyTypeID);
        msgHead.Read(inByteArray, inLen, ref copyTeamID);
        msgHead.Read(inByteArray, inLen, ref isInviteMode);
        msgHead.Read(inByteArray, inLen, ref isAcceptInvite);
        msgHead.Read(inByteArray, inLen, ref countdownOfCopyStart);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Two uint IDs followed by an embedded CopyTeamInfoChg block. The block's size is added to 28 = 20
/// + 4 + 4.
/// </summary>
public class GCMobileCopyTeamInfoChg : MsgBase // 副本组队信息改变通知
{
    public const ushort wCmd = (ushort)GameMsg.MSG_MOBILE_COPY_TEAM_INFO_CHG;
    public const bool isTCP = true;

    public uint copyTypeID;
    public uint copyTeamID;
    public CopyTeamInfoChg copyTeamInfoChg;
    public MsgHead msgHead;

    public GCMobileCopyTeamInfoChg()
    {
        msgHead = new MsgHead();
        // Allocated here so GetBytes can write it and FromByteArray can pass it by ref. Its
        // position before or after IncKeyMsgSeq makes no difference.
        copyTeamInfoChg = new CopyTeamInfoChg();
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // As with the other embedded types, the block's size comes from a call on the type, so it
        // is fixed for the message.
        return (ushort)(28 + CopyTeamInfoChg.GetMsgLen());
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(copyTypeID);
        msgHead.Write(copyTeamID);
        // The embedded block is written last, after both IDs.
        msgHead.Write(copyTeamInfoChg);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref copyTypeID);
        msgHead.Read(inByteArray, inLen, ref copyTeamID);
        // Read last, by ref, in the same position GetBytes writes it.
        msgHead.Read(inByteArray, inLen, ref copyTeamInfoChg);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Carries a message type, source and target positions, and four uint arguments whose meaning this
/// class does not interpret.
/// </summary>
public class CGMobileIncopyCustomMsg    : MsgBase
{
    public const ushort  wCmd = (ushort)GameMsg.MSG_GC_INCOPY_CUSTOM_MSG;
    public const bool    isTCP = true;

    public uint cliMsgType;
    public PosInMsg_CSharp srcPos;
    public PosInMsg_CSharp tgtPos;
    public uint customArg1;
    public uint customArg2;
    public uint customArg3;
    public uint customArg4;
    public MsgHead msgHead;

    public CGMobileIncopyCustomMsg()
    {
        msgHead = new MsgHead();
        // Both position objects are created up front so that the Write and ref Read calls always
        // have instances.
        srcPos = new PosInMsg_CSharp();
        tgtPos = new PosInMsg_CSharp();
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // 40 is 20 + cliMsgType 4 + customArg1 to customArg4 16. The two positions add two blocks
        // of PosInMsg_CSharp's fixed size.
        return (ushort)(40 + PosInMsg_CSharp.GetMsgLen() * 2);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(cliMsgType);
        // srcPos goes ahead of tgtPos. Swapping these two writes would swap the positions on the
        // receiving side without any error.
        msgHead.Write(srcPos);
        msgHead.Write(tgtPos);
        msgHead.Write(customArg1);
        msgHead.Write(customArg2);
        msgHead.Write(customArg3);
        msgHead.Write(customArg4);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref cliMsgType);
        msgHead.Read(inByteArray, inLen, ref srcPos);
        msgHead.Read(inByteArray, inLen, ref tgtPos);
        msgHead.Read(inByteArray, inLen, ref customArg1);
        msgHead.Read(inByteArray, inLen, ref customArg2);
        msgHead.Read(inByteArray, inLen, ref customArg3);
        msgHead.Read(inByteArray, inLen, ref customArg4);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Field for field the same layout as CGMobileIncopyCustomMsg. Only the wCmd value differs, so the
/// two classes agree on bytes only while their fields and order stay identical.
/// </summary>
public class GCMobileIncopyCustomMsg    : MsgBase
{
    public const ushort  wCmd = (ushort)GameMsg.MSG_CC_INCOPY_CUSTOM_MSG;
    public const bool    isTCP = true;

    public uint cliMsgType;
    public PosInMsg_CSharp srcPos;
    public PosInMsg_CSharp tgtPos;
    public uint customArg1;
    public uint customArg2;
    public uint customArg3;
    public uint customArg4;
    public MsgHead msgHead;

    public GCMobileIncopyCustomMsg()
    {
        msgHead = new MsgHead();
        srcPos = new PosInMsg_CSharp();
        tgtPos = new PosInMsg_CSharp();
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // Same arithmetic as the other custom message: 20 + 4 + 16 + two position blocks.
        return (ushort)(40 + PosInMsg_CSharp.GetMsgLen() * 2);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // Same write order as the request class: type, srcPos, tgtPos, then the four arguments.
        msgHead.Write(cliMsgType);
        msgHead.Write(srcPos);
        msgHead.Write(tgtPos);
        msgHead.Write(customArg1);
        msgHead.Write(customArg2);
        msgHead.Write(customArg3);
        msgHead.Write(customArg4);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref cliMsgType);
        msgHead.Read(inByteArray, inLen, ref srcPos);
        msgHead.Read(inByteArray, inLen, ref tgtPos);
        msgHead.Read(inByteArray, inLen, ref customArg1);
        msgHead.Read(inByteArray, inLen, ref customArg2);
        msgHead.Read(inByteArray, inLen, ref customArg3);
        msgHead.Read(inByteArray, inLen, ref customArg4);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// A notice made of a type code and two uint parameters: 32 = 20 + 4 + 4 + 4.
/// </summary>
public class GCMobileSrvNotify : MsgBase // 服务器提示
{
    public const ushort wCmd = (ushort)GameMsg.MSG_GC_MOBILE_SRV_NOTIFY;
    public const bool isTCP = true;

    public int notifyType;
    public uint notiParam1;
    public uint notiParam2;
    public MsgHead msgHead;

    public GCMobileSrvNotify()
    {
        msgHead = new MsgHead();
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 32;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(notifyType);
        msgHead.Write(notiParam1);
        msgHead.Write(notiParam2);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // The type code is read first, then the two parameters, in the order GetBytes writes them.
        msgHead.Read(inByteArray, inLen, ref notifyType);
        msgHead.Read(inByteArray, inLen, ref notiParam1);
        msgHead.Read(inByteArray, inLen, ref notiParam2);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// Two uint fields followed by a string in a fixed 26-byte slot. That makes the message the same
/// size whatever the string's length: 54 = 20 + 4 + 4 + 26.
/// </summary>
public class CGMobileCliNotifyEventReq : MsgBase // 通知事件(比如客户端通知服务器动画播放完毕)
{

    public const ushort wCmd = (ushort)GameMsg.MSG_MOBILE_CLI_NOTIFY_EVENT_REQ;
    public const bool isTCP = true;

    public uint eventMark;
    public uint eventType;
    /// <summary>
    /// Sent in a 26-byte slot rather than with its own length. How longer or shorter strings are
    /// fitted into it is up to MsgHead's string Write and Read.
    /// </summary>
    public string eventParam;
    public MsgHead msgHead;

    public CGMobileCliNotifyEventReq()
    {
        msgHead = new MsgHead();
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 54;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(eventMark);
        msgHead.Write(eventType);
        // The width comes first in this overload. The same 26 has to appear here, in the Read call
        // and in the 54 of GetMsgLen.
        msgHead.Write(26, eventParam);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref eventMark);
        msgHead.Read(inByteArray, inLen, ref eventType);
        // Reads the string from the same 26-byte slot that GetBytes writes.
        msgHead.Read(inByteArray, inLen, 26, ref eventParam);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// The same layout as the request with a uint playerInsID in front, so the length grows from 54 to
/// 58.
/// </summary>
public class GCMobileCliNotifyEventRst : MsgBase
{

    public const ushort wCmd = (ushort)GameMsg.MSG_MOBILE_CLI_NOTIFY_EVENT_RST;
    public const bool isTCP = true;

    public uint playerInsID;
    public uint eventMark;
    public uint eventType;
    public string eventParam;
    public MsgHead msgHead;

    public GCMobileCliNotifyEventRst()
    {
        msgHead = new MsgHead();
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 58;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(playerInsID);
        msgHead.Write(eventMark);
        msgHead.Write(eventType);
        // The string slot is 26 bytes here as in the request, so eventParam values fit the same
        // way in both directions.
        msgHead.Write(26, eventParam);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref playerInsID);
        msgHead.Read(inByteArray, inLen, ref eventMark);
        msgHead.Read(inByteArray, inLen, ref eventType);
        // The fixed width of 26 matches the write in GetBytes.
        msgHead.Read(inByteArray, inLen, 26, ref eventParam);

        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}



/// <summary>
/// Carries three uints, copyTypeID, copyTeamID and ctrlerPlayerID, giving 32 = 20 + 12.
/// </summary>
public class GCMobileAICtrler   : MsgBase
{
    public const ushort wCmd = (ushort)GameMsg.MSG_MOBILE_AI_CTRLER;
    public const bool isTCP = true;

    public uint copyTypeID;
    public uint copyTeamID;
    public uint ctrlerPlayerID;
    public MsgHead msgHead;

    public GCMobileAICtrler()
    {
        msgHead = new MsgHead();
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 32;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(copyTypeID);
        msgHead.Write(copyTeamID);
        // ctrlerPlayerID is written last, after the two IDs.
        msgHead.Write(ctrlerPlayerID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // The three reads follow the write order: copyTypeID, copyTeamID, ctrlerPlayerID.
        msgHead.Read(inByteArray, inLen, ref copyTypeID);
        msgHead.Read(inByteArray, inLen, ref copyTeamID);
        msgHead.Read(inByteArray, inLen, ref ctrlerPlayerID);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}



////////////////////////////////////// Task Begin ////////////////////////////////////
public class CGMobileTaskReq    : MsgBase
{
    /// <summary>
    /// A request type code and a task ID, giving 28 = 20 + 4 + 4.
    /// </summary>
    public const ushort wCmd = (ushort)GameMsg.MSG_GC_MOBILE_TASK_REQ;
    public const bool isTCP = true;

    public int reqType;
    public uint taskID;
    public MsgHead msgHead;

    public CGMobileTaskReq()
    {
        msgHead = new MsgHead();
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 28;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // reqType is an int and is written before the uint taskID. The reply class uses the same
        // two-field order.
        msgHead.Write(reqType);
        msgHead.Write(taskID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref reqType);
        msgHead.Read(inByteArray, inLen, ref taskID);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

public class GCMobileTaskRst : MsgBase
{
    /// <summary>
    /// The same int-then-uint layout and 28 bytes as CGMobileTaskReq, under a different command ID.
    /// </summary>
    public const ushort wCmd = (ushort)GameMsg.MSG_CG_MOBILE_TASK_RST;
    public const bool isTCP = true;

    public int rstType;
    public uint taskID;
    public MsgHead msgHead;

    public GCMobileTaskRst()
    {
        msgHead = new MsgHead();
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 28;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(rstType);
        msgHead.Write(taskID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // Reads rstType and then taskID, mirroring GetBytes.
        msgHead.Read(inByteArray, inLen, ref rstType);
        msgHead.Read(inByteArray, inLen, ref taskID);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}

/// <summary>
/// The whole payload is one embedded MobilePlayerTaskInfo block.
/// </summary>
public class GCMobileCurrentTaskInfo    : MsgBase
{
    public const ushort wCmd = (ushort)GameMsg.MSG_CG_MOBILE_CURRENT_TASK_INFO;
    public const bool isTCP = true;

    public MsgHead msgHead;
    /// <summary>
    /// Allocated in the constructor so the write and the ref read always have an instance.
    /// </summary>
    public MobilePlayerTaskInfo playerTaskInfo;

    public GCMobileCurrentTaskInfo()
    {
        msgHead = new MsgHead();			
        playerTaskInfo = new MobilePlayerTaskInfo();
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        // With nothing but the embedded block as payload, the +20 here is the same 20 that every
        // other GetMsgLen adds to its fields.
        return (ushort)(MobilePlayerTaskInfo.GetMsgLen() + 20);
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // The only write. The message body is exactly the embedded block.
        msgHead.Write(playerTaskInfo);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // Passed by ref, so the Read overload may hand back a different instance than the one made
        // in the constructor.
        msgHead.Read(inByteArray, inLen, ref playerTaskInfo);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
////////////////////////////////////// Task End ////////////////////////////////////

////////////////////////////////////// Guide Begin ////////////////////////////////////
public class CGMobileGuideFinish     : MsgBase
{
    /// <summary>
    /// One uint guideID after the header: 24 = 20 + 4.
    /// </summary>
    public const ushort wCmd = (ushort)GameMsg.MSG_MOBILE_GUIDE_FINISH;
	public const bool isTCP = true;

    public uint guideID;
    public MsgHead msgHead;

    public CGMobileGuideFinish()
	{
		msgHead = new MsgHead();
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
        msgHead.Write(guideID);
		
		return msgHead.innerBuf;
	}
	
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // Reads the single uint guideID back from the same place GetBytes writes it.
        msgHead.Read(inByteArray, inLen, ref guideID);
        return true;
	}
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
	}
}

public class GCMobileGuideFinishPrize   : MsgBase
{
    /// <summary>
    /// Adds a uint prizeMoney after guideID: 28 = 20 + 4 + 4.
    /// </summary>
    public const ushort wCmd = (ushort)GameMsg.MSG_MOBILE_GUIDE_FINISH_PRIZE;
	public const bool isTCP = true;

    public uint guideID;
    public uint prizeMoney;
    public MsgHead msgHead;

    public GCMobileGuideFinishPrize()
	{
		msgHead = new MsgHead();
		msgHead.IncKeyMsgSeq();
	}	

	public override ushort GetMsgLen()
	{
        return 28;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(guideID);
        // prizeMoney is written second. FromByteArray reads it in the same place.
        msgHead.Write(prizeMoney);
		
		return msgHead.innerBuf;
	}
	
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref guideID);
        msgHead.Read(inByteArray, inLen, ref prizeMoney);
        return true;
	}
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
	}
}
////////////////////////////////////// Guide End //////////////////////////////////////

public class CGEnterAstrologySys : MsgBase
{
    /// <summary>
    /// The payload is one bool, so the length is 21 = 20 + 1, the same layout as CGPvpSoloFightRst.
    /// </summary>
    public const ushort wCmd = (ushort)GameMsg.MSG_ENTER_ASTROLOGY_SYSTEM;
    public const bool isTCP = true;

	public bool other;

	public  MsgHead         msgHead;
	
	public CGEnterAstrologySys()
	{
		msgHead = new MsgHead();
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
		// The single one-byte write that makes up the whole payload.
		msgHead.Write(other);
		

		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray( byte[] inByteArray, int arrOffset, int inLen )
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// Reads the one-byte bool back straight after the header.
		msgHead.Read(inByteArray, inLen, ref other);
		
		return true;
	}
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
	}
}
