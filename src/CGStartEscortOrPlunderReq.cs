/// <summary>
/// Serializes command 1990 as two bools, isEscort then crystalEscort, followed by a ulong
/// escortOwnerId, so the length is 1+1+8+20 = 30. The Write and Read calls follow that exact order.
/// Swapping any pair, or adding a field without updating GetMsgLen, would shift every later value.
/// FromByteArray always returns true, and the constructor increments the key sequence once.
/// </summary>
public class CGStartEscortOrPlunderReq : MsgBase
{
	public const ushort wCmd = 1990;
	public const bool isTCP = true;

	public bool isEscort;
	public bool crystalEscort;
	public ulong escortOwnerId;
	public MsgHead msgHead = new MsgHead();
	public CGStartEscortOrPlunderReq()
	{	
	
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return 1+1+8+20;	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(isEscort);
		msgHead.Write(crystalEscort);
		msgHead.Write(escortOwnerId);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref isEscort);
		msgHead.Read(inByteArray, inLen, ref crystalEscort);
		msgHead.Read(inByteArray, inLen, ref escortOwnerId);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
