/// <summary>
/// Builds and parses command 501 over TCP: an account name and a password, each held in a 26-byte
/// slot. The fixed length 72 is 20 plus 26 plus 26. The Write and Read calls pass the same width,
/// 26, and the same order, name then password, so a change to either slot must also touch
/// GetMsgLen.
/// </summary>
public class CGMobileLogin:MsgBase
{
	
	public const ushort wCmd=501;
	public const bool isTCP = true;
	public string accountName;
	public string passWord;
	public MsgHead msgHead = new MsgHead();
	
	public CGMobileLogin()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		return 72;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(26, accountName);
msgHead.Write(26, passWord);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, 26, ref accountName);
msgHead.Read(inByteArray, inLen, 26, ref passWord);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
