/// <summary>
/// 手机角色离开
/// </summary>
public class GCMobilePlayerLeave:MsgBase
{
	
	public const ushort wCmd=504;
	public const bool isTCP = true;
	public uint playerID;
	public MsgHead msgHead = new MsgHead();
	
	public GCMobilePlayerLeave()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// The fixed 20 plus 4 for playerID, the only body field.
		return 24;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		// GetBytes writes just playerID after the head. FromByteArray reads it back from the same
		// place and returns true in every case.
		msgHead.Write(playerID);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref playerID);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
