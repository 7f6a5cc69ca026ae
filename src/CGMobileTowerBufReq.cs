/*
 * Carries one uint, bufNo, under command 805, with FromByteArray as the mirror of GetBytes. The
 * two methods must keep the same field order, or a decoded message would place bytes in the wrong
 * fields.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class CGMobileTowerBufReq : MsgBase
{
	public const ushort wCmd = 805;
	public const bool isTCP = true;
	
	public uint bufNo;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public CGMobileTowerBufReq()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 24 is 20 plus 4 for bufNo.
		return 24;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(bufNo);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref bufNo);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
