/// <summary>
/// Handles command 1976 with the single bool unable as payload, so GetMsgLen gives 1+20 = 21.
/// GetBytes sets the head from that length and wCmd before writing the bool. FromByteArray mirrors
/// that order, reading the head and then the bool, and returns true without checks.
/// </summary>
public class CGGetSelfEscortInfoReq : MsgBase
{
	public const ushort wCmd = 1976;
	public const bool isTCP = true;

	public bool unable;
	public MsgHead msgHead = new MsgHead();
	public CGGetSelfEscortInfoReq()
	{	
	
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return 1+20;	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(unable);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref unable);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
