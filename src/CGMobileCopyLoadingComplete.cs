/*
 * Builds and parses a TCP message with command 622 that carries one map ID, tgtMapID, after the
 * head.
 */
using UnityEngine;
using System;

public class CGMobileCopyLoadingComplete : MsgBase
{
    public const UInt16 wCmd = 622;
    public const bool isTCP = true;
    public MsgHead msgHead = new MsgHead();
    public UInt32 tgtMapID;
    public CGMobileCopyLoadingComplete()
    {
        this.msgHead.IncKeyMsgSeq();
    }
    
    public override UInt16 GetMsgLen()
    {
        // 24 = 20 head bytes + 4 for the UInt32 tgtMapID.
        return 24;
    }
    
    public override bool IsTcp()
    {
        return true;
    }
    
    public override Byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        
        msgHead.Write(tgtMapID);
        return msgHead.innerBuf; 
    }
    
    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
        // The head is parsed first, using arrOffset. The field read that follows gets no offset of
        // its own.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
        msgHead.Read(inByteArray,inLen, ref tgtMapID); 
        return true;
    }    

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
