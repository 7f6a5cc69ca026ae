/*
 * Holds ten MobileUnionBossFastestKillInfo records for command 1152 and moves them to and from
 * bytes as one array, with no other payload.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GCMobileUnionBossFastestKillInfoRst : MsgBase
{
	public const ushort wCmd = 1152;
	public const bool isTCP = true;
	
	public MobileUnionBossFastestKillInfo[] killInfo = new MobileUnionBossFastestKillInfo[10];
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public GCMobileUnionBossFastestKillInfoRst()
		:base()
	{
		
		// Each of the ten slots gets an object before any Write or Read touches the array.
		for(int i = 0; i < 10; ++i)
		{
			killInfo[i] = new MobileUnionBossFastestKillInfo();
		}
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// Length is ten records plus 20; with a record size of 12 that would be 140 bytes.
		return (ushort)((ushort)(10 * MobileUnionBossFastestKillInfo.GetMsgLen()) + 20);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(killInfo);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref killInfo);
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
