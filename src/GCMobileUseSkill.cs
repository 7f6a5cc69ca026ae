/// <summary>
/// Carries command 510 over TCP: the same actorID, tgtID, skillID, sectionID and moveInfo as
/// CGMobileUseSkill (509), with a playerID written first. GetMsgLen starts at 40, which is 20 plus
/// five 4-byte IDs and 4 more than the client-sent 36, and adds the MobileMoveInfo size. GetBytes
/// and FromByteArray keep the order playerID, actorID, tgtID, skillID, sectionID, moveInfo.
/// </summary>
public class GCMobileUseSkill:MsgBase
{
	
	public const ushort wCmd=510;
	public const bool isTCP = true;
	public uint playerID;
	public uint actorID;
	public uint tgtID;
	public uint skillID;
	public uint sectionID;
	public MsgHead msgHead = new MsgHead();

	public MobileMoveInfo moveInfo = new MobileMoveInfo();
	
	public GCMobileUseSkill()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		ushort len = 40;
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
		msgHead.Write(playerID);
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
		
		msgHead.Read(inByteArray, inLen, ref playerID);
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
