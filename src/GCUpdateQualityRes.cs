/*
 * Replies for command 698 with limbGroup, holeIdx, quality and result, four 4-byte values in a
 * fixed 36-byte message.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GCUpdateQualityRes : MsgBase
{
	public const ushort wCmd = 698;
	public const bool isTCP = true;
	
	/// <summary>
	/// Declared uint here, while the update requests declare limbGroup as int; both take 4 bytes,
	/// so only how the value is read differs.
	/// </summary>
	public uint limbGroup;
	public uint holeIdx;
	public int quality;
	public int result;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public GCUpdateQualityRes()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 36 is 20 plus four 4-byte fields.
		return 36;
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
		msgHead.Write(quality);
		msgHead.Write(result);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref limbGroup);
		msgHead.Read(inByteArray, inLen,ref holeIdx);
		msgHead.Read(inByteArray, inLen,ref quality);
		msgHead.Read(inByteArray, inLen,ref result);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
