/// <summary>
/// Builds and parses command 507 over TCP: five unsigned 32-bit fields for a target, a skill and
/// three client values. The fixed length 40 is 20 plus 5 × 4 bytes. GetBytes writes the head and
/// then the fields in declaration order, and FromByteArray reads them in that same order. Adding,
/// removing or reordering a field means changing GetMsgLen and both methods together.
/// </summary>
public class CGMobileAttackInfo:MsgBase
{
	
	public const ushort wCmd=507;
	public const bool isTCP = true;
	public uint tgtID;
	public uint skillID;
	public uint cliInfo1;
	public uint cliInfo2;
	public uint cliInfo3;
	public MsgHead msgHead = new MsgHead();
	
	public CGMobileAttackInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		return 40;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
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
