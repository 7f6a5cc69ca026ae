/*
 * Builds and parses a TCP message with command 619 whose payload is the UInt32 tgtMapID.
 */
using UnityEngine;
using System;

public class CGMobileEnterCopyReq : MsgBase
{
    public const UInt16 wCmd = 619;
    public const bool isTCP = true;
    public MsgHead msgHead = new MsgHead();
    public UInt32 tgtMapID;		
    public CGMobileEnterCopyReq()
    {
        this.msgHead.IncKeyMsgSeq();
    }
    
    public override UInt16 GetMsgLen()
    {
        // 24 = 20 head bytes + 4 for tgtMapID.
        return 24 ;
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
        // Reads the head first and then tgtMapID, the same order GetBytes uses.
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
        msgHead.Read(inByteArray,inLen, ref tgtMapID);      
        return true;
    }     
    
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
