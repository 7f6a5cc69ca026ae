/// <summary>
/// Message 1936 returning a fixed array of ten RoleVipLvData entries, each created in the
/// constructor and written or read as one array.
/// </summary>
public class GCQueryRoleVipLvRst : MsgBase
{
	// msg command
	public const ushort wCmd = 1936;

	public const bool isTCP = true;

	public MsgHead msgHead = new MsgHead();

	public RoleVipLvData[] datas = new RoleVipLvData[10];

	// structure initialize
	public GCQueryRoleVipLvRst()
	{
		// All ten slots get an instance, the same ten counted in GetMsgLen.
		for ( int i=0; i<10; ++i )
		{
			datas[i] = new RoleVipLvData();
		}

		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// 10 entries times RoleVipLvData.GetMsgLen() plus the fixed 20. The cast to ushort drops
		// any bits above 65535.
		return ( ushort )( 10 * RoleVipLvData.GetMsgLen () + 20 );	//20带这个消息体的长度
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(datas);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref datas);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
