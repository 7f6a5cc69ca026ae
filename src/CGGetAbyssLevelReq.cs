/*
 * Builds and parses a request whose only payload is one bool, sent over TCP under command 687.
 * Writing and reading both go through the one MsgHead instance, so GetBytes returns that
 * instance's buffer and not a fresh array.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class CGGetAbyssLevelReq : MsgBase
{
	public const ushort wCmd = 687;
	public const bool isTCP = true;
	
	public bool other;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public CGGetAbyssLevelReq()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 21 is 20 plus 1 byte for other.
		return 21;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(other);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref other);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
