/// <summary>
/// 手机角色移动信息
/// </summary>
public class CGMobileMoveInfo:MsgBase
{
	
	/// <summary>
	/// Command 505. GCMobileMoveInfo uses 506 and puts a playerID ahead of the same MobileMoveInfo
	/// body.
	/// </summary>
	public const ushort wCmd=505;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();

	public MobileMoveInfo moveInfo = new MobileMoveInfo();
	
	public CGMobileMoveInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// Only moveInfo follows the head, so the length is 20 plus MobileMoveInfo's size, with no
		// extra field bytes.
		ushort len = 20;
		len += MobileMoveInfo.GetMsgLen();
		return len;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(moveInfo);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		// Reads moveInfo from the bytes straight after the head and returns true in every case.
		msgHead.Read(inByteArray, inLen, ref moveInfo);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
