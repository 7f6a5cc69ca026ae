/// <summary>
/// Carries command 506: a playerID in front of the MobileMoveInfo body that CGMobileMoveInfo (505)
/// sends alone. GetMsgLen starts at 24, the fixed 20 plus 4 for playerID, and adds the
/// MobileMoveInfo size. GetBytes and FromByteArray write and read playerID, then moveInfo.
/// </summary>
public class GCMobileMoveInfo:MsgBase
{
	
	public const ushort wCmd=506;
	public const bool isTCP = true;
	public uint playerID;
	public MsgHead msgHead = new MsgHead();

	public MobileMoveInfo moveInfo = new MobileMoveInfo();
	
	public GCMobileMoveInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		ushort len = 24;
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
msgHead.Write(moveInfo);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref playerID);
msgHead.Read(inByteArray, inLen, ref moveInfo);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
