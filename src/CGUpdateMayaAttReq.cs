/*
 * Encodes limbGroup, holeIdx and area for command 699 and decodes them back. Its first two fields
 * and their order are the same as in CGSaveMayaAddAttReq and CGUpdateQualityReq, with area added
 * as a third 4-byte value.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class CGUpdateMayaAttReq : MsgBase
{
	public const ushort wCmd = 699;
	public const bool isTCP = true;
	
	public int limbGroup;
	public uint holeIdx;
	public uint area;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public CGUpdateMayaAttReq()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 32 is 20 plus three 4-byte fields.
		return 32;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(limbGroup);
		msgHead.Write(holeIdx);
		// area goes last; moving it would shift the bytes the other side reads into holeIdx.
		msgHead.Write(area);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref limbGroup);
		msgHead.Read(inByteArray, inLen,ref holeIdx);
		msgHead.Read(inByteArray, inLen,ref area);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
