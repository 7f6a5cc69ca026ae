/*
 * Returns, for command 1150, whether entry is allowed and a uint end time, in that order on the
 * wire.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GCMobileUnionFightQuickEntryRst : MsgBase
{
	public const ushort wCmd = 1150;
	public const bool isTCP = true;
	
	public bool canEnter;
	public uint unionFightEndTime;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public GCMobileUnionFightQuickEntryRst()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 25 is 20 plus 1 for canEnter and 4 for unionFightEndTime.
		return 25;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(canEnter);
		msgHead.Write(unionFightEndTime);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// The bool is read before the uint; swapping them would take the end time from the wrong
		// bytes.
		msgHead.Read(inByteArray, inLen,ref canEnter);
		msgHead.Read(inByteArray, inLen,ref unionFightEndTime);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
