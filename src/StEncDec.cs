/// <summary>
/// The short packet that tells the client the stream is encrypted from here on: its length
/// (ValidPkgLen) followed by four check bytes, the bytes of MsgHead.FIX_CHECK_MAGIC_NUMBER.
/// </summary>
public struct StEncDec
{
	public ushort pkgLen;
	public byte checkbt1;
	public byte checkbt2;
	public byte checkbt3;
	public byte checkbt4;

	public static ushort ValidPkgLen() { return 6; }

	public void SetToInvalidStruct()
	{
		pkgLen = 0;
		checkbt1 = checkbt2 = checkbt3 = checkbt4 = 0;
	}

	public bool IsValidStEncDec()
	{
		byte[] magic = System.BitConverter.GetBytes(MsgHead.FIX_CHECK_MAGIC_NUMBER);
		return pkgLen == ValidPkgLen() && checkbt1 == magic[0] && checkbt2 == magic[1] && checkbt3 == magic[2] && checkbt4 == magic[3];
	}
}
