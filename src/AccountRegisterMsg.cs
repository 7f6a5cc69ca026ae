/// <summary>
/// Registers an account of the given kind (AccountRegisterType). An empty name or password asks
/// the server to make one up.
/// </summary>
public class CGMobileRegisterAccountReq : MsgBase
{
	/// <summary>
	/// The register request's command id; its result, GCMobileRegisterAccountRst, uses 7007.
	/// </summary>
	public const ushort wCmd = 7107;
	public const bool isTCP = true;

	public int reg_type;
	public string name;
	public string password;
	public MsgHead msgHead = new MsgHead();

	public CGMobileRegisterAccountReq()
	{
		// Each new message moves msgHead's key sequence on.
		msgHead.IncKeyMsgSeq();
	}

	/// <summary>
	/// A 20-byte head plus 4 for reg_type, 60 for name and 20 for password, 104 bytes in all.
	/// </summary>
	public override ushort GetMsgLen() { return 20 + 4 + 60 + 20; }

	public override bool IsTcp() { return isTCP; }

	public override byte[] GetBytes()
	{
		// SetHead must come first. The fields follow in the order FromByteArray reads them, so
		// changing the order or a width breaks the message.
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(reg_type);
		// name takes a fixed 60-byte slot and password a 20-byte slot, as GetMsgLen counts them.
		msgHead.Write(60, name);
		msgHead.Write(20, password);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		// The head is read first, from arrOffset. Reads are bounded by inLen, and the method
		// returns true whatever it reads.
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref reg_type);
		msgHead.Read(inByteArray, inLen, 60, ref name);
		msgHead.Read(inByteArray, inLen, 20, ref password);
		return true;
	}

	public override void PrepareForResend()
	{
		// Called before the same message is sent again, so msgHead can set its sequence id for the
		// resend.
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// The account registered (errNO 0), or why not (an AlterAccountRst code).
/// </summary>
public class GCMobileRegisterAccountRst : MsgBase
{
	public const ushort wCmd = 7007;
	public const bool isTCP = true;

	public int errNO;
	public int reg_type;
	public string name;
	public string password;
	public MsgHead msgHead = new MsgHead();

	public GCMobileRegisterAccountRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	/// <summary>
	/// 20 head + 4 errNO + 4 reg_type + 60 name + 20 password = 108 bytes.
	/// </summary>
	public override ushort GetMsgLen() { return 20 + 4 + 4 + 60 + 20; }

	public override bool IsTcp() { return isTCP; }

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// errNO goes first, ahead of the fields copied from the request, in the same order
		// FromByteArray reads them.
		msgHead.Write(errNO);
		msgHead.Write(reg_type);
		msgHead.Write(60, name);
		msgHead.Write(20, password);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref errNO);
		msgHead.Read(inByteArray, inLen, ref reg_type);
		msgHead.Read(inByteArray, inLen, 60, ref name);
		msgHead.Read(inByteArray, inLen, 20, ref password);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// Changes an account's name and password; both passwords are hashed with their account names.
/// </summary>
public class CGMobileAlterAccountReq : MsgBase
{
	public const ushort wCmd = 7108;
	public const bool isTCP = true;

	public string old_name;
	public string old_password;
	public string new_name;
	public string new_password;
	public MsgHead msgHead = new MsgHead();

	public CGMobileAlterAccountReq()
	{
		msgHead.IncKeyMsgSeq();
	}

	/// <summary>
	/// 20 head + 60 + 20 for the old pair + 60 + 20 for the new pair = 180 bytes.
	/// </summary>
	public override ushort GetMsgLen() { return 20 + 60 + 20 + 60 + 20; }

	public override bool IsTcp() { return isTCP; }

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// The old name and password are written before the new ones; FromByteArray reads them in
		// the same order.
		msgHead.Write(60, old_name);
		msgHead.Write(20, old_password);
		msgHead.Write(60, new_name);
		msgHead.Write(20, new_password);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, 60, ref old_name);
		msgHead.Read(inByteArray, inLen, 20, ref old_password);
		msgHead.Read(inByteArray, inLen, 60, ref new_name);
		msgHead.Read(inByteArray, inLen, 20, ref new_password);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}

/// <summary>
/// The result of an account change, an AlterAccountRst code.
/// </summary>
public class GCMobileAlterAccountRst : MsgBase
{
	public const ushort wCmd = 7008;
	public const bool isTCP = true;

	public int result;
	public MsgHead msgHead = new MsgHead();

	public GCMobileAlterAccountRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	/// <summary>
	/// Only the head and the 4-byte result, 24 bytes.
	/// </summary>
	public override ushort GetMsgLen() { return 20 + 4; }

	public override bool IsTcp() { return isTCP; }

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(result);
		return msgHead.innerBuf;
	}

	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref result);
		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
