/*
 * Carries two MobileUnionFightDieData entries for command 1148, serialized as one array after
 * SetHead and parsed back after HeadFromByte.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GCMobileUnionFightDieDataNtf : MsgBase
{
	public const ushort wCmd = 1148;
	public const bool isTCP = true;
	
	/// <summary>
	/// Fixed at two entries; the constructor loop and GetMsgLen both assume that count.
	/// </summary>
	public MobileUnionFightDieData[] dieInfos = new MobileUnionFightDieData[2];
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public GCMobileUnionFightDieDataNtf()
		:base()
	{
		
		for(int i = 0; i < 2; ++i)
		{
			// A fresh message therefore serializes two default entries and no nulls.
			dieInfos[i] = new MobileUnionFightDieData();
		}
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// With a per-entry size of 8, the length is 2 * 8 + 20 = 36.
		return (ushort)((ushort)(2 * MobileUnionFightDieData.GetMsgLen()) + 20);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(dieInfos);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref dieInfos);
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
