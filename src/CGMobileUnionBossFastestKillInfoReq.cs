/*
 * Sends command 1151 with a single bool field, unusedArg, so the request is 21 bytes long.
 * FromByteArray reads through HeadFromByte first and then that one field, and returns true
 * whatever the bytes contain.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class CGMobileUnionBossFastestKillInfoReq : MsgBase
{
	public const ushort wCmd = 1151;
	public const bool isTCP = true;
	
	public bool unusedArg;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public CGMobileUnionBossFastestKillInfoReq()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		return 21;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// The bool is written despite its name, which keeps the message at the 21 bytes GetMsgLen
		// reports.
		msgHead.Write(unusedArg);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref unusedArg);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
