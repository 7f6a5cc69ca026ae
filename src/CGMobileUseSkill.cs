/// <summary>
/// Carries command 509 over TCP: actor, target, skill and section IDs, followed by a
/// MobileMoveInfo. GetMsgLen starts at 36, which is 20 plus the four 4-byte IDs, and adds the
/// MobileMoveInfo size. GetBytes and FromByteArray walk the same order: actorID, tgtID, skillID,
/// sectionID, then moveInfo. GCMobileUseSkill repeats this layout with a playerID in front.
/// </summary>
public class CGMobileUseSkill:MsgBase
{
	
	public const ushort wCmd=509;
	public const bool isTCP = true;
	public uint actorID;
	public uint tgtID;
	public uint skillID;
	public uint sectionID;
	public MsgHead msgHead = new MsgHead();

	public MobileMoveInfo moveInfo = new MobileMoveInfo();
	
	public CGMobileUseSkill()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		ushort len = 36;
		len += MobileMoveInfo.GetMsgLen();
		return len;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(actorID);
msgHead.Write(tgtID);
msgHead.Write(skillID);
msgHead.Write(sectionID);
msgHead.Write(moveInfo);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref actorID);
msgHead.Read(inByteArray, inLen, ref tgtID);
msgHead.Read(inByteArray, inLen, ref skillID);
msgHead.Read(inByteArray, inLen, ref sectionID);
msgHead.Read(inByteArray, inLen, ref moveInfo);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
