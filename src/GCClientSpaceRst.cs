/// <summary>
/// dataLength=35-->发送总长度=本数据段长度35
/// 客户端空间请求结果
/// </summary>
public class GCClientSpaceRst:MsgBase
{
	
	public const ushort wCmd=78;
	public const bool isTCP = true;
	public bool qryRst;
	public MsgHead msgHead = new MsgHead();

	public ClientSpace cliData = new ClientSpace();
	
	public GCClientSpaceRst()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// 21 is the fixed 20 plus one byte for the bool qryRst, and the ClientSpace size is added
		// to it. This is one byte more than CGClientSpaceSaveReq, which sends cliData alone.
		ushort len = 21;
		len += ClientSpace.GetMsgLen();
		return len;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		// qryRst goes first and cliData after it, and FromByteArray reads them in the same order.
		// As a result, cliData starts one byte later here than in CGClientSpaceSaveReq.
		msgHead.Write(qryRst);
msgHead.Write(cliData);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref qryRst);
msgHead.Read(inByteArray, inLen, ref cliData);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
