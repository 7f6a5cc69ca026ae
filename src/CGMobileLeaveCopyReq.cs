/*
 * Builds and parses a TCP message with command 621 that carries curMapID, a single UInt32, after
 * the head.
 */
using UnityEngine;
using System;

public class CGMobileLeaveCopyReq : MsgBase
{
    public const UInt16 wCmd = 621;
    public const bool isTCP = true;
    public MsgHead msgHead = new MsgHead();
    public UInt32 curMapID;
    public CGMobileLeaveCopyReq()
    {
        this.msgHead.IncKeyMsgSeq();
    }
    
    public override UInt16 GetMsgLen()
    {
        // 24 = 20 head bytes + 4 for curMapID.
        return 24;
    }
    
    public override bool IsTcp()
    {
        return true;
    }

    public override Byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        
        msgHead.Write(curMapID);    
        return msgHead.innerBuf; 
    }
    
    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
        // Reads curMapID in the same position GetBytes wrote it.
        msgHead.Read(inByteArray,inLen, ref curMapID);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
