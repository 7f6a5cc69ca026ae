/*
 * Sends a refresh request with sixteen level IDs and a first flag under command 691.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class CGRefreshAbyssLevelReq : MsgBase
{
	public const ushort wCmd = 691;
	public const bool isTCP = true;
	
	public bool first;
	
	public MsgHead msgHead = new MsgHead();
	/// <summary>
	/// Sixteen uints, zero until set; the array is written whole, so its length must stay 16 to
	/// match GetMsgLen.
	/// </summary>
	public uint[] newLevelID = new uint[16];
	#region 自写方法
	public CGRefreshAbyssLevelReq()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 85 is 20 plus 16 times 4 for newLevelID plus 1 for first.
		return 85;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(newLevelID);
		msgHead.Write(first);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref newLevelID);
		msgHead.Read(inByteArray, inLen,ref first);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
