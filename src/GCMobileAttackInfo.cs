/// <summary>
/// Carries command 508 over TCP: a playerID followed by the same target, skill and three client
/// values that CGMobileAttackInfo (507) sends. The fixed length 44 is 20 plus six 4-byte fields, 4
/// more than the 40 of the client-sent form. GetBytes and FromByteArray handle playerID first and
/// then the other five in declaration order. Any field change means updating all three methods.
/// </summary>
public class GCMobileAttackInfo:MsgBase
{
	
	public const ushort wCmd=508;
	public const bool isTCP = true;
	public uint playerID;
	public uint tgtID;
	public uint skillID;
	public uint cliInfo1;
	public uint cliInfo2;
	public uint cliInfo3;
	public MsgHead msgHead = new MsgHead();
	
	public GCMobileAttackInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		return 44;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(playerID);
msgHead.Write(tgtID);
msgHead.Write(skillID);
msgHead.Write(cliInfo1);
msgHead.Write(cliInfo2);
msgHead.Write(cliInfo3);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref playerID);
msgHead.Read(inByteArray, inLen, ref tgtID);
msgHead.Read(inByteArray, inLen, ref skillID);
msgHead.Read(inByteArray, inLen, ref cliInfo1);
msgHead.Read(inByteArray, inLen, ref cliInfo2);
msgHead.Read(inByteArray, inLen, ref cliInfo3);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
