/*
 * Carries a buff value and a signed result for command 827, one above the 826 used by
 * CGEnterAbyssLevelReq. GetBytes and FromByteArray both handle buff before result. The constructor
 * still calls IncKeyMsgSeq when an instance is built only to be filled from received bytes.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GCEnterAbyssLevelRes : MsgBase
{
	public const ushort wCmd = 827;
	public const bool isTCP = true;
	
	public uint buff;
	public int result;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public GCEnterAbyssLevelRes()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 28 is 20 plus 4 for buff and 4 for result.
		return 28;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(buff);
		msgHead.Write(result);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref buff);
		msgHead.Read(inByteArray, inLen,ref result);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
