/*
 * Reports the saved attribute state for one hole under command 802: limbGroup, holeIdx, three
 * HoleAttInMayaSys entries and a result.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GCSaveMayaAddAttRes : MsgBase
{
	public const ushort wCmd = 802;
	public const bool isTCP = true;
	
	public int limbGroup;
	public uint holeIdx;
	
	public int result;
	
	public MsgHead msgHead = new MsgHead();
	/// <summary>
	/// Three entries, the same count the constructor loop and GetMsgLen use.
	/// </summary>
	public HoleAttInMayaSys[] attribute = new HoleAttInMayaSys[3];
	#region 自写方法
	public GCSaveMayaAddAttRes()
		:base()
	{
		for(int i = 0; i < 3; ++i)
		{
			attribute[i] = new HoleAttInMayaSys();
		}
		
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 8 covers limbGroup and holeIdx and 4 covers result; with an entry size of 6 the total is
		// 8 + 18 + 4 + 20 = 50.
		return (ushort)(8 + (ushort)(3 * HoleAttInMayaSys.GetMsgLen()) + 4 + 20);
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
		// The array goes between holeIdx and result, and FromByteArray reads it at the same point.
		msgHead.Write(attribute);
		msgHead.Write(result);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref limbGroup);
		msgHead.Read(inByteArray, inLen,ref holeIdx);
		msgHead.Read(inByteArray, inLen,ref attribute);
		msgHead.Read(inByteArray, inLen,ref result);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
