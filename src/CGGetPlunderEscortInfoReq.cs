/// <summary>
/// Sends command 1984 with a ulong escortOwnerId followed by escortOwnerName, which is written into
/// a fixed 26-byte slot. The length is therefore 8+26+20 = 54, whatever the name's actual length.
/// The 26 passed to Write and Read must match the 26 in GetMsgLen. Reading follows the same
/// id-then-name order and always returns true.
/// </summary>
public class CGGetPlunderEscortInfoReq : MsgBase
{
	public const ushort wCmd = 1984;
	public const bool isTCP = true;

	public ulong escortOwnerId;
	public string escortOwnerName;
	public MsgHead msgHead = new MsgHead();
	public CGGetPlunderEscortInfoReq()
	{	
	
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return 8+26+20;	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(escortOwnerId);
		msgHead.Write(26, escortOwnerName);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref escortOwnerId);
		msgHead.Read(inByteArray, inLen, 26, ref escortOwnerName);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
