/// <summary>
/// Message 1961 packing account details into fixed-width fields: three strings, a bool, then a
/// fourth string. GetBytes and FromByteArray handle them in the same order with the same widths, so
/// each field lands at a fixed offset.
/// </summary>
public class GCAccountServerNotiClient : MsgBase
{
	// msg command
	public const ushort wCmd = 1961;

	public const bool isTCP = true;


	public string			account;	//账号
	public string			name;		//昵称
	public string			password;
	public bool				isBindPlatformID;
	public string			bindPlatformID;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public GCAccountServerNotiClient()
	{	
		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// Each term is a field width in write order: 60 account, 60 name, 20 password, 1
		// isBindPlatformID, 45 bindPlatformID, then the fixed 20, for 206 in all. The first 20 is
		// the password width.
		return 60 + 60 + 20 + 1 + 45 + 20;
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write( 60, account );
		msgHead.Write(60, name);
		msgHead.Write( 20, password );
		msgHead.Write(isBindPlatformID);
		msgHead.Write( 45, bindPlatformID );

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		// The reads mirror the writes field by field. A width that differs from GetBytes would
		// shift every later field.
		msgHead.Read( inByteArray, inLen, 60, ref account );
		msgHead.Read(inByteArray, inLen, 60, ref name);
		msgHead.Read( inByteArray, inLen, 20, ref password );
		msgHead.Read(inByteArray, inLen, ref isBindPlatformID);
		msgHead.Read( inByteArray, inLen, 45, ref bindPlatformID );

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
