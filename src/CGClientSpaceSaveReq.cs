/// <summary>
/// dataLength=34-->发送总长度=本数据段长度34
/// 客户端空间保存
/// </summary>
public class CGClientSpaceSaveReq:MsgBase
{
	
	/// <summary>
	/// Command 79. In this document, GCClientSpaceSaveRst uses 80 and GCClientSpaceRst uses 78.
	/// </summary>
	public const ushort wCmd=79;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	public ClientSpace cliData = new ClientSpace();
	
	public CGClientSpaceSaveReq()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// The body is only cliData, so the length is the fixed 20 plus ClientSpace's own size,
		// with no extra field bytes.
		ushort len = 20;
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
		// cliData is the whole body, written straight after the head. FromByteArray reads it back
		// from that same position and returns true in every case.
		msgHead.Write(cliData);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref cliData);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
