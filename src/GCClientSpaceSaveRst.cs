/// <summary>
/// dataLength=21-->发送总长度=本数据段长度21
/// 客户端空间请求结果
/// </summary>
public class GCClientSpaceSaveRst:MsgBase
{
	
	/// <summary>
	/// Command 80, the number after CGClientSpaceSaveReq's 79.
	/// </summary>
	public const ushort wCmd=80;
	public const bool isTCP = true;
	public bool saveRst;
	public MsgHead msgHead = new MsgHead();
	
	public GCClientSpaceSaveRst()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// The fixed 20 plus one byte for saveRst. Since saveRst is the only body field, a bool is
		// counted here as a single byte.
		return 21;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(saveRst);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		// Reads saveRst back after the head and returns true in every case.
		msgHead.Read(inByteArray, inLen, ref saveRst);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
