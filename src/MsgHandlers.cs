/*
 * Declares static fields, shared across all instances, starting as null and false.
 */
using System;
using UnityEngine;

public partial class MsgHandlers
{
    static Action fsv = null;

    static private bool ms_bInReqReconn = false;

    public MsgHandlers()
    {
    }
}
