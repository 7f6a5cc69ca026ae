/// <summary>
/// Carries a uint escortId under command 1980, so the reported length is 4+20 = 24. Each instance
/// bumps the key sequence once in its constructor. GetBytes sets the head and then writes escortId,
/// and FromByteArray reads them back in that same order and always returns true.
/// </summary>
public class CGCancelSelectEscortReq : MsgBase
{
	public const ushort wCmd = 1980;
	public const bool isTCP = true;

	public uint escortId;
	public MsgHead msgHead = new MsgHead();
	public CGCancelSelectEscortReq()
	{	
	
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return 4+20;	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(escortId);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref escortId);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
