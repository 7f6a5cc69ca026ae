/// <summary>
/// Message 1959 returning an error code, one CarnivalRoleTaskInfo, a byte carnivalID and a setType.
/// The write and read sequences match field for field.
/// </summary>
public class GCCarnivalRewardRst : MsgBase
{
	// msg command
	public const ushort wCmd = 1959;

	public const bool isTCP = true;


	public int		errorCode;
	/// <summary>
	/// taskInfo is created at declaration, so it exists before any write or read.
	/// </summary>
	public CarnivalRoleTaskInfo	taskInfo = new CarnivalRoleTaskInfo();
	public byte			carnivalID;
	public int				setType;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public GCCarnivalRewardRst()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// The terms are 4 errorCode, one CarnivalRoleTaskInfo, 1 carnivalID, 4 setType and the
		// fixed 20. The cast to ushort truncates above 65535.
		return ( ushort )( 4 + CarnivalRoleTaskInfo.GetMsgLen () + 1 + 4 + 20 );
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(errorCode);
		msgHead.Write(taskInfo);
		msgHead.Write(carnivalID);
		msgHead.Write(setType);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref errorCode);
		msgHead.Read(inByteArray, inLen, ref taskInfo);
		msgHead.Read(inByteArray, inLen, ref carnivalID);
		msgHead.Read(inByteArray, inLen, ref setType);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
