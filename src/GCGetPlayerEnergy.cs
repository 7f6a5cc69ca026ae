/*
 * Builds and parses a TCP message with command 617 that carries energyNum (UInt16) and then
 * nextUpdateEnergyTime (UInt32).
 */
using UnityEngine;
using System;

public class GCGetPlayerEnergy : MsgBase
{
    public const UInt16 wCmd = 617;
    public const bool isTCP = true;
    public MsgHead msgHead = new MsgHead();
    public UInt16 energyNum;
    public UInt32 nextUpdateEnergyTime;
    public GCGetPlayerEnergy()
    {
        this.msgHead.IncKeyMsgSeq();
    }

    public override UInt16 GetMsgLen()
    {
        // 26 = 20 head bytes + 2 for energyNum + 4 for nextUpdateEnergyTime. The
        // even-but-not-multiple-of-4 total comes from the 2-byte field.
        return 26;
    }

    public override bool IsTcp()
    {
        return true;
    }

    public override Byte[] GetBytes()
    {
        msgHead.SetHead(GetMsgLen(), wCmd);

        msgHead.Write(energyNum);
        msgHead.Write(nextUpdateEnergyTime);

        return msgHead.innerBuf;
    }

    public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
    {
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

        // Reads the 2-byte field before the 4-byte one, as GetBytes writes them.
        msgHead.Read(inByteArray,inLen,ref energyNum);
        msgHead.Read(inByteArray, inLen, ref nextUpdateEnergyTime);
        return true;
    }

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
