/*
 * Returns a CacheAddMayaAtt block and a result for command 800, with a length that follows
 * CacheAddMayaAtt.GetMsgLen. The nested object is created with the message, so GetBytes can
 * serialize it before any field is set.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GCUpdateMayaAttRes : MsgBase
{
	public const ushort wCmd = 800;
	public const bool isTCP = true;
	
	
	
	public int result;
	
	public MsgHead msgHead = new MsgHead();
	public CacheAddMayaAtt cacheAddMayaAtt = new CacheAddMayaAtt();
	#region 自写方法
	public GCUpdateMayaAttRes()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// Block size plus 4 for result plus 20; a 12-byte block gives 36.
		return (ushort)(CacheAddMayaAtt.GetMsgLen() + 4 + 20);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// The block is written and read before result.
		msgHead.Write(cacheAddMayaAtt);
		msgHead.Write(result);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref cacheAddMayaAtt);
		msgHead.Read(inByteArray, inLen,ref result);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
