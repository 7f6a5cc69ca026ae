/// <summary>
/// Message 1935 that sends up to ten ulong role UIDs as one fixed-size array, written and read
/// whole through msgHead.
/// </summary>
public class CGQueryRoleVipLvReq : MsgBase
{
	// msg command
	public const ushort wCmd = 1935;

	public const bool isTCP = true;

	public MsgHead msgHead = new MsgHead();

	public ulong[] roleUIDs = new ulong[10];


	// structure initialize
	public CGQueryRoleVipLvReq()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 80 is the ten ulong slots of roleUIDs at 8 bytes each, plus the fixed 20. The array
		// length and this term must change together.
		return 80 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(roleUIDs);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref roleUIDs);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
