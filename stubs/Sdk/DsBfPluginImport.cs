// Plain stand-in for the native packet-cipher plugin: no cipher is had here, so a received
// packet passes through as it came.
public static class DsBfPluginImport
{
    public static bool DecryptRcvPkg(byte[] inBuf, uint inLen, byte[] outBuf, uint outBufLen, ref uint outLen)
    {
        if (inLen > outBufLen) return false;
        System.Buffer.BlockCopy(inBuf, 0, outBuf, 0, (int)inLen);
        outLen = inLen;
        return true;
    }
}
