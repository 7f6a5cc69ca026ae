/*
*Desc:连接远程游戏服务器,传送服务器应该连接的UDP端口,以及自己的生成的srvid和用于匹配的检查id
      */
public class SCUdpInfo
    : MsgBase
{

    /// <summary>
    /// Command 39029 travels over TCP even though its body describes a UDP endpoint, unlike the UDP
    /// test messages 39320 and 39321.
    /// </summary>
    public const ushort wCmd              = 39029;
    public const bool   isTCP             = true;
    /// <summary>
    /// U4:服务器UDP通讯的IP
    /// </summary>
    public uint udpSrvIP;
    /// <summary>
    /// U2:服务器UDP通讯的端口
    /// </summary>
    public ushort udpSrvPort;
    /// <summary>
    /// U4:服务器的服务器编号(小字节优先)
    /// </summary>
    public uint udpSelfSrvID;
    /// <summary>
    /// U4:服务器的检查ID
    /// </summary>
    public uint udpSelfCheckInfo;


    public MsgHead msgHead = new MsgHead();


    public SCUdpInfo()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
      // 34 is the fixed 20 plus 4 for udpSrvIP, 2 for udpSrvPort, 4 for udpSelfSrvID and 4 for
      // udpSelfCheckInfo. The port is the only 2-byte field.
      return 34;
    }
    public override bool IsTcp()
    {
        return isTCP;
    }
    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(),wCmd);

        msgHead.Write(udpSrvIP);
        // The 2-byte port sits between two 4-byte values. The IP therefore takes body bytes 0 to
        // 3, the port takes bytes 4 to 5, and the server ID starts at byte 6.
        msgHead.Write(udpSrvPort);
        msgHead.Write(udpSelfSrvID);
        msgHead.Write(udpSelfCheckInfo);

        return msgHead.innerBuf;
    }
    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // Reads in the same order and widths as GetBytes writes. Changing udpSrvPort to a 4-byte
        // type would need 36 in GetMsgLen and would shift both later fields by 2 bytes.
        msgHead.Read(inByteArray, inLen, ref udpSrvIP);
        msgHead.Read(inByteArray, inLen, ref udpSrvPort);
        msgHead.Read(inByteArray, inLen, ref udpSelfSrvID);
        msgHead.Read(inByteArray, inLen, ref udpSelfCheckInfo);

        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
