/// <summary>
/// Sends command 1978 carrying the bool isCrystalEscort, for a length of 1+20 = 21. GetBytes sets
/// the head with that length and wCmd and then writes the flag. FromByteArray parses the head and
/// then the flag in matching order, and returns true regardless of input.
/// </summary>
public class CGSelectEscortReq : MsgBase
{
	public const ushort wCmd = 1978;
	public const bool isTCP = true;

	public bool isCrystalEscort;
	public MsgHead msgHead = new MsgHead();
	public CGSelectEscortReq()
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
		msgHead.Write(isCrystalEscort);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref isCrystalEscort);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
