/*
 * Builds and parses a TCP message with command 620 that reports a map switch with switchRst,
 * tgtMapID and playerPos. playerPos is declared first but goes on the wire last, after the two
 * 4-byte fields, in both GetBytes and FromByteArray.
 */
using UnityEngine;
using System;

public class GCMobileSwitchMap : MsgBase
{
    public const UInt16 wCmd = 620;
    public const bool isTCP = true;
    public MsgHead msgHead = new MsgHead();
    /// <summary>
    /// Created up front, so reading can fill it by ref and writing never meets null.
    /// </summary>
    public PosInMsg_CSharp playerPos = new PosInMsg_CSharp();
    public Int32 switchRst;
    public UInt32 tgtMapID;
    
    public GCMobileSwitchMap()
    {
        this.msgHead.IncKeyMsgSeq();
    }
    
    public override UInt16 GetMsgLen()
    {
        // 8 covers switchRst and tgtMapID. Then come the position record and 20 for the head.
        return (UInt16)(8 + PosInMsg_CSharp.GetMsgLen()+ 20);
    }
    
    public override bool IsTcp()
    {
        return true;
    }
    
    public override Byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);
        
        msgHead.Write(switchRst);
        msgHead.Write(tgtMapID);    
        msgHead.Write(playerPos);
        return msgHead.innerBuf; 
    }
    
    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        msgHead.Read(inByteArray,inLen, ref switchRst);
        msgHead.Read(inByteArray,inLen, ref tgtMapID);
        msgHead.Read(inByteArray, inLen, ref playerPos);      
        return true;
    }    

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
