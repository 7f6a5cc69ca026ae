/// <summary>
/// Defines fixed-layout TCP message classes for a game client and server; each pairs a command
/// number in wCmd with public payload fields and its own MsgHead. To send, a caller constructs an
/// instance, sets its fields and calls GetBytes. GetBytes stamps the header with GetMsgLen and wCmd
/// through SetHead, appends each field through msgHead.Write in a fixed order, and returns the
/// head's innerBuf. To receive, FromByteArray parses the header with HeadFromByte and reads the
/// same fields in the same order, so a class's write order, read order and length sum must change
/// together. Request and reply classes take consecutive command numbers, such as 1820 and 1821, and
/// many replies carry a numeric result code explained in the field comments.
/// </summary>
public class GCGetAddSixtyActionPointTime : MsgBase //GS通知客户端砖石买的60体可以领取了（每次新的一天也会发送）
{
    /// <summary>
    /// Passed to SetHead in GetBytes as this message's command. It is the only value that tells
    /// this class apart from the others here, and every class in the file uses a different number.
    /// </summary>
    public const ushort wCmd = 879;
    /// <summary>
    /// Gives the same answer IsTcp() returns at run time, but can be read without an instance; the
    /// two are kept in step by hand.
    /// </summary>
    public const bool isTCP = true;

    public GCGetAddSixtyActionPointTime()
    {
        // Called from each constructor, so the head's sequence call also runs for instances built
        // only to be filled by FromByteArray.
        msgHead.IncKeyMsgSeq();
    }

    /// <summary>
    /// The only payload field, eight bytes wide, written straight after the header.
    /// </summary>
    public ulong nextAddSixtyPointTime;
    /// <summary>
    /// Per-instance header that also holds the buffer: SetHead, every Write and Read, and the
    /// returned innerBuf all go through this one object.
    /// </summary>
    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// 28 = 20 header bytes plus 8 for the ulong. The 20 matches the other fixed literals in the
    /// file (21 with one bool, 24 with one uint), but a literal does not follow MsgHead.GetMsgLen()
    /// the way the computed lengths further down do.
    /// </summary>
    public override ushort GetMsgLen() { return 28; }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        // SetHead receives the full length, header included, and the command before any payload is
        // written.
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(nextAddSixtyPointTime);
        // Returns the head's innerBuf field itself, after SetHead and the writes have filled it.
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        // arrOffset reaches only HeadFromByte. The Read calls that follow take no offset, so
        // HeadFromByte must run first to set where the payload starts.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // Must use the same order and width as the Write in GetBytes; a change on one side has to
        // be mirrored on the other.
        msgHead.Read(inByteArray, inLen, ref nextAddSixtyPointTime);

        // Returns true on every path; this method adds no check of its own on inLen.
        return true;
    }
    /// <summary>
    /// Called on an existing instance before it is sent again. It works on the same msgHead whose
    /// sequence the constructor advanced, not on a new one.
    /// </summary>
    public override void PrepareForResend() { msgHead.PrepareResendSeqID(); }
}
/// 手游查询在线奖励状态
public class CGMobileQueryOnlineRewardStateReq : MsgBase 
{
    /// <summary>
    /// Opens the online-reward group: query 1820 with reply 1821, claim 1822 with reply 1823.
    /// </summary>
    public const ushort wCmd = 1820;
    public const bool isTCP = true;

    public CGMobileQueryOnlineRewardStateReq()
    {
        msgHead.IncKeyMsgSeq();
    }

    /// <summary>
    /// Has no meaning in the shown code but still takes four bytes on the wire, which the length 24
    /// counts.
    /// </summary>
    public uint unused;
    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// 24 = 20 header bytes + 4 for the uint.
    /// </summary>
    public override ushort GetMsgLen() { return 24; }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(unused);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,inLen,ref unused);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

/// 手游查询在线奖励状态
public class GCMobileQueryOnlineRewardStateRst : MsgBase
{
    public const ushort wCmd = 1821;
    public const bool isTCP = true;

    public GCMobileQueryOnlineRewardStateRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    public int step;	 // 0-空闲，1-在线奖励，2-离线经验，大于2-已领奖
    public uint leftTime;	// 若step=1，表示在线奖励剩余时间(秒)
    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// 28 = 20 header + 4 for int step + 4 for uint leftTime.
    /// </summary>
    public override ushort GetMsgLen() { return 28; }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(step);
        msgHead.Write(leftTime);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // step is read before leftTime, the order GetBytes writes them.
        msgHead.Read(inByteArray,inLen,ref step);
        msgHead.Read(inByteArray,inLen,ref leftTime);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}
/// 手游收取在线奖励
public class CGMobileGetOnlineRewardReq : MsgBase 
{
    public const ushort wCmd = 1822;
    public const bool isTCP = true;

    public CGMobileGetOnlineRewardReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    /// <summary>
    /// Padding-like uint that keeps this request the same size as the 1820 query.
    /// </summary>
    public uint unused;
    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// Same 24-byte layout as the 1820 query, so only wCmd tells the two requests apart.
    /// </summary>
    public override ushort GetMsgLen() { return 24; }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(unused);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray,inLen,ref unused);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

/// 手游收取在线奖励
public class GCMobileGetOnlineRewardRst : MsgBase
{
    public const ushort wCmd = 1823;
    public const bool isTCP = true;

    public GCMobileGetOnlineRewardRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    public ushort errCode;	// 0-正确，1-道具空间不足，2-离线经验时间足够，不能领奖，3-在线时间不够，4-已经领奖，5-处于战斗状态，不能进行奖励收取, 6--NDA未知错误
    public int newStep;	// 操作成功时的new step
    public uint newLeftTime;	// 操作成功时的new time
    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// 30 = 20 header + 2 for the ushort errCode + 4 for newStep + 4 for newLeftTime. Because
    /// errCode is two bytes, the payload is not a multiple of four.
    /// </summary>
    public override ushort GetMsgLen() { return 30; }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(errCode);
        msgHead.Write(newStep);
        msgHead.Write(newLeftTime);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // errCode is read as two bytes first. Reading it at any other width would shift newStep
        // and newLeftTime out of place.
        msgHead.Read(inByteArray,inLen,ref errCode);
        msgHead.Read(inByteArray,inLen,ref newStep);
        msgHead.Read(inByteArray,inLen,ref newLeftTime);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

//---------------------------挖矿X5-------------------------

//请求挖矿系统信息
public class CGScoopMineSysReq : MsgBase 
{
    /// <summary>
    /// Mining commands run 34592 to 34597 as three request/reply pairs.
    /// </summary>
    public const ushort wCmd = 34592;
    public const bool isTCP = true;

    /// <summary>
    /// Single bool, counted as one byte in the length 21.
    /// </summary>
    public bool other;
    public MsgHead msgHead = new MsgHead();

    public CGScoopMineSysReq(){ msgHead.IncKeyMsgSeq();}
    /// <summary>
    /// 21 = 20 header + 1 for the bool.
    /// </summary>
    public override ushort GetMsgLen() { return 21; }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes() 
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(other);
        return msgHead.innerBuf; 
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref other);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}
//GS通知客户端挖矿系统结构体
public class GCScoopMineSysRes : MsgBase
{
    public const ushort wCmd = 34593;
    public const bool isTCP = true;

    /// <summary>
    /// Written first as a whole struct. Its size comes from ScoopMineSysStruct.GetMsgLen(), so that
    /// static size must equal what Write emits for the struct.
    /// </summary>
    public ScoopMineSysStruct scoopMineSys = new ScoopMineSysStruct();	//挖矿系统结构体
	public ulong scoopMineBuffStartTime;//挖矿加BUFF的起始时间
	public ushort coinAndExpByBuff;//BUFF要加成的经验和金币,显示时需要除以100,服务器采用浮动百分比,因为客户端要整数所以给100倍值
	public ushort coinAndExpByBuffOnFloor;//对应的楼层加成值,显示时需要除以100
	public int result;// 0 成功, 1 系统未开放,2无挖矿奖励,3 背包空间不足,4领取奖励的功能未开启，如果当前挖矿开始的时间超过了领取奖励的时间，退出
    public MsgHead msgHead = new MsgHead();

    public GCScoopMineSysRes() { msgHead.IncKeyMsgSeq(); }

    /// <summary>
    /// Payload is the struct + 8 for the ulong start time + 2 + 2 for the two ushorts + 4 for the
    /// int result, plus the header. The cast to ushort keeps only the low 16 bits, so the total
    /// must stay below 65536.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(ScoopMineSysStruct.GetMsgLen() + 8 + 2 + 2 + 4 + MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(scoopMineSys);
        msgHead.Write(scoopMineBuffStartTime);
        // Two bytes wide, so the hundredfold value tops out at 65535, which is 655.35 after
        // dividing by 100. For example, a sent 150 shows as 1.5.
        msgHead.Write(coinAndExpByBuff);
        msgHead.Write(coinAndExpByBuffOnFloor);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // Order is struct, start time, the two ushorts, then result, exactly as GetBytes writes
        // them.
        msgHead.Read(inByteArray, inLen, ref scoopMineSys);
        msgHead.Read(inByteArray, inLen, ref scoopMineBuffStartTime);
        msgHead.Read(inByteArray, inLen, ref coinAndExpByBuff);
        msgHead.Read(inByteArray, inLen, ref coinAndExpByBuffOnFloor);
        msgHead.Read(inByteArray, inLen, ref result);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}


//请求开始挖矿
public class CGStartScoopMineReq : MsgBase 
{
    /// <summary>
    /// Request half of the second mining pair; the reply is 34595.
    /// </summary>
    public const ushort wCmd = 34594;
    public const bool isTCP = true;

    public bool other;
    public MsgHead msgHead = new MsgHead();

    public CGStartScoopMineReq() { msgHead.IncKeyMsgSeq(); }
    /// <summary>
    /// Same one-bool 21-byte layout as the mining info request; only wCmd differs.
    /// </summary>
    public override ushort GetMsgLen() { return 21; }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes() 
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(other);
        return msgHead.innerBuf; 
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref other);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}
//GS通知客户端开始挖矿结果
public class GCStartScoopMineRes : MsgBase
{
    public const ushort wCmd = 34595;
    public const bool isTCP = true;

	public int result;// 0 成功, 1 系统未开放, 2 活动没开启, 3 活动时间错误,4 活动id错误, 5 已经在挖矿中, 6 挖矿宝石数不足
    public MsgHead msgHead = new MsgHead();

    public GCStartScoopMineRes() { msgHead.IncKeyMsgSeq(); }

    /// <summary>
    /// Computed rather than literal: 4 bytes for the int result plus MsgHead.GetMsgLen(), so it
    /// follows any change to the header size.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(4 + MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref result);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

//正常刷新挖矿数据或者刷新数据升级状态/用户查看矿区信息.如果getGeneralReward为true就是领取奖励
public class CGGetMineRewardReq : MsgBase
{
    public const ushort wCmd = 34596;
    public const bool isTCP = true;

	public bool getGeneralReward;
    public bool consumeCrystal; //消耗水晶(用客户端配置表，避免错误，发送给服务器验证)
    public MsgHead msgHead = new MsgHead();

    public CGGetMineRewardReq() { msgHead.IncKeyMsgSeq(); }
    /// <summary>
    /// 1 + 1 for the two bools, getGeneralReward first and consumeCrystal second, plus the header.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(1 + 1 + MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes() 
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // The two flags are independent bytes, so all four true/false combinations can be sent;
        // this class does not restrict them.
        msgHead.Write(getGeneralReward);
        msgHead.Write(consumeCrystal);
        return msgHead.innerBuf; 
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref getGeneralReward);
        msgHead.Read(inByteArray, inLen, ref consumeCrystal);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}
//GS通知客户端挖矿系统奖励信息
public class GCGetMineRewardRes : MsgBase
{
    public const ushort wCmd = 34597;
    public const bool isTCP = true;

	public int curMineStatus;  //注意该值，前10格是为了勾选时显示，最后16格用来客户端计算获取状态
	public int result; 		// 0 成功 1 系统未开放, 2 状态错误或者没有挖矿, 3 背包空间不足
    public MsgHead msgHead = new MsgHead();

    public GCGetMineRewardRes() { msgHead.IncKeyMsgSeq(); }

    /// <summary>
    /// Two ints, curMineStatus first and result second, plus the header.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(4 + 4 + MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        // curMineStatus is written as a full four-byte int. The class does no packing or unpacking
        // of the grid values its comment mentions.
        msgHead.Write(curMineStatus);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref curMineStatus);
        msgHead.Read(inByteArray, inLen, ref result);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

//--------------------每日任务X5--------------------

//GS通知客户端有每日任务完成（跟前面的每日任务通知分开，逻辑上修改起来方便点,每日任务通知可以新加东西比如功能开启，刷新时间等）
public class GCNoticeCliDailyTaskCompleteRes : MsgBase
{
    public const ushort wCmd = 34600;
    public const bool isTCP = true;

	public DailyTaskStruct curTask = new DailyTaskStruct();	//每完成一个任务通知一次
    public MsgHead msgHead = new MsgHead();

    public GCNoticeCliDailyTaskCompleteRes() { msgHead.IncKeyMsgSeq(); }

    /// <summary>
    /// Length follows DailyTaskStruct.GetMsgLen(), so the struct's static size and what Write emits
    /// for curTask must agree.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(DailyTaskStruct.GetMsgLen() + MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        // One struct per message: each completed task gets its own instance and its own send.
        msgHead.Write(curTask);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref curTask);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

//CG请求清除星象包
public class CGClearAstrologyBagReq : MsgBase
{
    public const ushort wCmd = 34601;
    public const bool isTCP = true;

	public uint[] getAstrologyList = new uint[30]; // /<这个列表中不能有重复的，每个星象必须是合法的，星象配置里有相应的ID
    public MsgHead msgHead = new MsgHead();

    public CGClearAstrologyBagReq(){ msgHead.IncKeyMsgSeq();}
    /// <summary>
    /// 120 payload bytes for exactly 30 uints. The array is created with 30 slots to match, and it
    /// must stay 30 long for the length and the bytes written to agree.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(4 * 30 + MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes() 
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        // The whole 30-slot array goes out, including slots the caller left at their default 0.
        // This class does not enforce the no-duplicates and valid-ID rule from the field comment.
        msgHead.Write(getAstrologyList);
        return msgHead.innerBuf; 
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref getAstrologyList);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

//GS通知客户端清空星象包的结果
public class GCClearAstrologyBagRes : MsgBase
{
    public const ushort wCmd = 34602;
    public const bool isTCP = true;

	public int result; // /< 0 成功 1 功能未开启 2 星象包不能为空 3 有非法的星象ID 4发生了未知的错误，可能没找到星象结构体
    public MsgHead msgHead = new MsgHead();

    public GCClearAstrologyBagRes() { msgHead.IncKeyMsgSeq(); }

    /// <summary>
    /// One int result plus the header.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(4 + MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref result);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

//---------------------恶魔广场---------------------
/// 手游恶魔广场请求信息
public class CGMobileGetDevilSquareInfoReq : MsgBase 
{
    /// <summary>
    /// Devil-square group: info 1835/1836, fight 1837/1838, reward notice 1839, buy times
    /// 1840/1841.
    /// </summary>
    public const ushort wCmd = 1835;
    public const bool isTCP = true;

    public CGMobileGetDevilSquareInfoReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    public bool unused;
    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// 1 + header. This is the same shape as the bool-only requests above, but computed from
    /// MsgHead.GetMsgLen() instead of the literal 21.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(1+MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(unused);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,inLen,ref unused);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

/// 手游恶魔广场信息
public class GCMobileGetDevilSquareInfoRst : MsgBase
{
    public const ushort wCmd = 1836;
    public const bool isTCP = true;

    public GCMobileGetDevilSquareInfoRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    public uint leftTimes;
    public uint leftExtraBuyTimes;
    /// <summary>
    /// Four bytes wide, unlike the eight-byte times in the action-point and mining messages.
    /// </summary>
    public uint timestamp;
    public uint maxWave;
    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// 16 = four uints written in the order leftTimes, leftExtraBuyTimes, timestamp, maxWave.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(16 + MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(leftTimes);
        msgHead.Write(leftExtraBuyTimes);
        msgHead.Write(timestamp);
        msgHead.Write(maxWave);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // Reads the four uints in the same order GetBytes wrote them; swapping two would silently
        // exchange their values.
        msgHead.Read(inByteArray,inLen,ref leftTimes);
        msgHead.Read(inByteArray,inLen,ref leftExtraBuyTimes);
        msgHead.Read(inByteArray,inLen,ref timestamp);
        msgHead.Read(inByteArray,inLen,ref maxWave);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

/// 手游请求开始恶魔广场挑战
public class CGMobileDevilSquareFightReq : MsgBase 
{
    public const ushort wCmd = 1837;
    public const bool isTCP = true;

    public CGMobileDevilSquareFightReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    /// 是否是断线重连
	public bool isReconnect;
    /// 断线重连时玩家恶魔广场所在的队伍ID
	public uint reconnTeamID;
    /// 如果是新的战斗则填泡在什么难度泡的广场，取值[7501, 7503]
	public uint mapID;
    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// 1 for the bool isReconnect + 4 for reconnTeamID + 4 for mapID, plus the header. GetBytes
    /// writes all three every time, even though a reconnect uses the team ID and a new fight uses
    /// the map ID.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(1+4+4+MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(isReconnect);
        msgHead.Write(reconnTeamID);
        msgHead.Write(mapID);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // isReconnect is read before the team and map IDs, matching GetBytes.
        msgHead.Read(inByteArray,inLen,ref isReconnect);
        msgHead.Read(inByteArray,inLen,ref reconnTeamID);
        msgHead.Read(inByteArray,inLen,ref mapID);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }

}

/// 手游请求开始恶魔广场挑战响应
public class GCMobileDevilSquareFightRst : MsgBase 
{
    public const ushort wCmd = 1838;
    public const bool isTCP = true;

    public GCMobileDevilSquareFightRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    /// 0:成功, 1:请求不合法(如:mapID不合法，ID不匹配)
	public uint errCode;
    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// Single uint errCode plus the header.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(4+MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(errCode);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,inLen,ref errCode);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

/// <summary>
/// Plain pair of uints with no Write or Read of its own here; msgHead handles it as an array
/// element. Its static length is what the reward message multiplies by 5 and by 24.
/// </summary>
public class DevilSquareRewardInfo
{
	public uint reward;			// 奖励的ID
	public uint rewardNum;      // 奖励的个数

    public DevilSquareRewardInfo(){}
    /// <summary>
    /// 8 = two four-byte uints. This value must match what msgHead writes per element.
    /// </summary>
    public static ushort GetMsgLen() { return 4+4; }
}

/// 手游请求开始恶魔广场挑战奖励信息
public class GCMobileDevilSquareFightRewardRst : MsgBase 
{
    public const ushort wCmd = 1839;
    public const bool isTCP = true;

    public GCMobileDevilSquareFightRewardRst()
    {
        // Fills every slot of both arrays, so Write and Read start from objects rather than nulls.
        // The loop bounds 5 and 24 must match the array sizes and the counts in GetMsgLen.
        for(int i=0;i<5;++i){
            rewards[i] = new DevilSquareRewardInfo();
        }
        for(int i=0;i<24;++i){
            rollRewards[i] = new DevilSquareRewardInfo();
        }
        msgHead.IncKeyMsgSeq();
    }

    /// 完成本映射为(领取轮数 - 1)，如果出现负数请使用最底层的领取轮数对应位置泡装备的名字
	public uint defeatWaves;
    /// 奖励
	public DevilSquareRewardInfo[] rewards = new DevilSquareRewardInfo[5];
    /// 转表的奖励
    public DevilSquareRewardInfo[] rollRewards = new DevilSquareRewardInfo[24];
    /// 获得奖励后该位置为1
	public int[] rollRewardsGotIndices=new int[12];
    /// <summary>
    /// Same per-instance header as every other class; the arrays above are encoded through it.
    /// </summary>
    public MsgHead msgHead = new MsgHead();
    
    /// <summary>
    /// 4 for defeatWaves + 5 × 8 for rewards + 24 × 8 for rollRewards + 12 × 4 for the int indices
    /// = 4 + 40 + 192 + 48 = 284 payload bytes, plus the header.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(4+5*DevilSquareRewardInfo.GetMsgLen()+24*DevilSquareRewardInfo.GetMsgLen()+4*12+MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        // Wire order is defeatWaves, rewards, rollRewards, rollRewardsGotIndices, and
        // FromByteArray reads them in that order.
        msgHead.Write(defeatWaves);
        msgHead.Write(rewards);
        msgHead.Write(rollRewards);
        msgHead.Write(rollRewardsGotIndices);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,inLen,ref defeatWaves);
        msgHead.Read(inByteArray,inLen,ref rewards);
        msgHead.Read(inByteArray,inLen,ref rollRewards);
        msgHead.Read(inByteArray,inLen,ref rollRewardsGotIndices);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

/// 手游请求买恶魔广场次数
public class CGMobileDevilSquareBuyTimesReq : MsgBase 
{
    public const ushort wCmd = 1840;
    public const bool isTCP = true;

    public CGMobileDevilSquareBuyTimesReq()
    {
        msgHead.IncKeyMsgSeq();
    }
    public bool unused;
    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// Same bool-only request shape as the 1835 info request.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(1+MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(unused);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,inLen,ref unused);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

/// 手游请求买恶魔广场次数响应
public class GCMobileDevilSquareBuyTimesRst : MsgBase 
{
    public const ushort wCmd = 1841;
    public const bool isTCP = true;

    public GCMobileDevilSquareBuyTimesRst()
    {
        msgHead.IncKeyMsgSeq();
    }
    /// 0-成功, 1-不可购买更多  2-钱不够   5-功能关闭
	public uint errorCode;
    public MsgHead msgHead = new MsgHead();

    /// <summary>
    /// Single uint errorCode plus the header.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(4+MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(errorCode);
        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,inLen,ref errorCode);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

//-------------------------------------20110602连续登陆7天---------------------------------------
public class CGGetLoginSevenGiftStatusReq : MsgBase
{
    /// <summary>
    /// Seven-day login group: status query 1842/1843, claim 1844/1845.
    /// </summary>
    public const ushort wCmd = 1842;
    public const bool isTCP = true;

	public bool other;	//已经无用
    public MsgHead msgHead = new MsgHead();

    public CGGetLoginSevenGiftStatusReq() { msgHead.IncKeyMsgSeq(); }
    /// <summary>
    /// 21 = header + the one bool, which the field comment marks as unused.
    /// </summary>
    public override ushort GetMsgLen() { return 21; }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes() 
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(other);
        return msgHead.innerBuf; 
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref other);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}
//GS到CS
public class GCGetLoginSevenGiftStatusRes : MsgBase
{
    public const ushort wCmd = 1843;
    public const bool isTCP = true;

	public LoginSevenDaysGiftStruct result = new LoginSevenDaysGiftStruct();//返回已经领取奖励的ID列表
	public int returnCode;//0：成功，1：没开启，2：没角色 3:没配置（正常情况不会出现）
    public MsgHead msgHead = new MsgHead();

    public GCGetLoginSevenGiftStatusRes() { msgHead.IncKeyMsgSeq(); }
    /// <summary>
    /// LoginSevenDaysGiftStruct's static size + 4 for returnCode + the header. The struct goes
    /// first on the wire.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)((LoginSevenDaysGiftStruct.GetMsgLen()) + 4 + MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(result);
        msgHead.Write(returnCode);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,inLen,ref result);
        msgHead.Read(inByteArray,inLen,ref returnCode);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

//CS到GS
public class CGGetLoginSevenGiftReq : MsgBase
{
    public const ushort wCmd = 1844;
    public const bool isTCP = true;

	public uint ID_Config;    //在服务器表中的ID
    public MsgHead msgHead = new MsgHead();

    public CGGetLoginSevenGiftReq() { msgHead.IncKeyMsgSeq(); }
    /// <summary>
    /// 24 = header + the four-byte ID_Config.
    /// </summary>
    public override ushort GetMsgLen() { return 24; }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes() 
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(ID_Config);
        return msgHead.innerBuf; 
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref ID_Config);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}
//GS到cs
public class GCGetLoginSevenGiftRes : MsgBase
{
    public const ushort wCmd = 1845;
    public const bool isTCP = true;

	public int result;//0：成功，1：功能未开启， 2:以前领取过了 3:没配置表格（不会出现）4：没条件 5背包不够（不会出现）6：格式错误（不会出现）
    public MsgHead msgHead = new MsgHead();

    public GCGetLoginSevenGiftRes() { msgHead.IncKeyMsgSeq(); }

    /// <summary>
    /// One int result plus the header.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(4 + MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref result);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}
//-------------------------------------20110607砸蛋/翻牌---------------------------------------
public class CGOperateOtherActionReq : MsgBase
{
    /// <summary>
    /// Opens the 1846 to 1849 group: list request and reply, then gift claim and reply.
    /// </summary>
    public const ushort wCmd = 1846;
    public const bool isTCP = true;

	public bool other;		//是否無效，沒用
    public MsgHead msgHead = new MsgHead();

    public CGOperateOtherActionReq() { msgHead.IncKeyMsgSeq(); }
    /// <summary>
    /// 21 = header + one bool, the same shape as the other bool-only requests.
    /// </summary>
    public override ushort GetMsgLen() { return 21; }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes() 
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(other);
        return msgHead.innerBuf; 
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref other);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}
//GS到CS
public class GCOperateOtherActionRes : MsgBase
{
    public const ushort wCmd = 1847;
    public const bool isTCP = true;

	public OperateOtherActionStruct operateOtherActionList = new OperateOtherActionStruct();
    public MsgHead msgHead = new MsgHead();

    public GCOperateOtherActionRes() { msgHead.IncKeyMsgSeq(); }
    /// <summary>
    /// Length is OperateOtherActionStruct's static size plus the header; the struct is the whole
    /// payload.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(OperateOtherActionStruct.GetMsgLen() +  MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(operateOtherActionList);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref operateOtherActionList);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}

//CS到GS
public class CGGetOperateOtherActionGiftReq : MsgBase
{
    public const ushort wCmd = 1848;
    public const bool isTCP = true;

	public int task;//1:砸蛋，2:翻牌
	public uint ID_Config;    //在服务器表中的ID
    public MsgHead msgHead = new MsgHead();

    public CGGetOperateOtherActionGiftReq() { msgHead.IncKeyMsgSeq(); }
    /// <summary>
    /// 28 = header + 4 for int task + 4 for uint ID_Config, with task written first.
    /// </summary>
    public override ushort GetMsgLen() { return 28; }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes() 
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(task);
        msgHead.Write(ID_Config);
        return msgHead.innerBuf; 
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        // task is read before ID_Config, matching the write order.
        msgHead.Read(inByteArray, inLen, ref task);
        msgHead.Read(inByteArray, inLen, ref ID_Config);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}
//GS到cs
public class GCGetOperateOtherActionGiftRes : MsgBase
{
    public const ushort wCmd = 1849;
    public const bool isTCP = true;

	public int result;//0：成功，1：功能未开启， 2:已经领过了， 3:没配置表格（不会出现）4:条件不满足（不会出现） 5:背包空间不够（不会出现）
    public MsgHead msgHead = new MsgHead();

    public GCGetOperateOtherActionGiftRes() { msgHead.IncKeyMsgSeq(); }
    /// <summary>
    /// One int result plus the header.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(4 + MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);
        msgHead.Write(result);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray, inLen, ref result);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}


//-------------------------------------20110714血色城堡---------------------------------------

//CS到GS，请求准备信息
public class CGGetBloodyCastleInfoReq : MsgBase
{
    /// <summary>
    /// Bloody-castle info request, command 1850.
    /// </summary>
    public const ushort wCmd = 1850;
    public const bool isTCP = true;

	public bool unused;
    public MsgHead msgHead = new MsgHead();

    public CGGetBloodyCastleInfoReq() { msgHead.IncKeyMsgSeq(); }
    /// <summary>
    /// 1 + header, which is 21 under the 20-byte header the literal lengths elsewhere assume.
    /// </summary>
    public override ushort GetMsgLen() { return (ushort)(1 + MsgHead.GetMsgLen()); }
    public override bool IsTcp() { return true; }
    public override byte[] GetBytes() 
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(unused);
        return msgHead.innerBuf; 
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // Reads the single byte after the header. The value is not used by anything in the shown
        // code.
        msgHead.Read(inByteArray, inLen, ref unused);
        return true;
    }

    public override void PrepareForResend() {  msgHead.PrepareResendSeqID(); }
}
