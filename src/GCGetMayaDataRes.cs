/*
 * Transfers a limb group's Maya data for command 696: limbGroup, a fixed array of six
 * HoleInMayaSys entries, a one-byte counter and a result, written and read in that order.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GCGetMayaDataRes : MsgBase
{
	public const ushort wCmd = 696;
	public const bool isTCP = true;
	
	
	public int limbGroup;
	public byte alreadyUse_freeUpdateQualityNum;
	public int result;
	
	public MsgHead msgHead = new MsgHead();
	/// <summary>
	/// Six slots, matching the 6 in the constructor loop and in GetMsgLen; changing one without the
	/// others breaks the length.
	/// </summary>
	public HoleInMayaSys[] holeList = new HoleInMayaSys[6];
	#region 自写方法
	public GCGetMayaDataRes()
		:base()
	{
		// Fills every slot, so writing or reading the array meets no null entry.
		for(int i = 0; i < 6; ++i)
		{
			holeList[i] = new HoleInMayaSys();
		}
		
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// Example: if HoleInMayaSys.GetMsgLen() were 10, this gives 4 + 60 + 1 + 4 + 20 = 89.
		return (ushort)(4 + (ushort)(6 * HoleInMayaSys.GetMsgLen()) + 1 + 4 + 20);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(limbGroup);
		msgHead.Write(holeList);
		msgHead.Write(alreadyUse_freeUpdateQualityNum);
		msgHead.Write(result);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref limbGroup);
		msgHead.Read(inByteArray, inLen,ref holeList);
		msgHead.Read(inByteArray, inLen,ref alreadyUse_freeUpdateQualityNum);
		msgHead.Read(inByteArray, inLen,ref result);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
