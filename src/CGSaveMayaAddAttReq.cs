/*
 * Sends a save request for one hole in a limb group, as a signed limbGroup and an unsigned holeIdx
 * under command 801. Both fields are written after SetHead and read after HeadFromByte in the same
 * order.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class CGSaveMayaAddAttReq : MsgBase
{
	public const ushort wCmd = 801;
	public const bool isTCP = true;
	
	public int limbGroup;
	public uint holeIdx;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public CGSaveMayaAddAttReq()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 28 is 20 plus 4 for each of the two 4-byte fields.
		return 28;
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
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref limbGroup);
		msgHead.Read(inByteArray, inLen,ref holeIdx);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
