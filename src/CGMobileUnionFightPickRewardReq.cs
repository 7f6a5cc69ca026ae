/*
 * Requests a reward pick for one manor, identified by a single byte, under command 1146. GetBytes
 * writes manorId into the MsgHead buffer after SetHead, and FromByteArray reads it back after
 * HeadFromByte.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class CGMobileUnionFightPickRewardReq : MsgBase
{
	public const ushort wCmd = 1146;
	public const bool isTCP = true;
	
	public byte manorId;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public CGMobileUnionFightPickRewardReq()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 21 is 20 plus 1 for the byte manorId.
		return 21;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(manorId);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref manorId);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
