//新boss登场
public class GCMobileUnionBossFightingNewMonster : MsgBase
{
    public const ushort wCmd = 1128;
    public const bool isTCP = true;
    
    public uint monsterTypeID;
    public uint monsterInsID;
    public uint monsterHp;
    public uint monsterMaxHp;
    /// <summary>
    /// A 1-byte bool placed between the four uints and the position. GetMsgLen's 17 counts it.
    /// </summary>
    public bool isNewBoss;
    
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Position block created with the message, so it can be written or filled by ref. Its size
    /// comes from PosInMsg_CSharp.GetMsgLen.
    /// </summary>
    public PosInMsg_CSharp monsterPos = new PosInMsg_CSharp();
    
    public GCMobileUnionBossFightingNewMonster() : base()
    {
        msgHead.IncKeyMsgSeq();
    }
    
    public override ushort GetMsgLen()
    {
        // 17 is 4 x 4 bytes for the type id, instance id, hp and max hp, plus 1 for isNewBoss,
        // then the position's size and the header.
        return (ushort)(17 + PosInMsg_CSharp.GetMsgLen() + MsgHead.Size());
    }
    
    public override bool IsTcp()
    {
        return GCMobileUnionBossFightingNewMonster.isTCP;
    }
    
    public override byte[] GetBytes()
    {
        // Order is the four uints, isNewBoss, then monsterPos. FromByteArray must follow it
        // exactly.
        msgHead.SetHead(this.GetMsgLen(), GCMobileUnionBossFightingNewMonster.wCmd);
        msgHead.Write(monsterTypeID);
        msgHead.Write(monsterInsID);
        msgHead.Write(monsterHp);
        msgHead.Write(monsterMaxHp);
        msgHead.Write(isNewBoss);
        msgHead.Write(monsterPos);
        return msgHead.innerBuf;
    }
    
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref monsterTypeID);
        msgHead.Read(inByteArray, inLen, ref monsterInsID);
        msgHead.Read(inByteArray, inLen, ref monsterHp);
        msgHead.Read(inByteArray, inLen, ref monsterMaxHp);
        msgHead.Read(inByteArray, inLen, ref isNewBoss);
        // The position is read last, matching its place in GetBytes.
        msgHead.Read(inByteArray, inLen, ref monsterPos);
        return true;
    }
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
