/*
 * Carries only a signed result code for command 694, 24 bytes in all. GetBytes writes it after
 * SetHead, and FromByteArray reads it after HeadFromByte and reports true without looking at its
 * value.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GCGetAbyssLevelRewardRes : MsgBase
{
	public const ushort wCmd = 694;
	public const bool isTCP = true;
	
	public int result;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public GCGetAbyssLevelRewardRes()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 20 plus 4 for result.
		return 24;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(result);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref result);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
