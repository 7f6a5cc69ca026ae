/*
 * Answers a reward pick for command 1147 with the manor byte and a signed rst code, and manorId is
 * handled before rst in both directions. Decoding returns true whatever rst holds, so callers must
 * inspect the code themselves.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GCMobileUnionFightPickRewardRst : MsgBase
{
	public const ushort wCmd = 1147;
	public const bool isTCP = true;
	
	public byte manorId;
	public int rst;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public GCMobileUnionFightPickRewardRst()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 25 is 20 plus 1 for manorId and 4 for rst.
		return 25;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(manorId);
		msgHead.Write(rst);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref manorId);
		msgHead.Read(inByteArray, inLen,ref rst);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
