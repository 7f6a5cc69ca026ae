/*
 * Builds and parses a reply holding an int error code and a byte count, 25 bytes in all: the fixed
 * 20 plus 4 plus 1. GetBytes sets the head with command 1948 and writes errorCode before
 * recvAPNum. FromByteArray reads them in that order and returns true whatever the bytes hold.
 */
using UnityEngine;
using System.Net.Sockets;

public class GCFriendRecvAPRst : MsgBase
{
    public const ushort wCmd = 1948;

    // type define
    public const bool isTCP = true;

    public int errorCode;
    /// <summary>
    /// A single byte in the message, so the count runs from 0 to 255.
    /// </summary>
    public byte recvAPNum;

    public MsgHead msgHead = new MsgHead();

    public GCFriendRecvAPRst()
    {
        msgHead.IncKeyMsgSeq();
    }

    public override ushort GetMsgLen()
    {
        return 25;
    }

    public override bool IsTcp()
    {
        return isTCP;
    }

    public override byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        msgHead.Write(errorCode);
        msgHead.Write(recvAPNum);
        return msgHead.innerBuf;
    }

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
    {
        msgHead.HeadFromByte(inByteArray,  arrOffset, inLen);
        msgHead.Read(inByteArray, inLen, ref errorCode);
        msgHead.Read(inByteArray, inLen, ref recvAPNum);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
