/// <summary>
/// 手机角色信息
/// </summary>
public class GCMobilePlayerInfo:MsgBase
{
	
	public const ushort wCmd=503;
	public const bool isTCP = true;
	public uint playerID;
	public string _playerAccount;
	public MsgHead msgHead = new MsgHead();

	public MobileVec curPos = new MobileVec();
	public MobileMoveInfo moveInfo = new MobileMoveInfo();
	
	public GCMobilePlayerInfo()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override ushort GetMsgLen()
	{
		// 50 is the fixed 20, plus 4 for playerID, plus the 26-byte slot for _playerAccount. The
		// MobileVec and MobileMoveInfo sizes are then added.
		ushort len = 50;
		len += MobileVec.GetMsgLen();
		len += MobileMoveInfo.GetMsgLen();
		return len;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(playerID);
// _playerAccount uses the same 26-byte width as CGMobileLogin's account name. The Read in
// FromByteArray also passes 26, so the two must change together, along with the 50 in GetMsgLen.
msgHead.Write(26, _playerAccount);
msgHead.Write(curPos);
msgHead.Write(moveInfo);
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		msgHead.Read(inByteArray, inLen, ref playerID);
msgHead.Read(inByteArray, inLen, 26, ref _playerAccount);
// curPos is read before moveInfo, matching the write order in GetBytes.
msgHead.Read(inByteArray, inLen, ref curPos);
msgHead.Read(inByteArray, inLen, ref moveInfo);
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}	
